/*
 * Each double-click inside the chart's positive data range toggles a trackball on the chart.
 * _ShowTrackBall records whether the last toggle added one, and the chart's behaviors list is
 * searched for an existing one.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Charting;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ChartView;

namespace WPFApp
{
	/// <summary>
	/// MainWindow.xaml 的交互逻辑
	/// </summary>
	public partial class MainWindow : Window
	{
		/// <summary>
		/// Becomes true when this handler adds a trackball and false when it removes one.
		/// </summary>
		private bool _ShowTrackBall;
		public MainWindow ()
		{
			InitializeComponent();
			_ShowTrackBall = false;
		}

		#region Double_Click

		private void RadCartesianChart_MouseDoubleClick ( object sender, MouseButtonEventArgs e )
		{
			// Stays -1 when the chart has no ChartTrackBallBehavior; only the first one found is
			// used.
			int index = -1;
			for (int i = 0; i < chart.Behaviors.Count; i++)
			{
				if (chart.Behaviors[i] is ChartTrackBallBehavior)
				{
					index = i;
					break;
				}
			}
			Point p = e.GetPosition(this);
			DataTuple dt = chart.ConvertPointToData(p);
			// A click whose converted X or Y is zero or negative toggles nothing.
			if (Convert.ToSingle(dt.FirstValue) > 0 && Convert.ToSingle(dt.SecondValue) > 0)
			{
				if (!_ShowTrackBall)
				{
					if (index == -1)
					{
						ChartTrackBallBehavior trackball = new ChartTrackBallBehavior();
						trackball.ShowIntersectionPoints = true;
						trackball.ShowTrackInfo = true;
						chart.Behaviors.Add(trackball);
						_ShowTrackBall = true;
					}
				}
				else
				{
					if (index != -1)
					{
						chart.Behaviors.Remove(chart.Behaviors[index]);
						_ShowTrackBall = false;
					}
				}
			}
		}
		#endregion
	}
}

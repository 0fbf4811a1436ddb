// Stand-in for Telerik UI for WPF, which no registry here serves; the real library replaces it.
// It holds only what MainWindow uses and, like any stand-in for a renderer, draws nothing.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Charting;
using Telerik.Windows.Controls.ChartView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.ChartView")]

namespace Telerik.Charting
{
	/// <summary>
	/// The category and the value at a point of the chart.
	/// </summary>
	public class DataTuple
	{
		public object FirstValue { get; set; }
		public object SecondValue { get; set; }
	}
}

namespace Telerik.Windows.Controls
{
	/// <summary>
	/// A chart whose content is its series, so that the series inherits the chart's DataContext.
	/// </summary>
	public class RadCartesianChart : ContentControl
	{
		public CategoricalAxis HorizontalAxis { get; set; }
		public LinearAxis VerticalAxis { get; set; }
		public Collection<ChartBehavior> Behaviors { get; } = new Collection<ChartBehavior>();

		/// <summary>
		/// Gives the category of the item whose slot, of the width split evenly, holds point.X, and
		/// the value at point.Y on an axis from 0 at the bottom to the largest value at the top.
		/// </summary>
		public DataTuple ConvertPointToData ( Point point )
		{
			var series = (LineSeries)Content;
			var items = series.ItemsSource.Cast<object>().ToList();
			int index = Math.Max(0, Math.Min(items.Count - 1, (int)(point.X * items.Count / ActualWidth)));
			double max = items.Max(item => Convert.ToDouble(Read(item, series.ValueBinding)));
			return new DataTuple
			{
				FirstValue = Read(items[index], series.CategoryBinding),
				SecondValue = max * (ActualHeight - point.Y) / ActualHeight
			};
		}

		static object Read ( object item, string property )
		{
			return item.GetType().GetProperty(property).GetValue(item);
		}
	}
}

namespace Telerik.Windows.Controls.ChartView
{
	public class CategoricalAxis
	{
	}

	public class LinearAxis
	{
	}

	/// <summary>
	/// A line of the items in ItemsSource, read through the properties named by CategoryBinding and ValueBinding.
	/// </summary>
	public class LineSeries : FrameworkElement
	{
		public static readonly DependencyProperty ItemsSourceProperty =
			DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(LineSeries));

		public IEnumerable ItemsSource
		{
			get { return (IEnumerable)GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		public string CategoryBinding { get; set; }
		public string ValueBinding { get; set; }
	}

	public abstract class ChartBehavior
	{
	}

	public class ChartTrackBallBehavior : ChartBehavior
	{
		public bool ShowIntersectionPoints { get; set; }
		public bool ShowTrackInfo { get; set; }
	}
}

/*
 * Builds chart data: the view model fills Data with ten PlotInfo points labelled "0" to "9" with
 * random values. Each PlotInfo raises PropertyChanged only when a setter receives a different
 * value.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace WPFApp
{
	public class ViewModel
	{
		public ObservableCollection<PlotInfo> Data { get; set; }
		public ViewModel ()
		{
			this.Data = GetData(10);
		}

		/// <summary>
		/// One generator is shared by every call; Next(5, 50) yields integers 5 through 49, because
		/// the upper bound is excluded.
		/// </summary>
		static Random rnd = new Random();
		public static ObservableCollection<PlotInfo> GetData ( int dataSize )
		{
			var data = new ObservableCollection<PlotInfo>();
			for (int i = 0; i < dataSize; i++)
			{
				data.Add(new PlotInfo
				{
					XCat = i.ToString(),
					YVal = rnd.Next(5, 50)
				});
			}
			return data;
		}
	}

	public class PlotInfo : INotifyPropertyChanged
	{
		#region fields
		private string xCat;
		private double yVal;
		#endregion
		public string XCat
		{
			get
			{
				return xCat;
			}
			set
			{
				if (xCat != value)
				{
					xCat = value;
					OnPropertyChanged("XCat");
				}
			}
		}
		public double YVal
		{
			get
			{
				return yVal;
			}
			set
			{
				if (yVal != value)
				{
					yVal = value;
					OnPropertyChanged("YVal");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public void OnPropertyChanged ( string propertyName )
		{
			// Copying the delegate first means a handler removed between the null check and the
			// call cannot cause a null call.
			var handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

/*
 * Checks that ViewModel.Data holds ten points with categories "0" to "9" and values from 5 to 49,
 * that GetData reaches both ends of that range and returns nothing for zero or negative sizes, and
 * that PlotInfo raises PropertyChanged only when a value actually changes.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace WPFApp.Tests
{
	public class ViewModelTests
	{
		[Fact]
		public void ViewModelHoldsTenPointsInCategoryOrder ()
		{
			var data = new ViewModel().Data;
			Assert.Equal(Enumerable.Range(0, 10).Select(i => i.ToString()), data.Select(p => p.XCat));
			Assert.All(data, p => Assert.InRange(p.YVal, 5, 49));
		}

		[Fact]
		public void GetDataDrawsValuesFromFiveToFortyNineAndNoneForNoSize ()
		{
			var values = ViewModel.GetData(1000).Select(p => p.YVal).ToList();
			Assert.Equal(5, values.Min());
			Assert.Equal(49, values.Max());
			Assert.Empty(ViewModel.GetData(0));
			Assert.Empty(ViewModel.GetData(-3));
		}

		[Fact]
		public void PlotInfoRaisesPropertyChangedOnlyOnARealChange ()
		{
			var point = new PlotInfo();
			var raised = new List<string>();
			point.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
			point.XCat = "1";
			point.YVal = 7;
			// Setting the same values again must raise nothing, so raised ends with one name per
			// property.
			point.XCat = "1";
			point.YVal = 7;
			Assert.Equal(new[] { "XCat", "YVal" }, raised);
		}
	}
}

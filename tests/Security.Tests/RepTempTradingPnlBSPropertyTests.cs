/*
 * Checks the row's two time getters. A value such as 05/03/2024 comes back as 2024-03-05, and a
 * trailing time with AM/PM is kept. Null and empty come back unchanged.
 */
using System;
using DBL;
using Xunit;

public class RepTempTradingPnlBSPropertyTests
{
	[Fact]
	public void InsertAndUpdateTimeReorderDayMonthYear()
	{
		var row = new RepTempTradingPnlBSProperty { InsertTime = "05/03/2024", UpdateTime = "05/03/2024 10:15:00 AM" };
		Assert.Equal("2024-03-05", row.InsertTime);
		Assert.Equal("2024-03-05 10:15:00 AM", row.UpdateTime);
		row.InsertTime = "05/03/2024 10:15:00 AM";
		row.UpdateTime = "05/03/2024";
		Assert.Equal("2024-03-05 10:15:00 AM", row.InsertTime);
		Assert.Equal("2024-03-05", row.UpdateTime);
	}

	[Fact]
	public void NullAndEmptyComeBackUnchanged()
	{
		var row = new RepTempTradingPnlBSProperty { InsertTime = null, UpdateTime = "" };
		Assert.Null(row.InsertTime);
		Assert.Equal("", row.UpdateTime);
	}

	[Fact]
	public void LongValueWithFewerThanThreePartsThrows()
	{
		// This value splits into only two space-separated parts, a date and a time with no AM/PM,
		// so each getter is expected to throw.
		var row = new RepTempTradingPnlBSProperty { InsertTime = "05/03/2024 10:15", UpdateTime = "05/03/2024 10:15" };
		Assert.Throws<IndexOutOfRangeException>(() => row.InsertTime);
		Assert.Throws<IndexOutOfRangeException>(() => row.UpdateTime);
	}
}

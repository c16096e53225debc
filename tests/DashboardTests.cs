/*
 * Runs the program's entry point with RPM, speed and gear arguments and checks its captured
 * console output.
 */
using System;
using System.IO;
using Xunit;

public class DashboardTests {
	[Theory]
	[InlineData("0 0 3", "Gear: N white\nArrow: 535")]
	[InlineData("3000 55.7 3", "SpeedValue: 55 yellow\nSpeedUnit:  yellow\nGear: 3 green\nArrow: 385")]
	[InlineData("9000 20 0", "Gear: R red\nArrow: 270")]
	public void ShowsWhatTheCarReports(string args, string shown) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// Wrapped in object[] so the array arrives as the single args parameter.
		typeof(Dashboard).Assembly.EntryPoint.Invoke(null, new object[] { args.Split(' ') });
		Assert.Contains(shown, output.ToString());
	}
}

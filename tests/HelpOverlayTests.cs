/*
 * Tests HelpOverlay end to end by running Program.Main with argument lists and matching the
 * console text it writes. Run redirects Console to a StringWriter, so each test sees one state
 * line per Start or Update, plus any OpenURL or Log lines.
 */
using System;
using System.IO;
using Xunit;

public class HelpOverlayTests
{
	static string Run (params string[] args)
	{
		var output = new StringWriter ();
		Console.SetOut (output);
		Program.Main (args);
		return output.ToString ();
	}

	[Fact]
	public void FitsOnStartAndScreenChange ()
	{
		// The expected sizes scale with the smaller screen side. The picto is 0.33 of it, so 1080
		// gives 356.4 and 600 gives 198, and the button width is 0.2 of it.
		Assert.Matches ("\nbutton 216x209.5 picto 356.4x356.4 .*\n.*\nbutton 120x116.4 picto 198x198 .*\n.*\nbutton 160x155.2 picto 264x264 ", Run ("1920x1080", "1920x600", "800x1080"));
	}

	[Fact]
	public void TogglesAndClosesPopup ()
	{
		Assert.Matches ("popup True\n.*\n.*popup False\n.*\n.*popup True\n.*\n.*popup False\n$", Run ("800x600", "togglePopupHelp", "togglePopupHelp", "togglePopupHelp", "onPopupClose"));
	}

	[Fact]
	public void LinksOpenPlanAndSite ()
	{
		string output = Run ("800x600", "clickLink", "clickSydafen");
		Assert.Contains ("OpenURL http://studio.example/Project3D/plan.pdf\n", output);
		Assert.Contains ("OpenURL http://www.studio.example\n", output);
	}

	[Fact]
	public void TrackingHidesAndShowsPicto ()
	{
		Assert.Matches ("shown True popup True\n.*shown False popup False\n.*shown True popup False\n$", Run ("800x600", "togglePopupHelp", "OnTrackingFound", "OnTrackingLost"));
	}
}

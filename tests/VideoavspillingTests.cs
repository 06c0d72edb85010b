/*
 * Checks the video player's buttons and slider by reading the slider value, in milliseconds out of
 * 30000, from the screen after each timed wait.
 */
using System.Text.RegularExpressions;
using Xunit;

public class VideoavspillingTests
{
    static string[] Run(string commands) => Apps.Run("003_Videoavspilling", commands);

    /// <summary>
    /// Pulls the number after "value" out of a screen's slider line.
    /// </summary>
    static long Slider(string screen) => long.Parse(Regex.Match(screen, @"Slider VideoSlider value (\d+) of").Groups[1].Value);

    [Fact]
    public void SpillMovesTheSliderAndTimePauseHoldsAndStoppGoesBackToZero()
    {
        string[] screens = Run("click btnSpill\nwait 500\nclick btnPause\nwait 200\nwait 200\nclick btnStopp\nwait 200\n");
        Assert.Contains("Slider VideoSlider value 0 of 30000", screens[0]);
        Assert.True(Slider(screens[2]) > 0);
        Assert.Matches("TextBlock txbSpilletid \"0:0:[1-9][0-9]*\"", screens[2]);
        Assert.True(Slider(screens[4]) > 0);
        // Two screens taken 200 ms apart while paused show the same value.
        Assert.Equal(Slider(screens[4]), Slider(screens[5]));
        Assert.Contains("TextBlock txbSpilletid \"0:0:0\"", screens[7]);
        Assert.Equal(0, Slider(screens[7]));
    }

    [Fact]
    public void FremAndTilbakeJumpFiveSecondsAndTheSliderSeeks()
    {
        string[] screens = Run("click btnSpill\nwait 300\nclick btnPause\nwait 200\nclick btnFrem\nwait 200\nclick btnTilbake\nwait 200\n"
            + "click btnTilbake\nwait 200\nclick btnSpill\nslide VideoSlider 20000\nwait 300\n");
        long paused = Slider(screens[4]);
        Assert.True(paused > 0);
        Assert.Equal(paused + 5000, Slider(screens[6]));
        Assert.Equal(paused, Slider(screens[8]));
        // The second Tilbake goes back to 0 rather than below it.
        Assert.Equal(0, Slider(screens[10]));
        // Playing 300 ms from the sought 20000 must land above it but within 25000.
        Assert.InRange(Slider(screens[13]), 20001, 25000);
    }
}

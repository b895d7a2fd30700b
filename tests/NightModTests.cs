/*
 * Presses the night handler, then Start, and checks from each press's printed changes that the
 * camera background, the tinted objects and the two theme buttons switch one way and back.
 */
using Xunit;

public class NightModTests
{
    [Fact]
    public void NightColorThenTheSunButtonBringsBackTheDayColours()
    {
        var scene = new Scene();
        var night = scene.Press("NightMod.NightColor");
        Assert.Contains("NightMod.Camera background (0.188, 0.188, 0.188, 1)", night);
        Assert.Contains("NightMod.FonScrollMenu colour (0.188, 0.188, 0.188, 1)", night);
        Assert.Contains("NightMod.OnePlayer colour (0, 0.605, 1, 1)", night);
        Assert.Contains("NightMod.DCInInfo colour (0, 0.605, 1, 1)", night);
        Assert.Contains("NightMod.SunBottom shown", night);
        Assert.Contains("NightMod.NightBottom hidden", night);

        // Start works as a button here: pressed again, it brings back the day theme, so each
        // object reports a change back.
        var day = scene.Press("NightMod.Start");
        Assert.Contains("NightMod.Camera background (1, 1, 1, 1)", day);
        Assert.Contains("NightMod.FonScrollMenu colour (1, 1, 1, 1)", day);
        Assert.Contains("NightMod.OnePlayer colour (0.902, 0.129, 0.09, 1)", day);
        Assert.Contains("NightMod.DCInInfo colour (0.333, 0.333, 0.333, 1)", day);
        Assert.Contains("NightMod.SunBottom hidden", day);
        Assert.Contains("NightMod.NightBottom shown", day);
    }
}

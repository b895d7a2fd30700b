/*
 * Sets the menu's slide ends by hand and presses SetS twice, each press running a second of
 * frames, to see the menu slide out with its panel and buttons and then slide back.
 */
using UnityEngine;
using Xunit;

public class PopupListTests
{
    [Fact]
    public void SetSSlidesTheMenuOpenThenClosed()
    {
        var scene = new Scene();
        var menu = (PopupList)scene.Scripts["PopupList"];
        menu.toPosition = new Vector3(200, 0, 0);
        // The second slide starts where the first one stops.
        menu.fromPosition2 = menu.toPosition;
        menu.toPosition2 = new Vector3(-200, 0, 0);

        Assert.Equivalent(
            new[] { "PopupList.DarkPanel shown", "PopupList.List position (200, 0, 0)", "PopupList.botton shown", "PopupList.botton2 shown" },
            scene.Press("PopupList.SetS"));
        Assert.Equivalent(
            new[] { "PopupList.DarkPanel hidden", "PopupList.List position (-200, 0, 0)", "PopupList.botton hidden", "PopupList.botton2 hidden" },
            scene.Press("PopupList.SetS"));
    }
}

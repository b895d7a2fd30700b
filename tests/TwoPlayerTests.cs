/*
 * Plays two-player games by pressing cells in turn, with X and O alternating from the chosen first
 * player. It checks the result panel, how the red line is moved, stretched and turned, the cover
 * that blocks further taps, and what newgame and Home reset.
 */
using System.Linq;
using Xunit;

public class TwoPlayerTests
{
    /// <summary>A new two-player game: the first player, then a press on each cell in turn.</summary>
    static (Scene scene, System.Collections.Generic.List<string> printed) Play(string firstPlayer, params int[] cells)
    {
        var scene = new Scene();
        scene.PressAll("XO1.TwoPlayers", "XO1." + firstPlayer);
        // Only the last press's changes are returned, and in these games that press ends the game.
        var printed = scene.PressAll(cells.Select(cell => "XO1.cletka" + cell).ToArray());
        return (scene, printed);
    }

    [Fact]
    public void RowWinShowsTheWinnerAndTheLineAndCoversTheBoard()
    {
        // X takes 1, 2 and 3 while O takes 4 and 5.
        var (scene, printed) = Play("firstplayerX", 1, 4, 2, 5, 3);
        Assert.Contains("XO1.WinerX shown", printed);
        Assert.Contains("XO1.redline1 shown", printed);
        Assert.Contains("XO1.redline1 position (0, 160, 0)", printed);
        Assert.Contains("XO1.blocclick shown", printed);
        // The cover refuses the tap before any handler runs, so no O appears at 9.
        Assert.Equal(new[] { "blocked" }, scene.Press("XO1.cletka9"));
        Assert.False(scene.Shown("XO1.imageO9"));
    }

    /// <summary>
    /// Traced: X on 1, 4 and 7 is the left column, X on 1, 5 and 9 the diagonal 1-5-9, O on 3, 6
    /// and 9 the right column, and O on 3, 5 and 7 the diagonal 3-5-7. Columns sit 160 left or
    /// right and turn 90, while diagonals stretch to 1.35 and turn -45 or 45.
    /// </summary>
    [Theory]
    [InlineData("firstplayerX", new[] { 1, 2, 4, 5, 7 }, "XO1.WinerX shown", "XO1.redline1 position (-160, 0, 0)", "XO1.redline1 turn (0, 0, 90)")]
    [InlineData("firstplayerX", new[] { 1, 2, 5, 3, 9 }, "XO1.WinerX shown", "XO1.redline1 scale (1.35, 1, 1)", "XO1.redline1 turn (0, 0, -45)")]
    [InlineData("firstplayerO", new[] { 3, 1, 6, 2, 9 }, "XO1.WinerO shown", "XO1.redline1 position (160, 0, 0)", "XO1.redline1 turn (0, 0, 90)")]
    [InlineData("firstplayerO", new[] { 3, 1, 5, 2, 7 }, "XO1.WinerO shown", "XO1.redline1 scale (1.35, 1, 1)", "XO1.redline1 turn (0, 0, 45)")]
    public void ColumnsAndDiagonalsMoveAndTurnTheLine(string firstPlayer, int[] cells, params string[] expected)
    {
        var (_, printed) = Play(firstPlayer, cells);
        Assert.All(expected, line => Assert.Contains(line, printed));
    }

    [Fact]
    public void FullBoardIsADrawOnlyWithoutALine()
    {
        // X ends on 1, 3, 4, 8 and 9 and O on 2, 5, 6 and 7, with no line, so the game is a draw.
        var (draw, _) = Play("firstplayerX", 1, 2, 3, 5, 4, 6, 8, 7, 9);
        Assert.True(draw.Shown("XO1.Draw"));
        Assert.True(draw.Shown("XO1.blocclick"));
        Assert.False(draw.Shown("XO1.WinerX") || draw.Shown("XO1.WinerO"));

        // The same moves with 7 and 9 swapped: the ninth mark completes column 1-4-7, and the win
        // is shown without a draw.
        var (win, _) = Play("firstplayerX", 1, 2, 3, 5, 4, 6, 8, 9, 7);
        Assert.True(win.Shown("XO1.WinerX"));
        Assert.False(win.Shown("XO1.Draw"));
    }

    [Fact]
    public void NewgameClearsTheBoardAndHomeGoesBackToTheMenu()
    {
        // The last X makes the diagonal 3-5-7 and the column 3-6-9 at once: stretched, turned twice, moved.
        var (scene, printed) = Play("firstplayerX", 5, 1, 7, 2, 6, 4, 9, 8, 3);
        // The column's 90 and the diagonal's 45 add up on the one line.
        Assert.Contains("XO1.redline1 turn (0, 0, 135)", printed);
        scene.Press("XO1.newgame");
        Assert.Empty(scene.Cells("XO1", 'X').Concat(scene.Cells("XO1", 'O')));
        Assert.DoesNotContain(new[] { "WinerX", "WinerO", "Draw", "redline1", "blocclick" }, name => scene.Shown("XO1." + name));
        var line = scene.Objects["XO1.redline1"].transform;
        Assert.Equal("(0, 0, 0)", line.rotation.ToString());
        Assert.Equal("(1, 1, 1)", line.localScale.ToString());
        Assert.Equal("(0, 0, 0)", line.localPosition.ToString());

        scene.Press("XO1.Home");
        Assert.True(scene.Shown("XO1.MainMenu"));
        Assert.False(scene.Shown("XO1.Game1"));
    }
}

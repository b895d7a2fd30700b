/*
 * Plays one-player games through the scene. Game opens the mode, picks a difficulty and who goes
 * first, and Reply lays out a board, taps one cell and reads which O marks the computer added. The
 * tests check that each tap gets exactly one reply and that wins, draws and Home end and clear a
 * game. They also check that completing a line comes before blocking, which blocks each level
 * adds, and that the random reply lands on the last free cell.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

public class OnePlayerTests
{
    /// <summary>
    /// Presses the mode, the difficulty and the first player in that order, each as its own press
    /// with its second of frames.
    /// </summary>
    static Scene Game(string difficulty, string firstPlayer)
    {
        var scene = new Scene();
        scene.PressAll("xoOnePlayer.OnePlayer", "xoOnePlayer." + difficulty, "xoOnePlayer." + firstPlayer);
        return scene;
    }

    /// <summary>The cells where the computer answered the player's tap on the laid-out board.</summary>
    static int[] Reply(string difficulty, string layout, int tap)
    {
        var scene = Game(difficulty, "firstplayerX");
        scene.Lay("xoOnePlayer", layout);
        var before = scene.Cells("xoOnePlayer", 'O');
        scene.Press("xoOnePlayer.cletka" + tap);
        // Except drops the O cells that were laid, leaving only the computer's new marks; an empty
        // array means it did not answer.
        return scene.Cells("xoOnePlayer", 'O').Except(before).ToArray();
    }

    [Fact]
    public void EachTapGetsOneComputerMarkUntilTheGameEndsThenHomeClears()
    {
        var scene = Game("DifficultEasy", "firstplayerX");
        Assert.True(scene.Shown("xoOnePlayer.Game"));
        // blocclick covers the board once a game is won or drawn, so the loop plays until then.
        while (!scene.Shown("xoOnePlayer.blocclick"))
        {
            var xs = scene.Cells("xoOnePlayer", 'X');
            var os = scene.Cells("xoOnePlayer", 'O');
            // The player always taps the lowest free cell.
            var tap = Enumerable.Range(1, 9).First(cell => !xs.Contains(cell) && !os.Contains(cell));
            scene.Press("xoOnePlayer.cletka" + tap);
            Assert.Equal(xs.Append(tap).OrderBy(c => c), scene.Cells("xoOnePlayer", 'X'));
            var added = scene.Cells("xoOnePlayer", 'O').Except(os).ToList();
            // The reply is missing only when the player's tap fills the ninth cell: with four X,
            // four O and one more tap, 4 + 4 + 1 == 9, so no new O is expected.
            Assert.Equal(xs.Count + os.Count + 1 == 9 ? 0 : 1, added.Count);
            // The reply never lands on a cell already held by X or on the cell just tapped.
            Assert.DoesNotContain(added, cell => xs.Contains(cell) || cell == tap);
        }
        // Exactly one of the three result panels is shown at the end.
        Assert.Single(new[] { "WinerX", "WinerO", "Draw" }, panel => scene.Shown("xoOnePlayer." + panel));

        scene.Press("xoOnePlayer.Home");
        Assert.True(scene.Shown("xoOnePlayer.MainMenu"));
        // Home leaves the menu shown, EasyDiff hidden and all marks cleared.
        Assert.False(scene.Shown("xoOnePlayer.EasyDiff"));
        Assert.Empty(scene.Cells("xoOnePlayer", 'X').Concat(scene.Cells("xoOnePlayer", 'O')));
    }

    [Fact]
    public void PlayersLineWinsAndTheComputersReplyAddsNoSecondResult()
    {
        var scene = Game("DifficultEasy", "firstplayerX");
        // X holds 1 and 2 and O holds 4 and 5, so a tap on 3 completes the top row.
        scene.Lay("xoOnePlayer", "XX.OO....");
        scene.Press("xoOnePlayer.cletka3");
        Assert.True(scene.Shown("xoOnePlayer.WinerX"));
        Assert.True(scene.Shown("xoOnePlayer.blocclick"));
        Assert.True(scene.Shown("xoOnePlayer.redline1"));
        // The computer still completes its own row 4-5-6, but that is not judged.
        Assert.True(scene.Shown("xoOnePlayer.imageO6"));
        Assert.False(scene.Shown("xoOnePlayer.WinerO"));
        // The line for the top row sits 160 above the centre.
        Assert.Equal("(0, 160, 0)", scene.Objects["xoOnePlayer.redline1"].transform.localPosition.ToString());
    }

    [Fact]
    public void FullBoardWithNoLineIsADraw()
    {
        var scene = Game("DifficultEasy", "firstplayerX");
        // X holds 1, 3, 4 and 8 and O holds 2, 5, 6 and 7, so X at 9 fills the board with no three
        // in a row.
        scene.Lay("xoOnePlayer", "XOXXOOOX.");
        scene.Press("xoOnePlayer.cletka9");
        Assert.True(scene.Shown("xoOnePlayer.Draw"));
        Assert.True(scene.Shown("xoOnePlayer.blocclick"));
        Assert.False(scene.Shown("xoOnePlayer.WinerX") || scene.Shown("xoOnePlayer.WinerO"));
    }

    [Fact]
    public void CompletionComesBeforeAnyBlock()
    {
        // Hard would block row 1-2-3 at cell 3, but the computer can finish row 7-8-9.
        Assert.Equal(new[] { 9 }, Reply("DifficultHard", "X.....OO.", 2));
    }

    [Theory]
    // Normal blocks the diagonal 1-5-9 through the centre; Easy has no block on a tap at cell 1.
    [InlineData("DifficultNormal", "DifficultEasy", "....X....", 1, 9)]
    // Hard blocks the border row 1-2-3; Normal has no border blocks.
    [InlineData("DifficultHard", "DifficultNormal", ".X.......", 1, 3)]
    public void BlockIsAddedAtItsLevel(string level, string levelBelow, string layout, int tap, int block)
    {
        // At its own level the reply is exactly the block cell and nothing else.
        Assert.Equal(new[] { block }, Reply(level, layout, tap));
        // Below that level the reply is random: in twenty games it is not always the block.
        Assert.Contains(Enumerable.Range(0, 20), game => !Reply(levelBelow, layout, tap).SequenceEqual(new[] { block }));
    }

    [Theory]
    // One row for each draw in each cell's random reply, with the player as X and as O: the only
    // free cell left is the one that the draw's highest value offers.
    [InlineData("firstplayerX", ".XOO.XXXO", 1, "xoOnePlayer.imageO5")]
    [InlineData("firstplayerX", ".OXXXO.XO", 1, "xoOnePlayer.imageO7")]
    [InlineData("firstplayerO", ".OXX.OOOX", 1, "xoOnePlayer.imageX5")]
    [InlineData("firstplayerO", ".XOOOX.OX", 1, "xoOnePlayer.imageX7")]
    [InlineData("firstplayerX", "..XXXOOOX", 2, "xoOnePlayer.imageO1")]
    [InlineData("firstplayerX", "O.XXXO.OX", 2, "xoOnePlayer.imageO7")]
    [InlineData("firstplayerO", "O.XXOOO.X", 2, "xoOnePlayer.imageX8")]
    [InlineData("firstplayerO", "O.XXOOOX.", 2, "xoOnePlayer.imageX9")]
    [InlineData("firstplayerX", "XO.X.XOXO", 3, "xoOnePlayer.imageO5")]
    [InlineData("firstplayerX", "XO.XXOOX.", 3, "xoOnePlayer.imageO9")]
    [InlineData("firstplayerO", "OX.O.OXOX", 3, "xoOnePlayer.imageX5")]
    [InlineData("firstplayerX", "XOX.X.OXO", 4, "xoOnePlayer.imageO6")]
    [InlineData("firstplayerX", "XOX.XOOX.", 4, "xoOnePlayer.imageO9")]
    [InlineData("firstplayerO", "OXO..OXOX", 4, "xoOnePlayer.imageX5")]
    [InlineData("firstplayerO", "OXO.OXXO.", 4, "xoOnePlayer.imageX9")]
    [InlineData("firstplayerX", "OXOO.XXO.", 5, "xoOnePlayer.imageO9")]
    [InlineData("firstplayerO", "XOXX.OOX.", 5, "xoOnePlayer.imageX9")]
    [InlineData("firstplayerX", "XXOOX.XO.", 6, "xoOnePlayer.imageO9")]
    [InlineData("firstplayerX", "XOXXO..XO", 6, "xoOnePlayer.imageO7")]
    [InlineData("firstplayerO", "OOXXO.OX.", 6, "xoOnePlayer.imageX9")]
    [InlineData("firstplayerO", "OXOOX..OX", 6, "xoOnePlayer.imageX7")]
    [InlineData("firstplayerX", "XXOO.X.XO", 7, "xoOnePlayer.imageO5")]
    [InlineData("firstplayerX", "XXOOXX.O.", 7, "xoOnePlayer.imageO9")]
    [InlineData("firstplayerO", "OOXX.O.OX", 7, "xoOnePlayer.imageX5")]
    [InlineData("firstplayerO", "OOXXOO.X.", 7, "xoOnePlayer.imageX9")]
    [InlineData("firstplayerX", "XXOOOXX..", 8, "xoOnePlayer.imageO9")]
    [InlineData("firstplayerX", "XX.OOXX.O", 8, "xoOnePlayer.imageO3")]
    [InlineData("firstplayerO", "OXXXOOX..", 8, "xoOnePlayer.imageX9")]
    [InlineData("firstplayerO", "OOX.XOO.X", 8, "xoOnePlayer.imageX4")]
    [InlineData("firstplayerX", "XXOO.XXO.", 9, "xoOnePlayer.imageO5")]
    [InlineData("firstplayerX", "XOXXOO.X.", 9, "xoOnePlayer.imageO7")]
    [InlineData("firstplayerO", "OOXXXOO..", 9, "xoOnePlayer.imageX8")]
    [InlineData("firstplayerO", "OXOOXX.O.", 9, "xoOnePlayer.imageX7")]
    public async Task RandomReplyReachesTheLastFreeCell(string firstPlayer, string layout, int tap, string reply)
    {
        var scene = Game("DifficultEasy", firstPlayer);
        scene.Lay("xoOnePlayer", layout);
        // The press runs on a task raced against ten seconds, so a press that does not return in
        // time fails the test instead of holding up the run.
        var press = Task.Run(() => scene.Press("xoOnePlayer.cletka" + tap));
        Assert.Same(press, await Task.WhenAny(press, Task.Delay(TimeSpan.FromSeconds(10))));
        // The reply fills the last free cell, and with the board full and no line the game is a
        // draw.
        Assert.True(scene.Shown(reply));
        Assert.True(scene.Shown("xoOnePlayer.Draw"));
    }
}

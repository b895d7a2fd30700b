using System.Collections.Generic;
using System.Linq;

/// <summary>Reads and lays out a script's board in the start's scene.</summary>
static class Board
{
    public static bool Shown(this Scene scene, string name)
    {
        return scene.Objects[name].activeSelf;
    }

    /// <summary>The cells, 1 to 9, where the script shows the mark X or O.</summary>
    public static List<int> Cells(this Scene scene, string script, char mark)
    {
        return Enumerable.Range(1, 9).Where(cell => scene.Shown(script + ".image" + mark + cell)).ToList();
    }

    /// <summary>Shows the marks that the layout gives, read row by row: X, O, or . for free.</summary>
    public static void Lay(this Scene scene, string script, string layout)
    {
        for (int cell = 1; cell <= 9; cell++)
        {
            if (layout[cell - 1] != '.')
            {
                scene.Objects[script + ".image" + layout[cell - 1] + cell].SetActive(true);
            }
        }
    }

    /// <summary>Presses each line in turn and returns what the last one printed.</summary>
    public static List<string> PressAll(this Scene scene, params string[] lines)
    {
        List<string> printed = null;
        foreach (var line in lines)
        {
            printed = scene.Press(line);
        }
        return printed;
    }
}

/*
 * Runs a two-player noughts-and-crosses match on a 3x3 board, where each cell has one X image and
 * one O image, and a mark counts as placed when its image is active. TwoPlayers lays out the
 * images and shows the first-player choice; firstplayerX or firstplayerO then sets the turn field
 * xod and opens the board. Each cletka method places the current player's mark in its cell, flips
 * xod and calls Win, which reads only the images' activeSelf flags to find a completed line or a
 * full board. newgame resets everything, and Home calls it before returning to the menu.
 */
using UnityEngine;
public partial class XO1 : MonoBehaviour
{
    /// <summary>
    /// Holds whose turn it is: 1 places X next, 0 places O; firstplayerX and firstplayerO overwrite
    /// the starting value before play begins.
    /// </summary>
    public int xod = 1;
    public void Home()
    {
        // Clearing the board before hiding it means the next match started from the menu begins
        // empty, with lineFound back at 0.
        newgame();
        HomeBottom.SetActive(false);
        Game1.SetActive(false);
        InfoMe.SetActive(false);
        ChangePlayer1.SetActive(false);
        MainMenu.SetActive(true);
    }
    /// <summary>
    /// Cells are numbered row by row from the top-left, 160 units apart around the board centre:
    /// cell 1 sits at (-160, 160), cell 5 at (0, 0) and cell 9 at (160, -160). The X and O images
    /// of a cell share one position, and Win uses the same numbering.
    /// </summary>
    public void TwoPlayers()
    {
        MainMenu.SetActive(false);
        ChangePlayer1.SetActive(true);
        imageX1.transform.localPosition = new Vector3(-160, +160, 0);
        imageO1.transform.localPosition = new Vector3(-160, +160, 0);
        imageX2.transform.localPosition = new Vector3(0, +160, 0);
        imageO2.transform.localPosition = new Vector3(0, +160, 0);
        imageX3.transform.localPosition = new Vector3(160, +160, 0);
        imageO3.transform.localPosition = new Vector3(160, +160, 0);
        imageX4.transform.localPosition = new Vector3(-160, 0, 0);
        imageO4.transform.localPosition = new Vector3(-160, 0, 0);
        imageX5.transform.localPosition = new Vector3(0, 0, 0);
        imageO5.transform.localPosition = new Vector3(0, 0, 0);
        imageX6.transform.localPosition = new Vector3(160, 0, 0);
        imageO6.transform.localPosition = new Vector3(160, 0, 0);
        imageX7.transform.localPosition = new Vector3(-160, -160, 0);
        imageO7.transform.localPosition = new Vector3(-160, -160, 0);
        imageX8.transform.localPosition = new Vector3(0, -160, 0);
        imageO8.transform.localPosition = new Vector3(0, -160, 0);
        imageX9.transform.localPosition = new Vector3(160, -160, 0);
        imageO9.transform.localPosition = new Vector3(160, -160, 0);
    }
    /// <summary>
    /// Sets xod before showing Game1, so the first cletka call places an X; firstplayerO does the
    /// same with 0.
    /// </summary>
    public void firstplayerX()
    {
        xod = 1;
        Game1.SetActive(true);
        ChangePlayer1.SetActive(false);
    }
    public void firstplayerO()
    {
        xod = 0;
        Game1.SetActive(true);
        ChangePlayer1.SetActive(false);
    }
    /// <summary>
    /// Activates the image of the player whose turn it is and passes the turn over, then calls Win
    /// so the board is checked after every move; cletka2 to cletka9 do the same for their own
    /// cells.
    /// </summary>
    public void cletka1()
    {
        if (xod == 1)
        {
            imageX1.SetActive(true);
            xod = 0;
        }
        else
        {
            imageO1.SetActive(true);
            xod = 1;
        }
        // Win runs after xod has been flipped, so when a winner is reported, xod already names the
        // other player.
        Win();
    }
    public void cletka2()
    {
        if (xod == 1)
        {
            imageX2.SetActive(true);
            xod = 0;
        }
        else
        {
            imageO2.SetActive(true);
            xod = 1;
        }
        Win();
    }
    public void cletka3()
    {
        if (xod == 1)
        {
            imageX3.SetActive(true);
            xod = 0;
        }
        else
        {
            imageO3.SetActive(true);
            xod = 1;
        }
        Win();
    }
    public void cletka4()
    {
        if (xod == 1)
        {
            imageX4.SetActive(true);
            xod = 0;
        }
        else
        {
            imageO4.SetActive(true);
            xod = 1;
        }
        Win();
    }
    public void cletka5()
    {
        if (xod == 1)
        {
            imageX5.SetActive(true);
            xod = 0;
        }
        else
        {
            imageO5.SetActive(true);
            xod = 1;
        }
        Win();
    }
    public void cletka6()
    {
        if (xod == 1)
        {
            imageX6.SetActive(true);
            xod = 0;
        }
        else
        {
            imageO6.SetActive(true);
            xod = 1;
        }
        Win();
    }
    public void cletka7()
    {
        if (xod == 1)
        {
            imageX7.SetActive(true);
            xod = 0;
        }
        else
        {
            imageO7.SetActive(true);
            xod = 1;
        }
        Win();
    }
    public void cletka8()
    {
        if (xod == 1)
        {
            imageX8.SetActive(true);
            xod = 0;
        }
        else
        {
            imageO8.SetActive(true);
            xod = 1;
        }
        Win();
    }
    public void cletka9()
    {
        if (xod == 1)
        {
            imageX9.SetActive(true);
            xod = 0;
        }
        else
        {
            imageO9.SetActive(true);
            xod = 1;
        }
        Win();
    }
    /// <summary>
    /// Tests each of the eight lines for X and then for O, using &amp; so that both operands of
    /// every test are evaluated. A full line moves redline1 over it, shows the winner panel and
    /// blocclick, and sets lineFound to 1; no test returns early, so every later test still runs
    /// after a match.
    /// </summary>
    public void Win()
    {
        //WinX
        //L
        if (imageX1.activeSelf & imageX2.activeSelf & imageX3.activeSelf)
        {
            // Rows keep redline1 horizontal and set only its y: 160 for cells 1-3, 0 for 4-6 and
            // -160 for 7-9, relying on newgame having reset its rotation and scale.
            redline1.transform.localPosition = new Vector3(0, 160, 0);
            WinerX.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageX4.activeSelf & imageX5.activeSelf & imageX6.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(0, 0, 0);
            WinerX.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageX7.activeSelf & imageX8.activeSelf & imageX9.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(0, -160, 0);
            WinerX.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        //X
        if (imageX1.activeSelf & imageX5.activeSelf & imageX9.activeSelf)
        {
            // Diagonals stretch redline1 to 1.35 on x and centre it on cell 5.
            redline1.transform.localScale = new Vector3(1.35f, 1, 1);
            redline1.transform.localPosition = new Vector3(0, 0, 0);
            // Rotate adds to the current rotation; -45 about z turns the horizontal line
            // clockwise, so it runs from cell 1 at the top-left down to cell 9 at the
            // bottom-right.
            redline1.transform.Rotate(new Vector3(0, 0, -45));
            WinerX.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageX3.activeSelf & imageX5.activeSelf & imageX7.activeSelf)
        {
            redline1.transform.localScale = new Vector3(1.35f, 1, 1);
            redline1.transform.localPosition = new Vector3(0, 0, 0);
            // +45 turns the line counter-clockwise, so it runs from cell 7 at the bottom-left up
            // to cell 3 at the top-right.
            redline1.transform.Rotate(new Vector3(0, 0, 45));
            WinerX.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        //I
        if (imageX1.activeSelf & imageX4.activeSelf & imageX7.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(-160, 0, 0);
            redline1.transform.Rotate(new Vector3(0, 0, 90));
            WinerX.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageX2.activeSelf & imageX5.activeSelf & imageX8.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(0, 0, 0);
            redline1.transform.Rotate(new Vector3(0, 0, 90));
            WinerX.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageX3.activeSelf & imageX6.activeSelf & imageX9.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(+160, 0, 0);
            redline1.transform.Rotate(new Vector3(0, 0, 90));
            WinerX.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        //WinO
        //L
        if (imageO1.activeSelf & imageO2.activeSelf & imageO3.activeSelf)
        {
            // The O tests repeat the X geometry exactly, but show WinerO instead of WinerX.
            redline1.transform.localPosition = new Vector3(0, 160, 0);
            WinerO.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageO4.activeSelf & imageO5.activeSelf & imageO6.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(0, 0, 0);
            WinerO.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageO7.activeSelf & imageO8.activeSelf & imageO9.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(0, -160, 0);
            WinerO.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        //X
        if (imageO1.activeSelf & imageO5.activeSelf & imageO9.activeSelf)
        {
            redline1.transform.localScale = new Vector3(1.35f, 1, 1);
            redline1.transform.localPosition = new Vector3(0, 0, 0);
            redline1.transform.Rotate(new Vector3(0, 0, -45));
            WinerO.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageO3.activeSelf & imageO5.activeSelf & imageO7.activeSelf)
        {
            redline1.transform.localScale = new Vector3(1.35f, 1, 1);
            redline1.transform.localPosition = new Vector3(0, 0, 0);
            redline1.transform.Rotate(new Vector3(0, 0, 45));
            WinerO.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        //I
        if (imageO1.activeSelf & imageO4.activeSelf & imageO7.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(-160, 0, 0);
            redline1.transform.Rotate(new Vector3(0, 0, 90));
            WinerO.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageO2.activeSelf & imageO5.activeSelf & imageO8.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(0, 0, 0);
            redline1.transform.Rotate(new Vector3(0, 0, 90));
            WinerO.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        if (imageO3.activeSelf & imageO6.activeSelf & imageO9.activeSelf)
        {
            redline1.transform.localPosition = new Vector3(+160, 0, 0);
            redline1.transform.Rotate(new Vector3(0, 0, 90));
            WinerO.SetActive(true);
            blocclick.SetActive(true);
            redline1.SetActive(true);
            lineFound = 1;
        }
        // A draw needs lineFound at 0 and no winner, with every cell holding X or O. The checks
        // above set lineFound to 1, so a win on the last move is not also reported as a draw.
        if (lineFound == 0 & WinerX.activeSelf == false & WinerO.activeSelf == false & (imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) & (imageX3.activeSelf || imageO3.activeSelf) & (imageX4.activeSelf || imageO4.activeSelf) & (imageX5.activeSelf || imageO5.activeSelf) & (imageX6.activeSelf || imageO6.activeSelf) & (imageX7.activeSelf || imageO7.activeSelf) & (imageX8.activeSelf || imageO8.activeSelf) & (imageX9.activeSelf || imageO9.activeSelf))
        {
            // A draw only shows blocclick and Draw; redline1 stays hidden.
            blocclick.SetActive(true);
            Draw.SetActive(true);
        }
    }
    /// <summary>
    /// Resets lineFound, hides all marks and result panels, and restores redline1's rotation,
    /// scale and position, since Win only adds rotations and would otherwise build on the last
    /// game's angle.
    /// </summary>
    public void newgame()
    {
        // Clearing lineFound lets the draw test in Win fire again in the next game.
        lineFound = 0;
        imageX1.SetActive(false);
        imageX2.SetActive(false);
        imageX3.SetActive(false);
        imageX4.SetActive(false);
        imageX5.SetActive(false);
        imageX6.SetActive(false);
        imageX7.SetActive(false);
        imageX8.SetActive(false);
        imageX9.SetActive(false);
        imageO1.SetActive(false);
        imageO2.SetActive(false);
        imageO3.SetActive(false);
        imageO4.SetActive(false);
        imageO5.SetActive(false);
        imageO6.SetActive(false);
        imageO7.SetActive(false);
        imageO8.SetActive(false);
        imageO9.SetActive(false);
        WinerO.SetActive(false);
        WinerX.SetActive(false);
        Draw.SetActive(false);
        // Setting Quaternion.identity clears the world rotation in one step, however many 45 or 90
        // degree turns Win added.
        redline1.transform.rotation = Quaternion.identity;
        redline1.transform.localScale = new Vector3(1, 1, 1);
        redline1.transform.localPosition = new Vector3(0, 0, 0);
        redline1.SetActive(false);
        // Hides the blocclick that Win shows when a game ends in a win or a draw.
        blocclick.SetActive(false);
    }
}

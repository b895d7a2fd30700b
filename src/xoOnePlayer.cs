/*
 * Runs a one-player noughts-and-crosses game on a 3x3 board. The board's only state is which of
 * eighteen mark objects are active, one X and one O per cell. The menu methods lead from OnePlayer
 * to a difficulty button and then to firstplayerX or firstplayerO, which fixes the human's mark in
 * xod. Each cletkaN tap places the human's mark in cell N and calls Win. The computer then answers
 * with the other mark: it finishes a line of its own, else blocks a line through cell N as far as
 * difficulty allows, else picks a random free cell; Win runs again. The fields Pwin, Prov, R and
 * lewel carry state between those steps, and newgame, which Home calls, clears the board, the
 * result objects and the red line.
 */
using UnityEngine;
using UnityEngine.UI;

public class xoOnePlayer : MonoBehaviour
{
	//переменная в которой будет храниться индикатор чей ход 0- нолик 1- крестик //will store the indicator whose move 0- zero 1- cross
	int xod = 1;

	// Переменные для хранения картинок // Variables for storing images
	public GameObject imageO1;
	public GameObject imageO2;
	public GameObject imageO3;
	public GameObject imageO4;
	public GameObject imageO5;
	public GameObject imageO6;
	public GameObject imageO7;
	public GameObject imageO8;
	public GameObject imageO9;
	public GameObject imageX1;
	public GameObject imageX2;
	public GameObject imageX3;
	public GameObject imageX4;
	public GameObject imageX5;
	public GameObject imageX6;
	public GameObject imageX7;
	public GameObject imageX8;
	public GameObject imageX9;
	/// <summary>
	/// Result objects. Win() switches on WinerX or WinerO for a completed line and Draw for a full
	/// board with no line in that call; newgame() switches all three off. The cletkaN methods read
	/// WinerX.activeSelf or WinerO.activeSelf right after the human's move to learn whether that
	/// move won.
	/// </summary>
	public GameObject WinerX;
	public GameObject WinerO;
	public GameObject Draw;
	/// <summary>
	/// Screens and markers toggled by the menu methods. Home shows MainMenu. OnePlayer swaps it for
	/// DiffWind. A difficulty button swaps DiffWind for ChangePlayer and lights one of EasyDiff,
	/// NormalDiff or HardDiff. firstplayerX or firstplayerO swaps ChangePlayer for Game. Home hides
	/// all of them again except MainMenu.
	/// </summary>
	public GameObject MainMenu;
	public GameObject Game;
	public GameObject EasyDiff;
	public GameObject NormalDiff;
	public GameObject HardDiff;
	public GameObject DiffWind;
	public GameObject Exit;
	public GameObject Extra;
	public GameObject InfoMe;
	public GameObject Score;
	public GameObject HomeBottom;
	public GameObject ChangePlayer;
	/// <summary>
	/// Holds the latest Random.Range draw. The calls pass ints, so the integer overload runs and
	/// its upper bound is excluded: Random.Range(1, 4) yields 1, 2 or 3. The int is stored in this
	/// float, and tests such as R == 3 stay exact because small whole numbers are stored exactly.
	/// Each branch sets it back to 0 once the computer has moved.
	/// </summary>
	float R = 1;
	float lineFound = 0;
	/// <summary>
	/// Switched on together with every result Win() shows, whether a line or a draw. Only newgame()
	/// switches it off, so it stays on from the end of one game until the board is cleared.
	/// </summary>
	public GameObject blocclick;
	/// <summary>
	/// One line object serves every winning line. Win() moves it to the middle of the row or
	/// column, and for diagonals also stretches and turns it. newgame() restores rotation, scale
	/// and position and hides it, and the next win's relative Rotate call depends on that restore.
	/// </summary>
	public GameObject redline1;
	public Sprite[] redline;
	/// <summary>
	/// Set to 1 when a tap's first Win() call has shown the human as winner, and back to 0 at the
	/// end of that tap. Every line test and the draw test in Win() need Pwin == 0. So once the
	/// human has won, the computer's reply in the same tap and the closing Win() call add no second
	/// result, red line or rotation.
	/// </summary>
	int Pwin;
	/// <summary>
	/// Set to 1, 2 or 3 by DifficultEasy, DifficultNormal and DifficultHard, its only assignments.
	/// The computer's rules are tiered with &gt;=. At 1 it completes its own lines. At 2 it also
	/// blocks the line that joins the tapped cell to the centre. At 3 it also blocks the other
	/// lines through the tapped cell. While it is 0 every tier is off, and only the random pick is
	/// left.
	/// </summary>
	public int difficulty;
	/// <summary>
	/// Reload value for lewel. Each time the countdown in a random-pick loop reaches 1 or less,
	/// lewel is reset to this value. It therefore sets how many draws from the tapped cell's first
	/// pool of cells happen between tries at its second pool.
	/// </summary>
	public int origlevel;
	/// <summary>
	/// Countdown shared by the random-pick loops of every cletkaN except cletka5. Each loop pass
	/// subtracts 1. When the result is 1 or less, the second pool is tried and lewel goes back to
	/// origlevel. Example with origlevel 3 and lewel 3 on entry: pass one leaves 2 and uses the
	/// first pool only; pass two leaves 1, uses the first pool, then the second, and resets to 3.
	/// The only way out of those loops runs through that reset, so after any such tap lewel equals
	/// origlevel.
	/// </summary>
	public int lewel;
	/// <summary>
	/// Per-tap move flag: 0 while the computer still has to move, 2 once it has placed a mark or
	/// the board is found full. Every computer rule starts with Prov == 0, so the first rule that
	/// fires is the only one that acts. Each branch sets it back to 0 before the closing Win(), so
	/// the next tap again starts with the computer to move.
	/// </summary>
	int Prov;

	/// <summary>
	/// Returns to the main menu from any screen. newgame() runs first, so the marks, result
	/// objects, red line and blocclick are cleared before the panels change. The game panel, info
	/// panel, difficulty window, mark choice and all three difficulty markers are then hidden.
	/// difficulty and xod keep their values; the menu path through OnePlayer and the buttons sets
	/// both again before the next game.
	/// </summary>
	public void Home ()
	{
		newgame ();
		HomeBottom.SetActive (false);
		Game.SetActive (false);
		InfoMe.SetActive (false);
		ChangePlayer.SetActive (false);
		DiffWind.SetActive (false);
		MainMenu.SetActive (true);
		EasyDiff.SetActive (false);
		NormalDiff.SetActive (false);
		HardDiff.SetActive (false);
	}

	/// <summary>
	/// Stores difficulty 1. Under it the computer completes two-in-a-row lines of its own before
	/// picking at random; after a tap on cell 5 it also takes the cell across the centre from a
	/// human mark. The method closes the difficulty window, opens the choice of mark and shows the
	/// easy marker, which Home hides again.
	/// </summary>
	public void DifficultEasy ()
	{
		difficulty = 1;
		DiffWind.SetActive (false);
		ChangePlayer.SetActive (true);
		EasyDiff.SetActive (true);

	}

	/// <summary>
	/// Stores difficulty 2. On top of the easy rules, the computer blocks the line that runs from
	/// the tapped cell through the centre when the human holds a second cell of it. Panels change
	/// as in DifficultEasy, with the normal marker shown.
	/// </summary>
	public void DifficultNormal ()
	{
		difficulty = 2;
		DiffWind.SetActive (false);
		ChangePlayer.SetActive (true);
		NormalDiff.SetActive (true);

	}

	/// <summary>
	/// Stores difficulty 3. This adds blocking of the lines through the tapped cell that avoid the
	/// centre: its row, its column, or both for a corner. In cletka1 these hard tests run before
	/// the normal ones; in the other cells the normal ones run first.
	/// </summary>
	public void DifficultHard ()
	{
		difficulty = 3;
		DiffWind.SetActive (false);
		ChangePlayer.SetActive (true);
		HardDiff.SetActive (true);
	}

	/// <summary>
	/// First step of the one-player path. It hides the main menu, shows the difficulty window, and
	/// puts each cell's X and O at the same local position, so whichever of the pair is active
	/// appears in that cell.
	/// </summary>
	public void OnePlayer ()
	{
		//скрываем кнопки режима игры //hide the buttons of the game mode
		MainMenu.SetActive (false);
		//включаем кнопки сложности //turning on the difficulty buttons
		DiffWind.SetActive (true);
		// Cells are 160 units apart around the board centre. x is -160, 0 or 160 for the left,
		// middle and right columns, and y is 160, 0 or -160 for the top, middle and bottom rows.
		// Example: cell 6 is the right cell of the middle row, so it gets (160, 0, 0). Win() uses
		// the same offsets to place redline1 over a row or column.
		imageX1.transform.localPosition = new Vector3(-160, 160, 0);
		imageO1.transform.localPosition = new Vector3(-160, 160, 0);
		imageX2.transform.localPosition = new Vector3(0, 160, 0);
		imageO2.transform.localPosition = new Vector3(0, 160, 0);
		imageX3.transform.localPosition = new Vector3(160, 160, 0);
		imageO3.transform.localPosition = new Vector3(160, 160, 0);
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
	/// Human plays X, computer plays O. Only xod and the panels change here; the board is not
	/// cleared, since clearing happens in newgame(), which Home calls. The human still taps first,
	/// and each cletkaN call gives the computer its O reply in the same call.
	/// </summary>
	public void firstplayerX ()
	{
		xod = 1;
		Game.SetActive (true);
		ChangePlayer.SetActive (false);
	}

	/// <summary>
	/// Human plays O, computer plays X. Nothing here places a mark for the computer, so the human
	/// still makes the first mark, and each tap then gets an X reply in the same call.
	/// </summary>
	public void firstplayerO ()
	{
		xod = 0;
		Game.SetActive (true);
		ChangePlayer.SetActive (false);
	}

	/// <summary>
	/// Handles a tap on cell 1, top left. The human's mark goes in first and Win() runs, so a
	/// winning tap is seen before the computer moves. The computer's reply comes from the first
	/// rule that fires, in this order: complete one of its own lines (difficulty &gt;= 1); block
	/// the row or column through cell 1 (&gt;= 3), then the 1-5-9 diagonal (&gt;= 2); then a random
	/// free cell. A closing Win() shows a computer line or a draw, and Pwin is then cleared.
	/// </summary>
	public void cletka1 ()
	{
		// xod == 1: the human's mark is X, placed in cell 1, and the computer answers with O. The
		// else branch is the same sequence with the marks swapped.
		if (xod == 1) {
			imageX1.SetActive (true);
			// Checked straight after the human's mark, so a winning tap shows its line and result
			// while Pwin is still 0. If nothing is found here, the closing Win() after the
			// computer's move covers an O line or a full board.
			Win ();

			// If WinerX is now on, the tap is taken as the human's win and Pwin becomes 1. That
			// silences every later Win() test in this tap. The computer's reply code still runs,
			// but it cannot produce a second winner, a draw or another red line.
			if (WinerX.activeSelf) {
				Pwin = 1;
			}

			// Tier 1: the computer finishes a line of its own. There are 24 tests, three for each
			// of the eight lines. Each needs two O marks and a third cell free of both marks. They
			// run in a fixed order, and Prov == 0 lets only the first hit act. Example: O in 2 and
			// 5 with 8 free fires the very first test and puts O in 8. The single & evaluates
			// every operand, but each operand is a plain activeSelf read.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности //difficulty levels
				if (Prov == 0 & imageO2.activeSelf & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO6.activeSelf & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO2.activeSelf & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO9.activeSelf & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3 (hard only): block the two lines through cell 1 that avoid the centre. X was
			// just placed in 1, so one more X on either line is a threat. X in 2 with 3 free puts
			// O in 3; X in 3 with 2 free puts O in 2; X in 4 or 7 does the same on the left
			// column. In this cell these tests come before the diagonal test of tier 2.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageX2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2 (normal and hard): block the 1-5-9 diagonal. Example: X in 1 and 5 with 9
			// free puts O in 9; X in 1 and 9 with 5 free puts O in 5. At difficulty 3 it is
			// reached only when no row or column block fired just above.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageX5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}
			}

			// Random fallback. Each pass draws from a first pool of cells 2, 4 and 5 and
			// decrements lewel. Only when lewel is 1 or less does it draw from a second pool of
			// cells 3, 1, 6, 8, 9, 7, test for a full board and decide whether to leave. The loop
			// keeps going after a mark is placed, or after a tier has already moved, because its
			// only exit is inside the lewel block; Prov prevents a second mark. The two pools
			// together name all nine cells.
			while (true) {
				// Random.Range(1, 4) gives 1, 2 or 3, which select cells 2, 4 and 5 below. A draw
				// whose cell is taken does nothing, and the loop simply draws again on the next
				// pass.
				R = Random.Range (1, 4);
				lewel = lewel - 1;
				if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 1) {
					Prov = 2;
					imageO2.SetActive (true);
				}
				if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 2) {
					Prov = 2;		
					imageO4.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;
					imageO5.SetActive (true);
				}
				// Second-pool turn. Example with origlevel 4 and lewel 4 on entry: passes one to
				// three leave lewel at 3, 2 and 1, so the third pass comes here and lewel goes
				// back to 4. A larger origlevel means more first-pool draws for each second-pool
				// draw, so the computer leans towards the first-pool cells.
				if (lewel <= 1) {
					lewel = origlevel;
					// Random.Range(4, 10) gives 4 to 9, which select cells 3, 1, 6, 8, 9 and 7 in
					// that order of R. R == 5 points at cell 1, which this tap has just filled, so
					// that draw places nothing.
					R = Random.Range (4, 10);
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 4) {
						Prov = 2;		
						imageO3.SetActive (true);	
					}

					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
						Prov = 2;	
						imageO1.SetActive (true);	
					}

					if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 6) {
						Prov = 2;		
						imageO6.SetActive (true);	
					}

					if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
						Prov = 2;		
						imageO8.SetActive (true);	
					}

					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
						Prov = 2;		
						imageO9.SetActive (true);	
					}

					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 9) {
						Prov = 2;				
						imageO7.SetActive (true);
					}
					// Full-board test: every cell holds an X or an O. The human always moves first
					// and the computer only answers, so the human's fifth mark is the ninth on the
					// board. After it no R can place anything, and setting Prov here is what lets
					// the loop end. The mixed & and && give the same result for these bool
					// operands.
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					// The only exit from the while loop. It is reached on a second-pool pass once
					// a mark has been placed in this tap, by any tier or any pass, or once the
					// board is full.
					if (Prov >= 1) {
						break;
					}
				}
			}

			// Reset for the next tap: Prov goes back to 0 so the computer moves again, and R is
			// cleared. lewel is left as the loop set it, which is origlevel.
			Prov = 0;
			R = 0;

		} else {
			// xod == 0: the human's O goes in cell 1 and the computer answers with X. Every test
			// below is the matching X-branch test with the two marks swapped.
			imageO1.SetActive (true);
			Win ();

			// Same check as in the X branch, but it reads WinerO, since O is the human's mark
			// here.
			if (WinerO.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for the computer's X: the same 24 two-of-three tests, now looking for two X
			// marks and a free third cell. Example: X in 3 and 6 with 9 free puts X in 9 when no
			// earlier test hits.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности //difficulty levels
				if (Prov == 0 & imageX2.activeSelf & imageX5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & imageX8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX6.activeSelf & imageX9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX2.activeSelf & imageX3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX9.activeSelf & imageX7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3 with the marks swapped. O in 2 or 3 blocks the top row and O in 4 or 7 blocks
			// the left column, each time with X in the free cell of that line. Example: O in 1,
			// just tapped, and O in 4 with 7 free puts X in 7.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}
			}

			// Tier 2 with the marks swapped, on the 1-5-9 diagonal: O in 5 with 9 free puts X in
			// 9; O in 9 with 5 free puts X in 5.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}
			}

			// Same random fallback for X: a first pool of cells 2, 4, 5 from Random.Range(1, 4),
			// and a second pool of cells 3, 1, 6, 8, 9, 7 from Random.Range(4, 10) each time lewel
			// runs down.
			while (true) {
				R = Random.Range (1, 4);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 1) {
					Prov = 2;
					imageX2.SetActive (true);
				}
				if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 2) {
					Prov = 2;		
					imageX4.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;
					imageX5.SetActive (true);
				}
				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (4, 10);
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 4) {
						Prov = 2;		
						imageX3.SetActive (true);	
					}

					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
						Prov = 2;	
						imageX1.SetActive (true);	
					}

					if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 6) {
						Prov = 2;		
						imageX6.SetActive (true);	
					}

					if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
						Prov = 2;		
						imageX8.SetActive (true);	
					}

					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
						Prov = 2;		
						imageX9.SetActive (true);	
					}

					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 9) {
						Prov = 2;				
						imageX7.SetActive (true);
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} 

		// Closing check after the computer's reply. With Pwin still 0 it can show a computer line,
		// or a draw if the human's move filled the board without a line. With Pwin at 1 it does
		// nothing.
		Win ();
		// Cleared only after the closing Win(), so the human-win flag covers both Win() calls of
		// this tap and no more.
		Pwin = 0;
	}

	/// <summary>
	/// Handles a tap on cell 2, top middle, in the same order as cletka1: human mark, Win(), the
	/// computer's own-line tests, blocks, random fill, closing Win(). Cell 2 lies on only two
	/// lines. Tier 2 covers the 2-5-8 column and tier 3 the top row, and here tier 2 runs first.
	/// The random loop has four cells in its first pool.
	/// </summary>
	public void cletka2 ()
	{
		if (xod == 1) {
			imageX2.SetActive (true);
			Win ();

			// As in cletka1: WinerX on after the first Win() marks the human's win, and Pwin = 1
			// keeps the rest of this tap from adding another result.
			if (WinerX.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for O: the same 24 tests in the same order as in cletka1. Tests aimed at cell
			// 2 cannot fire now that X holds it. Example: O in 4 and 6 with 5 free puts O in 5.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности //difficulty level
				if (Prov == 0 & imageO2.activeSelf & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO6.activeSelf & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO2.activeSelf & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO9.activeSelf & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2: block the 2-5-8 column. With X just placed in 2, X in 5 and 8 free puts O in
			// 8, and X in 8 with 5 free puts O in 5.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageX5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3: block the top row. X in 1 with 3 free puts O in 3; X in 3 with 1 free puts O
			// in 1. Reached only when no own-line test and no column test has fired.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageX1.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}			
			}
			// Random fallback with Random.Range(1, 5), so R is 1 to 4 and selects cells 5, 3, 8
			// and 1 in the first pool. The second pool gets its turn whenever lewel runs down.
			while (true) {
				R = Random.Range (1, 5);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 1) {
					Prov = 2;
					imageO5.SetActive (true);
				}

				if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 2) {
					Prov = 2;		
					imageO3.SetActive (true);
				}

				if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 3) {
					Prov = 2;
					imageO8.SetActive (true);
				}

				if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 4) {
					Prov = 2;
					imageO1.SetActive (true);
				}
				if (lewel <= 1) {
					lewel = origlevel;
					// Random.Range(5, 9) gives 5, 6, 7 or 8, which select cells 4, 6, 9 and 7
					// below.
					R = Random.Range (5, 9);
					if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 4) {
						Prov = 2;		
						imageO2.SetActive (true);
					}
					if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 5) {
						Prov = 2;		
						imageO4.SetActive (true);
					}
					if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 6) {
						Prov = 2;		
						imageO6.SetActive (true);
					}
					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 7) {
						Prov = 2;		
						imageO9.SetActive (true);
					}
					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 8) {
						Prov = 2;				
						imageO7.SetActive (true);
					}
					// With a first pool of 5, 3, 8, 1 and a second pool of 4, 6, 9, 7, every cell
					// except the tapped cell 2 can be drawn. The loop therefore ends either by
					// placing a mark or through this full-board test.
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			// Reset as in cletka1; lewel is already back at origlevel.
			Prov = 0;
			R = 0;

		} else {
			// Human O in cell 2; the computer replies with X under the same tiers.
			imageO2.SetActive (true);
			Win ();

			// WinerO on after the first Win() marks the human's win in this branch.
			if (WinerO.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for X, the same 24 tests. Example: X in 1 and 9 with 5 free puts X in 5.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности // difficulty level
				if (Prov == 0 & imageX2.activeSelf & imageX5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & imageX8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}


				if (Prov == 0 & imageX5.activeSelf & imageX8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX6.activeSelf & imageX9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX2.activeSelf & imageX3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX9.activeSelf & imageX7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2 with the marks swapped: O in 5 with 8 free puts X in 8; O in 8 with 5 free
			// puts X in 5.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3 with the marks swapped on the top row: X goes into 3 or 1 when O holds the
			// other end.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageO1.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}	
			}

			// Random fallback for X. The first pool here is cells 1, 3, 5, 8 for R 1 to 4, the
			// same cells as in the X branch in another order. The second pool is cells 4, 6, 7, 9
			// for R 5 to 8.
			while (true) {
				R = Random.Range (1, 5);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 1) {
					Prov = 2;
					imageX1.SetActive (true);
				}

				if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 2) {
					Prov = 2;		
					imageX3.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;
					imageX5.SetActive (true);
				}

				if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 4) {
					Prov = 2;
					imageX8.SetActive (true);
				}
				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (5, 9);
					if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 5) {
						Prov = 2;		
						imageX4.SetActive (true);
					}

					if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 6) {
						Prov = 2;		
						imageX6.SetActive (true);
					}

					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 7) {
						Prov = 2;		
						imageX7.SetActive (true);
					}

					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
						Prov = 2;		
						imageX9.SetActive (true);
					}

					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} 

		// Example: X holds 1 and 3, O holds 5 and 8, and the human taps 2. The first Win() finds
		// 1-2-3, shows WinerX, and Pwin becomes 1. No O test fires, since 2 is taken and no X
		// threat is open, so the random loop still places an O, and this call finds nothing new
		// because Pwin is 1.
		Win ();
		Pwin = 0;
	}

	/// <summary>
	/// Handles a tap on cell 3, top right, in the same sequence as cletka1. Cell 3 lies on the
	/// 3-5-7 diagonal, blocked at difficulty 2, and on the top row and the right column, both
	/// blocked at difficulty 3. The diagonal test comes first.
	/// </summary>
	public void cletka3 ()
	{
		if (xod == 1) {
			imageX3.SetActive (true);
			Win ();

			// WinerX on after the first Win() is the human's win; Pwin = 1 blocks any further
			// result in this tap.
			if (WinerX.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for O, the same 24 tests. Example: O in 7 and 8 with 9 free puts O in 9.
			// Because these tests come first, the computer takes that win before any block.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности // difficulty level
				if (Prov == 0 & imageO2.activeSelf & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO6.activeSelf & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO2.activeSelf & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO9.activeSelf & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2: the 3-5-7 diagonal. X in 5 with 7 free puts O in 7; X in 7 with 5 free puts
			// O in 5.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageX5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3: the top row through 1 and 2, and the right column through 6 and 9. The tests
			// look for X in 1, 2, 6 and 9 in that order. Example: X in 2 and 6 with 1 and 9 free:
			// the X-in-2 test fires first and puts O in 1, and the column is not blocked in this
			// tap.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageX1.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}	
				if (Prov == 0 & imageX6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}
			}
			// Random fallback: a first pool of cells 2, 6, 5 for R 1 to 3 from Random.Range(1, 4),
			// and a second pool of cells 1, 4, 7, 8, 9 for R 4 to 8 from Random.Range(4, 9).
			while (true) {
				R = Random.Range (1, 4);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 1) {
					Prov = 2;		
					imageO2.SetActive (true);
				}
				if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 2) {
					Prov = 2;		
					imageO6.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;		
					imageO5.SetActive (true);
				}
				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (4, 9);
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 4) {
						Prov = 2;		
						imageO1.SetActive (true);	
					}
					if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 5) {
						Prov = 2;		
						imageO4.SetActive (true);	
					}
					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 6) {
						Prov = 2;		
						imageO7.SetActive (true);	
					}
					if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
						Prov = 2;		
						imageO8.SetActive (true);	
					}
					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
						Prov = 2;		
						imageO9.SetActive (true);	
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} else {
			// Human O in cell 3; the computer replies with X under the same tiers.
			imageO3.SetActive (true);
			Win ();

			if (WinerO.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for X. Example: X in 4 and 5 with 6 free puts X in 6.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности // difficulty level
				if (Prov == 0 & imageX2.activeSelf & imageX5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & imageX8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}


				if (Prov == 0 & imageX5.activeSelf & imageX8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX6.activeSelf & imageX9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX2.activeSelf & imageX3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX9.activeSelf & imageX7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2 with the marks swapped, on the 3-5-7 diagonal: O in 5 or 7 leads X to the
			// other free cell of the line.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3 with the marks swapped, on the top row and the right column, again looking at
			// O in 1, 2, 6 and 9 in that order.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageO1.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}	
				if (Prov == 0 & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}
			}

			// Random fallback for X with the same pools as the X branch: cells 2, 6, 5 first, then
			// cells 1, 4, 7, 8, 9 selected by R 4 to 8.
			while (true) {
				R = Random.Range (1, 4);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 1) {
					Prov = 2;		
					imageX2.SetActive (true);
				}
				if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 2) {
					Prov = 2;		
					imageX6.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;	
					imageX5.SetActive (true);
				}
				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (4, 9);
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 4) {
						Prov = 2;		
						imageX1.SetActive (true);	
					}
					if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 5) {
						Prov = 2;		
						imageX4.SetActive (true);	
					}
					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 6) {
						Prov = 2;		
						imageX7.SetActive (true);	
					}
					if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
						Prov = 2;		
						imageX8.SetActive (true);	
					}
					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
						Prov = 2;		
						imageX9.SetActive (true);	
					}
					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 9) {
						Prov = 2;				
						imageX7.SetActive (true);
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} 

		// Example of a draw: the human's fifth mark fills the board with no line. The first Win()
		// has already shown Draw. The computer finds no free cell, and the full-board test ends
		// its loop. This call shows Draw again, which changes nothing.
		Win ();
		Pwin = 0;
	}

	/// <summary>
	/// Handles a tap on cell 4, middle left, in the same sequence as cletka1. Cell 4 lies on the
	/// middle row, blocked at difficulty 2 because it passes the centre, and on the left column,
	/// blocked at difficulty 3.
	/// </summary>
	public void cletka4 ()
	{
		if (xod == 1) {
			imageX4.SetActive (true);
			Win ();

			if (WinerX.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for O. Tests aimed at cell 4 cannot fire, since X holds it now. Example: O in
			// 1 and 5 with 9 free puts O in 9.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности // difficulty level
				if (Prov == 0 & imageO2.activeSelf & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO6.activeSelf & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO2.activeSelf & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO9.activeSelf & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2: the middle row. X in 5 with 6 free puts O in 6; X in 6 with 5 free puts O in
			// 5.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageX5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3: the left column. X in 1 with 7 free puts O in 7; X in 7 with 1 free puts O
			// in 1.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageX1.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}			
			}

			// Random fallback: a first pool of cells 1, 7, 5, 6 for R 1 to 4, and a second pool of
			// cells 2, 3, 8, 9 for R 5 to 8. Together they name every cell but 4.
			while (true) {
				R = Random.Range (1, 5);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 1) {
					Prov = 2;	
					imageO1.SetActive (true);
				}

				if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 2) {
					Prov = 2;		
					imageO7.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;	
					imageO5.SetActive (true);
				}

				if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 4) {
					Prov = 2;
					imageO6.SetActive (true);
				}
				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (5, 9);
					if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 5) {
						Prov = 2;		
						imageO2.SetActive (true);
					}
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 6) {
						Prov = 2;		
						imageO3.SetActive (true);
					}
					if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
						Prov = 2;		
						imageO8.SetActive (true);
					}
					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
						Prov = 2;		
						imageO9.SetActive (true);
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} else {
			// Human O in cell 4; the computer replies with X.
			imageO4.SetActive (true);
			Win ();

			if (WinerO.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for X. Example: X in 2 and 8 with 5 free puts X in 5.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности // difficulty level
				if (Prov == 0 & imageX2.activeSelf & imageX5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & imageX8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}


				if (Prov == 0 & imageX5.activeSelf & imageX8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX6.activeSelf & imageX9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX2.activeSelf & imageX3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX9.activeSelf & imageX7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2 with the marks swapped, on the middle row.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3 with the marks swapped, on the left column.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageO1.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}			
			}

			// Random fallback for X. The first pool holds the same cells as in the X branch, but R
			// 3 and R 4 select 6 and 5 here instead of 5 and 6. Each integer R is equally likely,
			// so the odds per cell are the same.
			while (true) {
				R = Random.Range (1, 5);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 1) {
					Prov = 2;	
					imageX1.SetActive (true);
				}

				if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 2) {
					Prov = 2;		
					imageX7.SetActive (true);
				}

				if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 3) {
					Prov = 2;	
					imageX6.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 4) {
					Prov = 2;
					imageX5.SetActive (true);
				}
				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (5, 9);
					if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 5) {
						Prov = 2;		
						imageX2.SetActive (true);
					}
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 6) {
						Prov = 2;		
						imageX3.SetActive (true);
					}
					if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
						Prov = 2;		
						imageX8.SetActive (true);
					}
					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
						Prov = 2;		
						imageX9.SetActive (true);
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} 

		// The closing Win() runs before Pwin is cleared. A line made by the computer's reply is
		// therefore found here and shown as WinerO in the X branch or WinerX in the O branch.
		Win ();
		Pwin = 0;
	}

	/// <summary>
	/// Handles a tap on the centre cell, cell 5. Each line through the centre pairs two cells whose
	/// numbers add up to 10. After the own-line tests, which appear in the X branch only, one set
	/// of eight tests gated by difficulty &gt;= 1 takes the cell across the centre from a human
	/// mark. The random fallback is a do-while over the other eight cells and does not touch lewel.
	/// </summary>
	public void cletka5 ()
	{
		if (xod == 1) {
			imageX5.SetActive (true);
			Win ();

			// WinerX on after the first Win() is the human's win; Pwin = 1 blocks any further
			// result in this tap.
			if (WinerX.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for O, the same 24 tests as in the other cells. Tests aimed at cell 5 cannot
			// fire, since X now holds it.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности // difficulty level 
				if (Prov == 0 & imageO2.activeSelf & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO6.activeSelf & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO2.activeSelf & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO9.activeSelf & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
			}

			// Centre replies: X in cell k with the opposite cell 10 - k free puts O in 10 - k. The
			// tests go through k = 1, 2, 3, 4, 6, 7, 8, 9, and only the first hit acts. Example: X
			// in 3 and 8 with 7 and 2 free: k = 3 comes first, so O goes in 7 and the test for k =
			// 8 is not reached.
			if (Prov == 0 & imageX1.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf & difficulty >= 1) {
				imageO9.SetActive (true);
				Prov = 2;
			}

			if (Prov == 0 & imageX2.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf & difficulty >= 1) {
				imageO8.SetActive (true);
				Prov = 2;
			}

			if (Prov == 0 & imageX3.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf & difficulty >= 1) {
				imageO7.SetActive (true);
				Prov = 2;
			}
			if (Prov == 0 & imageX4.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf & difficulty >= 1) {
				imageO6.SetActive (true);
				Prov = 2;
			}
			if (Prov == 0 & imageX6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf & difficulty >= 1) {
				imageO4.SetActive (true);
				Prov = 2;
			}
			if (Prov == 0 & imageX7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf & difficulty >= 1) {
				imageO3.SetActive (true);
				Prov = 2;
			}

			if (Prov == 0 & imageX8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf & difficulty >= 1) {
				imageO2.SetActive (true);
				Prov = 2;
			}

			if (Prov == 0 & imageX9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf & difficulty >= 1) {
				imageO1.SetActive (true);
				Prov = 2;
			}

			// Random fallback. Random.Range(1, 9) gives 1 to 8, which select cells 2, 4, 7, 3, 1,
			// 6, 8, 9, so each other cell has a one-in-eight chance per pass. Draws that land on a
			// filled cell just repeat.
			do {
				R = Random.Range (1, 9);

				if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 1) {
					Prov = 2;
					imageO2.SetActive (true);
				}
				if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 2) {
					Prov = 2;
					imageO4.SetActive (true);
				}
				if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 3) {
					Prov = 2;
					imageO7.SetActive (true);
				}			
				if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 4) {
					Prov = 2;
					imageO3.SetActive (true);
				}
				if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
					Prov = 2;
					imageO1.SetActive (true);
				}

				if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 6) {
					Prov = 2;
					imageO6.SetActive (true);
				}

				if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
					Prov = 2;		
					imageO8.SetActive (true);	
				}

				if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
					Prov = 2;		
					imageO9.SetActive (true);	
				}

				// Unlike the while(true) loops of the other cells, this loop tests for a full
				// board on every pass and leaves as soon as Prov is set. If an earlier rule has
				// already moved, it makes one draw that places nothing and exits.
				if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
					Prov = 2;				
				}
			} while(Prov < 1);
			Prov = 0;
			R = 0;

		} else {
			// Human O in the centre; the computer replies with X. This branch has no own-line
			// tests for X and goes straight to the centre replies.
			imageO5.SetActive (true);
			Win ();

			if (WinerO.activeSelf) {
				Pwin = 1;
			}

			// Centre replies with the marks swapped: O in k with 10 - k free puts X in 10 - k, for
			// k = 1 to 9 without 5. Example: O in 1 and 5 with 9 free puts X in 9.
			if (Prov == 0 & imageO1.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf & difficulty >= 1) {
				imageX9.SetActive (true);
				Prov = 2;
			}

			if (Prov == 0 & imageO2.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf & difficulty >= 1) {
				imageX8.SetActive (true);
				Prov = 2;
			}

			if (Prov == 0 & imageO3.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf & difficulty >= 1) {
				imageX7.SetActive (true);
				Prov = 2;
			}
			if (Prov == 0 & imageO4.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf & difficulty >= 1) {
				imageX6.SetActive (true);
				Prov = 2;
			}
			if (Prov == 0 & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf & difficulty >= 1) {
				imageX4.SetActive (true);
				Prov = 2;
			}
			if (Prov == 0 & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf & difficulty >= 1) {
				imageX3.SetActive (true);
				Prov = 2;
			}

			if (Prov == 0 & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf & difficulty >= 1) {
				imageX2.SetActive (true);
				Prov = 2;
			}

			if (Prov == 0 & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf & difficulty >= 1) {
				imageX1.SetActive (true);
				Prov = 2;
			}

			// Random fallback for X, with the same mapping of R 1 to 8 onto cells 2, 4, 7, 3, 1,
			// 6, 8, 9.
			do {
				R = Random.Range (1, 9);

				if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 1) {
					Prov = 2;
					imageX2.SetActive (true);
				}
				if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 2) {
					Prov = 2;
					imageX4.SetActive (true);
				}
				if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 3) {
					Prov = 2;
					imageX7.SetActive (true);
				}			
				if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 4) {
					Prov = 2;
					imageX3.SetActive (true);
				}
				if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
					Prov = 2;
					imageX1.SetActive (true);
				}

				if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 6) {
					Prov = 2;
					imageX6.SetActive (true);
				}

				if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
					Prov = 2;		
					imageX8.SetActive (true);	
				}

				if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
					Prov = 2;		
					imageX9.SetActive (true);	
				}

				if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 9) {
					Prov = 2;		
					imageX7.SetActive (true);	
				}

				if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
					Prov = 2;				
				}
			} while(Prov < 1);
			Prov = 0;
			R = 0;
		} 

		// Example: X holds 1 and 3, O holds 7 and 8, and the human taps 5. The first Win() finds
		// no X line, and tier 1 puts O in 9. This call then finds 7-8-9, shows WinerO and lays
		// redline1 along the bottom row at y = -160.
		Win ();
		Pwin = 0;
	}

	/// <summary>
	/// Handles a tap on cell 6, middle right, in the same sequence as cletka1. Tier 2 blocks the
	/// middle row, which passes the centre, and tier 3 blocks the right column.
	/// </summary>
	public void cletka6 ()
	{
		if (xod == 1) {
			imageX6.SetActive (true);
			Win ();

			// WinerX on after the first Win() is the human's win; Pwin = 1 blocks any further
			// result in this tap.
			if (WinerX.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for O, the same 24 tests. Example: O in 3 and 7 with 5 free puts O in 5, and
			// this happens even at difficulty 1.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности //difficulty levels
				if (Prov == 0 & imageO2.activeSelf & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO6.activeSelf & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO2.activeSelf & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO9.activeSelf & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2: the middle row. X in 5 with 4 free puts O in 4; X in 4 with 5 free puts O in
			// 5.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageX5.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX4.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3: the right column. X in 3 with 9 free puts O in 9; X in 9 with 3 free puts O
			// in 3.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageX3.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}
			}

			// Random fallback: a first pool of cells 3, 4, 5, 9 for R 1 to 4, and a second pool of
			// cells 1, 2, 8, 7 for R 5 to 8.
			while (true) {
				R = Random.Range (1, 5);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 1) {
					Prov = 2;
					imageO3.SetActive (true);
				}

				if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 2) {
					Prov = 2;
					imageO4.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;
					imageO5.SetActive (true);
				}

				if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 4) {
					Prov = 2;
					imageO9.SetActive (true);
				}
				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (5, 9);
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
						Prov = 2;		
						imageO1.SetActive (true);	
					}
					if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 6) {
						Prov = 2;		
						imageO2.SetActive (true);	
					}
					if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
						Prov = 2;		
						imageO8.SetActive (true);	
					}
					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 8) {
						Prov = 2;		
						imageO7.SetActive (true);	
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} else {
			// Human O in cell 6; the computer replies with X.
			imageO6.SetActive (true);
			Win ();

			if (WinerO.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for X. Example: X in 1 and 2 with 3 free puts X in 3.
			if (Prov == 0 & difficulty >= 1) { // уровни сложности // difficulty levels
				if (Prov == 0 & imageX2.activeSelf & imageX5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & imageX8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}


				if (Prov == 0 & imageX5.activeSelf & imageX8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX6.activeSelf & imageX9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX2.activeSelf & imageX3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX9.activeSelf & imageX7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2 with the marks swapped, on the middle row.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageO5.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO4.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3 with the marks swapped, on the right column.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageO3.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}
			}

			// Random fallback for X, with the same pools and the same R mapping as the X branch.
			while (true) {
				R = Random.Range (1, 5);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 1) {
					Prov = 2;		
					imageX3.SetActive (true);
				}

				if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 2) {
					Prov = 2;	
					imageX4.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;	
					imageX5.SetActive (true);
				}

				if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 4) {
					Prov = 2;
					imageX9.SetActive (true);
				}
				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (5, 9);
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
						Prov = 2;		
						imageX1.SetActive (true);	
					}
					if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 6) {
						Prov = 2;		
						imageX2.SetActive (true);	
					}
					if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 7) {
						Prov = 2;		
						imageX8.SetActive (true);	
					}
					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 8) {
						Prov = 2;		
						imageX7.SetActive (true);	
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} 

		Win ();
		Pwin = 0;
	}

	/// <summary>
	/// Handles a tap on cell 7, bottom left, in the same sequence as cletka1. Tier 2 blocks the
	/// 3-5-7 diagonal, and tier 3 blocks the left column and the bottom row.
	/// </summary>
	public void cletka7 ()
	{
		if (xod == 1) {
			imageX7.SetActive (true);
			Win ();

			// WinerX on after the first Win() is the human's win; Pwin = 1 blocks any further
			// result in this tap.
			if (WinerX.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for O. Example: O in 2 and 8 with 5 free puts O in 5.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности // difficulty level 
				if (Prov == 0 & imageO2.activeSelf & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO6.activeSelf & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO2.activeSelf & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO9.activeSelf & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2: the 3-5-7 diagonal. X in 5 with 3 free puts O in 3; X in 3 with 5 free puts
			// O in 5.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageX5.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX3.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}
			}

			// Tier 3: the left column through X in 1 or 4, and the bottom row through X in 8 or 9.
			// The tests run in that order and stop at the first hit.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageX1.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX4.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}	
				if (Prov == 0 & imageX8.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX9.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}
			}

			// Random fallback: a first pool of cells 8, 4, 5 for R 1 to 3, and a second pool of
			// cells 3, 1, 6, 2, 9 for R 4 to 8.
			while (true) {
				R = Random.Range (1, 4);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 1) {
					Prov = 2;
					imageO8.SetActive (true);
				}

				if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 2) {
					Prov = 2;		
					imageO4.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;		
					imageO5.SetActive (true);
				}

				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (4, 9);
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 4) {
						Prov = 2;		
						imageO3.SetActive (true);	
					}
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
						Prov = 2;		
						imageO1.SetActive (true);	
					}
					if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 6) {
						Prov = 2;		
						imageO6.SetActive (true);	
					}
					if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 7) {
						Prov = 2;		
						imageO2.SetActive (true);	
					}
					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
						Prov = 2;		
						imageO9.SetActive (true);	
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} else {
			// Human O in cell 7; the computer replies with X.
			imageO7.SetActive (true);
			Win ();

			if (WinerO.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for X. Example: X in 6 and 9 with 3 free puts X in 3.
			if (Prov == 0 & difficulty >= 1) { // difficulties levels 
				if (Prov == 0 & imageX2.activeSelf & imageX5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & imageX8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}


				if (Prov == 0 & imageX5.activeSelf & imageX8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX6.activeSelf & imageX9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX2.activeSelf & imageX3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX9.activeSelf & imageX7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2 with the marks swapped, on the 3-5-7 diagonal.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageO5.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO3.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3 with the marks swapped, on the left column and the bottom row.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageO1.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO4.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}	
				if (Prov == 0 & imageO8.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO9.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}
			}

			// Random fallback for X, with the same pools as the X branch.
			while (true) {
				R = Random.Range (1, 4);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 1) {
					Prov = 2;		
					imageX8.SetActive (true);
				}

				if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 2) {
					Prov = 2;		
					imageX4.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;	
					imageX5.SetActive (true);
				}

				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (4, 9);
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 4) {
						Prov = 2;		
						imageX3.SetActive (true);	
					}
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
						Prov = 2;		
						imageX1.SetActive (true);	
					}
					if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 6) {
						Prov = 2;		
						imageX6.SetActive (true);	
					}
					if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 7) {
						Prov = 2;		
						imageX2.SetActive (true);	
					}
					if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 8) {
						Prov = 2;		
						imageX9.SetActive (true);	
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} 

		Win ();
		Pwin = 0;
	}

	/// <summary>
	/// Handles a tap on cell 8, bottom middle, in the same sequence as cletka1. Tier 2 blocks the
	/// 2-5-8 column, and tier 3 blocks the bottom row.
	/// </summary>
	public void cletka8 ()
	{
		if (xod == 1) {
			imageX8.SetActive (true);
			Win ();

			// WinerX on after the first Win() is the human's win; Pwin = 1 blocks any further
			// result in this tap.
			if (WinerX.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for O. Tests whose target is 8, such as O in 2 and 5, cannot fire any more,
			// because X was just placed in 8.
			if (Prov == 0 & difficulty >= 1) { // уровни сложности // difficulty level 
				if (Prov == 0 & imageO2.activeSelf & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO6.activeSelf & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO2.activeSelf & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO9.activeSelf & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
			}

			// Tier 2: the 2-5-8 column. X in 5 with 2 free puts O in 2; X in 2 with 5 free puts O
			// in 5.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageX5.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}
			}

			// Tier 3: the bottom row. X in 7 with 9 free puts O in 9; X in 9 with 7 free puts O in
			// 7.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageX7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

			}


			// Random fallback: a first pool of cells 2, 5, 7, 9 for R 1 to 4, and a second pool of
			// cells 1, 6, 4, 3 for R 5 to 8.
			while (true) {
				R = Random.Range (1, 5);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 1) {
					Prov = 2;		
					imageO2.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 2) {
					Prov = 2;		
					imageO5.SetActive (true);
				}

				if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 3) {
					Prov = 2;		
					imageO7.SetActive (true);
				}

				if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 4) {
					Prov = 2;		
					imageO9.SetActive (true);
				}

				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (5, 9);
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
						Prov = 2;		
						imageO1.SetActive (true);	
					}
					if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 6) {
						Prov = 2;		
						imageO6.SetActive (true);	
					}
					if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 7) {
						Prov = 2;		
						imageO4.SetActive (true);	
					}
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 8) {
						Prov = 2;		
						imageO3.SetActive (true);	
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} else {
			// Human O in cell 8; the computer replies with X.
			imageO8.SetActive (true);
			Win ();

			if (WinerO.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for X. Example: X in 4 and 6 with 5 free puts X in 5.
			if (Prov == 0 & difficulty >= 1) { // difficulty level 
				if (Prov == 0 & imageX2.activeSelf & imageX5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & imageX8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}


				if (Prov == 0 & imageX5.activeSelf & imageX8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX6.activeSelf & imageX9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX2.activeSelf & imageX3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX9.activeSelf & imageX7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2 with the marks swapped, on the 2-5-8 column.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageO5.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3 with the marks swapped, on the bottom row.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

			}


			// Random fallback for X. The first pool is the same 2, 5, 7, 9, but R 5 to 8 select
			// cells 3, 1, 6, 4 here instead of 1, 6, 4, 3.
			while (true) {
				R = Random.Range (1, 5);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 1) {
					Prov = 2;		
					imageX2.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 2) {
					Prov = 2;		
					imageX5.SetActive (true);
				}

				if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 3) {
					Prov = 2;	
					imageX7.SetActive (true);
				}

				if (Prov == 0 & !imageX9.activeSelf & !imageO9.activeSelf & R == 4) {
					Prov = 2;
					imageX9.SetActive (true);
				}

				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (5, 9);
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 5) {
						Prov = 2;		
						imageX3.SetActive (true);	
					}
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 6) {
						Prov = 2;		
						imageX1.SetActive (true);	
					}
					if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 7) {
						Prov = 2;		
						imageX6.SetActive (true);	
					}
					if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 8) {
						Prov = 2;		
						imageX4.SetActive (true);	
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} 

		Win ();
		Pwin = 0;
	}

	/// <summary>
	/// Handles a tap on cell 9, bottom right, in the same sequence as cletka1. Tier 2 blocks the
	/// 1-5-9 diagonal, and tier 3 blocks the right column and the bottom row.
	/// </summary>
	public void cletka9 ()
	{
		if (xod == 1) {
			imageX9.SetActive (true);
			Win ();

			// WinerX on after the first Win() is the human's win; Pwin = 1 blocks any further
			// result in this tap.
			if (WinerX.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for O, the same 24 tests. Any test that needs cell 9 free, such as O in 3 and
			// 6, cannot fire, since X now holds 9.
			if (Prov == 0 & difficulty >= 1) { //уровни сложности // difficulty level 
				if (Prov == 0 & imageO2.activeSelf & imageO5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageO2.activeSelf & imageO8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO6.activeSelf & imageO9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO2.activeSelf & imageO3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageO2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageO4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO4.activeSelf & imageO5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO9.activeSelf & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO8.activeSelf & imageO9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO1.activeSelf & imageO5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageO9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO5.activeSelf & imageO7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageO3.activeSelf & imageO5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2: the 1-5-9 diagonal. X in 5 with 1 free puts O in 1; X in 1 with 5 free puts
			// O in 5.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageX5.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageO1.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX1.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageO5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3: the right column through X in 6 or 3, and the bottom row through X in 8 or
			// 7, tested in that order.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageX6.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageO3.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX3.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageO6.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX8.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageO7.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageX7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageO8.SetActive (true);
					Prov = 2;
				}
			}

			// Random fallback: a first pool of cells 6, 8, 5 for R 1 to 3, and a second pool of
			// cells 3, 1, 4, 2, 7 for R 4 to 8.
			while (true) {
				R = Random.Range (1, 4);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 1) {
					Prov = 2;		
					imageO6.SetActive (true);
				}

				if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 2) {
					Prov = 2;		
					imageO8.SetActive (true);
				}

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 3) {
					Prov = 2;		
					imageO5.SetActive (true);
				}

				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (4, 9);
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 4) {
						Prov = 2;		
						imageO3.SetActive (true);	
					}
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
						Prov = 2;		
						imageO1.SetActive (true);	
					}
					if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 6) {
						Prov = 2;		
						imageO4.SetActive (true);	
					}
					if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 7) {
						Prov = 2;		
						imageO2.SetActive (true);	
					}
					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 8) {
						Prov = 2;		
						imageO7.SetActive (true);	
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} else {
			// Human O in cell 9; the computer replies with X.
			imageO9.SetActive (true);
			Win ();

			if (WinerO.activeSelf) {
				Pwin = 1;
			}

			// Tier 1 for X. Example: X in 2 and 3 with 1 free puts X in 1.
			if (Prov == 0 & difficulty >= 1) { // difficulty level
				if (Prov == 0 & imageX2.activeSelf & imageX5.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);	
					Prov = 2;
				}
				if (Prov == 0 & imageX2.activeSelf & imageX8.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}


				if (Prov == 0 & imageX5.activeSelf & imageX8.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX7.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX7.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX4.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX6.activeSelf & imageX9.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX9.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX6.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX2.activeSelf & imageX3.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX3.activeSelf & !imageX2.activeSelf & !imageO2.activeSelf) {
					imageX2.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX2.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX6.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX6.activeSelf & !imageX4.activeSelf & !imageO4.activeSelf) {
					imageX4.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX4.activeSelf & imageX5.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX9.activeSelf & imageX7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX7.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX8.activeSelf & imageX9.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX9.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX9.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX1.activeSelf & imageX5.activeSelf & !imageX9.activeSelf & !imageO9.activeSelf) {
					imageX9.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX5.activeSelf & imageX7.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX7.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}

				if (Prov == 0 & imageX3.activeSelf & imageX5.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 2 with the marks swapped, on the 1-5-9 diagonal.
			if (Prov == 0 & difficulty >= 2) {
				if (Prov == 0 & imageO5.activeSelf & !imageX1.activeSelf & !imageO1.activeSelf) {
					imageX1.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO1.activeSelf & !imageX5.activeSelf & !imageO5.activeSelf) {
					imageX5.SetActive (true);
					Prov = 2;
				}
			}
			// Tier 3 with the marks swapped, on the right column and the bottom row.
			if (Prov == 0 & difficulty >= 3) {
				if (Prov == 0 & imageO6.activeSelf & !imageX3.activeSelf & !imageO3.activeSelf) {
					imageX3.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO3.activeSelf & !imageX6.activeSelf & !imageO6.activeSelf) {
					imageX6.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO8.activeSelf & !imageX7.activeSelf & !imageO7.activeSelf) {
					imageX7.SetActive (true);
					Prov = 2;
				}
				if (Prov == 0 & imageO7.activeSelf & !imageX8.activeSelf & !imageO8.activeSelf) {
					imageX8.SetActive (true);
					Prov = 2;
				}
			}

			// Random fallback for X: a first pool of cells 5, 6, 8 in that R order, and a second
			// pool of cells 3, 1, 4, 2, 7.
			while (true) {
				R = Random.Range (1, 4);
				lewel = lewel - 1;

				if (Prov == 0 & !imageX5.activeSelf & !imageO5.activeSelf & R == 1) {
					Prov = 2;		
					imageX5.SetActive (true);
				}

				if (Prov == 0 & !imageX6.activeSelf & !imageO6.activeSelf & R == 2) {
					Prov = 2;		
					imageX6.SetActive (true);
				}

				if (Prov == 0 & !imageX8.activeSelf & !imageO8.activeSelf & R == 3) {
					Prov = 2;		
					imageX8.SetActive (true);
				}

				if (lewel <= 1) {
					lewel = origlevel;
					R = Random.Range (4, 9);
					if (Prov == 0 & !imageX3.activeSelf & !imageO3.activeSelf & R == 4) {
						Prov = 2;		
						imageX3.SetActive (true);	
					}
					if (Prov == 0 & !imageX1.activeSelf & !imageO1.activeSelf & R == 5) {
						Prov = 2;		
						imageX1.SetActive (true);	
					}
					if (Prov == 0 & !imageX4.activeSelf & !imageO4.activeSelf & R == 6) {
						Prov = 2;		
						imageX4.SetActive (true);	
					}
					if (Prov == 0 & !imageX2.activeSelf & !imageO2.activeSelf & R == 7) {
						Prov = 2;		
						imageX2.SetActive (true);	
					}
					if (Prov == 0 & !imageX7.activeSelf & !imageO7.activeSelf & R == 8) {
						Prov = 2;		
						imageX7.SetActive (true);	
					}
					if ((imageX1.activeSelf || imageO1.activeSelf) & (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
						Prov = 2;				
					}
					if (Prov >= 1) {
						break;
					}
				}
			}
			Prov = 0;
			R = 0;
		} 

		Win ();
		Pwin = 0;
	}

	/// <summary>
	/// Looks for a finished line and shows the result. It tests the eight lines for X, then the
	/// same eight for O, each test gated by Pwin == 0. A match places redline1 over the line and
	/// switches on WinerX or WinerO, blocclick and the line. After all sixteen tests, a full board
	/// with no match shows Draw. It returns nothing; callers read WinerX or WinerO afterwards. Each
	/// cletkaN calls it twice.
	/// </summary>
	public void Win ()
	{ //Проверка на победу // Victory Check

		// Top row 1-2-3: redline1 goes to y = 160, the top row's offset, keeping the scale and
		// rotation it already has. newgame() has set those to their defaults.
		if (imageX1.activeSelf && imageX2.activeSelf && imageX3.activeSelf && Pwin == 0) {
			//1 2 3
			redline1.transform.localPosition = new Vector3(0, 160, 0);
			WinerX.SetActive (true); 		//обьявляем выиграл X //declare x won
			blocclick.SetActive (true);
			redline1.SetActive (true);
			// lineFound = 1 marks that some line matched during this call. This stops the draw
			// test at the end from firing when the ninth mark also completes a line.
			lineFound = 1;
		}

		// The middle and bottom rows use the top-row placement with y = 0 and y = -160, matching
		// the cell offsets set in OnePlayer. Rows need no rotation.
		if (imageX4.activeSelf && imageX5.activeSelf && imageX6.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(0, 0, 0);
			WinerX.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageX7.activeSelf && imageX8.activeSelf && imageX9.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(0, -160, 0);
			WinerX.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		// Diagonal 1-5-9: redline1 is centred, stretched 1.35 times along its own x axis and
		// turned by -45 degrees about z. Transform.Rotate adds to the current rotation rather than
		// setting it, so the line ends at -45 degrees only because newgame() reset it to identity.
		if (imageX1.activeSelf && imageX5.activeSelf && imageX9.activeSelf && Pwin == 0) {
			redline1.transform.localScale = new Vector3(1.35f, 1, 1);
			redline1.transform.localPosition = new Vector3(0, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, -45));
			WinerX.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		// Diagonal 3-5-7: the same stretch, turned +45 degrees, so the line runs the other way.
		if (imageX3.activeSelf && imageX5.activeSelf && imageX7.activeSelf && Pwin == 0) {
			redline1.transform.localScale = new Vector3(1.35f, 1, 1);
			redline1.transform.localPosition = new Vector3(0, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, 45));
			WinerX.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		// Columns: x is -160, 0 or 160 for the left, middle and right columns, and a 90-degree
		// turn stands the row-shaped line upright. Example: 3-6-9 uses x = 160.
		if (imageX1.activeSelf && imageX4.activeSelf && imageX7.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(-160, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, 90));
			WinerX.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageX2.activeSelf && imageX5.activeSelf && imageX8.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(0, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, 90));
			WinerX.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageX3.activeSelf && imageX6.activeSelf && imageX9.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(160, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, 90));
			WinerX.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		// The O tests repeat the X tests line for line, with the same redline1 placements. Only
		// the result object differs: WinerO instead of WinerX.
		if (imageO1.activeSelf && imageO2.activeSelf && imageO3.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(0, 160, 0);
			WinerO.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageO4.activeSelf && imageO5.activeSelf && imageO6.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(0, 0, 0);
			WinerO.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageO7.activeSelf && imageO8.activeSelf && imageO9.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(0, -160, 0);
			WinerO.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageO1.activeSelf && imageO5.activeSelf && imageO9.activeSelf && Pwin == 0) {
			redline1.transform.localScale = new Vector3(1.35f, 1, 1);
			redline1.transform.localPosition = new Vector3(0, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, -45));
			WinerO.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageO3.activeSelf && imageO5.activeSelf && imageO7.activeSelf && Pwin == 0) {
			redline1.transform.localScale = new Vector3(1.35f, 1, 1);
			redline1.transform.localPosition = new Vector3(0, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, 45));
			WinerO.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageO1.activeSelf && imageO4.activeSelf && imageO7.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(-160, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, 90));
			WinerO.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageO2.activeSelf && imageO5.activeSelf && imageO8.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(0, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, 90));
			WinerO.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		if (imageO3.activeSelf && imageO6.activeSelf && imageO9.activeSelf && Pwin == 0) {
			redline1.transform.localPosition = new Vector3(160, 0, 0);
			redline1.transform.Rotate (new Vector3 (0, 0, 90));
			WinerO.SetActive (true);
			blocclick.SetActive (true);
			redline1.SetActive (true);
			lineFound = 1;
		}

		// Draw test. lineFound == 0 rules out a line found earlier in this call, and Pwin == 0
		// rules out a player win earlier in this tap. The rest requires every cell to hold an X or
		// an O. Only blocclick and Draw are switched on; no line is shown.
		if ((lineFound == 0) && (Pwin == 0) && (imageX1.activeSelf || imageO1.activeSelf) && (imageX2.activeSelf || imageO2.activeSelf) && (imageX3.activeSelf || imageO3.activeSelf) && (imageX4.activeSelf || imageO4.activeSelf) && (imageX5.activeSelf || imageO5.activeSelf) && (imageX6.activeSelf || imageO6.activeSelf) && (imageX7.activeSelf || imageO7.activeSelf) && (imageX8.activeSelf || imageO8.activeSelf) && (imageX9.activeSelf || imageO9.activeSelf)) {
			blocclick.SetActive (true);
			Draw.SetActive (true);
		}
		// lineFound lives only for one call. Clearing it here lets the next call's draw test start
		// from no line found.
		lineFound = 0;
	}

	/// <summary>
	/// Resets the board and the results for a new game. Every mark is hidden, the three result
	/// objects are hidden, redline1 goes back to no rotation, unit scale and the board centre and
	/// is hidden, and blocclick is switched off. xod, difficulty, Pwin, Prov and lewel are left as
	/// they are.
	/// </summary>
	public void newgame ()
	{ 		//очищаем поле для новой игры // clean up the field for a new the game

		// Cleared here as well, although Win() already ends every call with lineFound at 0.
		lineFound = 0;
		// Hiding both marks of each cell is what empties it, since a cell's state is only which of
		// its two marks is active.
		imageX1.SetActive (false);
		imageX2.SetActive (false);
		imageX3.SetActive (false);
		imageX4.SetActive (false);
		imageX5.SetActive (false);
		imageX6.SetActive (false);
		imageX7.SetActive (false);
		imageX8.SetActive (false);
		imageX9.SetActive (false);
		imageO1.SetActive (false);
		imageO2.SetActive (false);
		imageO3.SetActive (false);
		imageO4.SetActive (false);
		imageO5.SetActive (false);
		imageO6.SetActive (false);
		imageO7.SetActive (false);
		imageO8.SetActive (false);
		imageO9.SetActive (false);
		WinerO.SetActive (false);
		WinerX.SetActive (false);
		Draw.SetActive (false);
		// Rotation is set outright here because Win() turns the line with relative Rotate calls.
		// Without this, a vertical line in a later game would add its 90 degrees to a diagonal's
		// leftover 45.
		redline1.transform.rotation = Quaternion.identity;
		redline1.transform.localScale = new Vector3(1, 1, 1);
		redline1.transform.localPosition = new Vector3(0, 0, 0);
		redline1.SetActive (false);
		blocclick.SetActive (false);
	}
}

using UnityEngine;
public partial class XO1 : MonoBehaviour
{
    public GameObject imageX1;
    public GameObject imageX2;
    public GameObject imageX3;
    public GameObject imageX4;
    public GameObject imageX5;
    public GameObject imageX6;
    public GameObject imageX7;
    public GameObject imageX8;
    public GameObject imageX9;
    public GameObject imageO1;
    public GameObject imageO2;
    public GameObject imageO3;
    public GameObject imageO4;
    public GameObject imageO5;
    public GameObject imageO6;
    public GameObject imageO7;
    public GameObject imageO8;
    public GameObject imageO9;
    public GameObject WinerX;
    public GameObject WinerO;
    public GameObject Draw;
    public GameObject MainMenu;
    public GameObject Game1;
    public GameObject InfoMe;
    public GameObject HomeBottom;
    public GameObject ChangePlayer1;
    public GameObject blocclick;
    public GameObject redline1;
    // Set to 1 by a line in Win(), so that a win on the last cell is not also a draw; newgame sets it back to 0.
    int lineFound;
}

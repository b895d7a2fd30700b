/*
 * Lists the objects and colours that the day and night theme handlers set. The scene gives each
 * GameObject field its own object named NightMod.field, and only the object behind Camera carries
 * a Camera, whose background the themes change.
 */
using UnityEngine;
public partial class NightMod : MonoBehaviour
{
    // The scene objects that the two themes tint.
    public GameObject Camera;
    public GameObject FonScrollMenu;
    public GameObject OnePlayer;
    public GameObject TwoPlayers;
    public GameObject InfoMe;
    public GameObject HomeBottom;
    public GameObject Difficulty;
    public GameObject EasyD;
    public GameObject NormalD;
    public GameObject HardD;
    public GameObject X;
    public GameObject O;
    public GameObject X1;
    public GameObject O1;
    public GameObject YPF1;
    public GameObject YPF2;
    public GameObject NG1;
    public GameObject NG2;
    public GameObject WinX1;
    public GameObject WinO1;
    public GameObject WinX2;
    public GameObject WinO2;
    public GameObject Draw1;
    public GameObject Draw2;
    public GameObject EasyW;
    public GameObject NormalW;
    public GameObject HardW;
    public GameObject DC;
    public GameObject GamePanel1;
    public GameObject GamePanel2;
    public GameObject Pole;
    /// <summary>
    /// The night handler shows SunBottom and hides NightBottom, and Start does the reverse.
    /// </summary>
    public GameObject SunBottom;
    public GameObject NightBottom;
    public GameObject DCInInfo;
    // The theme colours, set by NightColor and Start.
    public Color BlueColor;
    public Color DarkColor;
    public Color RedColor;
    public Color WhiteColor;
    public Color DCColor;
}

/*
 * Switches the menu and game screens between two colour themes by writing colours directly into
 * the components of many referenced objects. Start paints the light theme once, when Unity starts
 * this component: a white background, red buttons and marks, a grey DCInInfo, and only the night
 * button visible. NightColor repaints the same objects with a dark background and blue elements,
 * then swaps the night button for the sun button. Both methods write the shared colour fields, and
 * every referenced object must be assigned or the call fails partway.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class NightMod : MonoBehaviour
{
    /// <summary>
    /// Builds its two colours on every call and assigns them without checking the current theme, so
    /// a second call repaints the same values.
    /// </summary>
    public void NightColor()
    {
       // Vector4 converts implicitly to Unity's Color, with x, y, z and w as red, green, blue and
       // alpha, each in the range 0 to 1.
       BlueColor = new Vector4(0, 0.6054914f, 1, 1);
       DarkColor = new Vector4(0.1882353f, 0.1882353f, 0.1882353f, 1);
       Camera.GetComponent<Camera>().backgroundColor = DarkColor;
       FonScrollMenu.GetComponent<Image>().color = DarkColor;
       OnePlayer.GetComponent<Image>().color = BlueColor;
       TwoPlayers.GetComponent<Image>().color = BlueColor;
       InfoMe.GetComponent<Image>().color = BlueColor;
       HomeBottom.GetComponent<Image>().color = BlueColor;
       Difficulty.GetComponent<Image>().color = BlueColor;
       EasyD.GetComponent<Image>().color = BlueColor;
       NormalD.GetComponent<Image>().color = BlueColor;
       HardD.GetComponent<Image>().color = BlueColor;
       X.GetComponent<Image>().color = BlueColor;
       O.GetComponent<Image>().color = BlueColor;
       X1.GetComponent<Image>().color = BlueColor;
       O1.GetComponent<Image>().color = BlueColor;
       YPF1.GetComponent<Image>().color = BlueColor;
       YPF2.GetComponent<Image>().color = BlueColor;
       NG1.GetComponent<Image>().color = BlueColor;
       NG2.GetComponent<Image>().color = BlueColor;
       WinX1.GetComponent<Image>().color = BlueColor;
       WinO1.GetComponent<Image>().color = BlueColor;
       WinX2.GetComponent<Image>().color = BlueColor;
       WinO2.GetComponent<Image>().color = BlueColor;
       Draw1.GetComponent<Image>().color = BlueColor;
       Draw2.GetComponent<Image>().color = BlueColor;
       EasyW.GetComponent<Image>().color = BlueColor;
       NormalW.GetComponent<Image>().color = BlueColor;
       HardW.GetComponent<Image>().color = BlueColor;
       DC.GetComponent<Image>().color = BlueColor;
       GamePanel1.GetComponent<Image>().color = BlueColor;
       GamePanel2.GetComponent<Image>().color = BlueColor;
       Pole.GetComponent<Image>().color = BlueColor;
       SunBottom.GetComponent<Image>().color = BlueColor;
       // DCInInfo turns blue here, while Start gives it the separate grey DCColor instead of red.
       DCInInfo.GetComponent<Image>().color = BlueColor;
       // SunBottom was coloured above while still hidden; GetComponent also finds components on
       // inactive objects, so the colour is already set when the button appears.
       NightBottom.SetActive(false);
       SunBottom.SetActive(true);
    }
    public void Start()
    {
        // Channels are given on a 0 to 255 scale and divided by 255f: 230f / 255f is about 0.902,
        // 33f / 255f about 0.129, and 23f / 255f about 0.090.
        RedColor = new Vector4(230f / 255f, 33f / 255f, 23f / 255f, 1);
        WhiteColor = new Vector4(1, 1, 1, 1);
        DCColor = new Vector4(0.3333333f, 0.3333333f, 0.3333333f, 1);
        Camera.GetComponent<Camera>().backgroundColor = WhiteColor;
        FonScrollMenu.GetComponent<Image>().color = WhiteColor;
        OnePlayer.GetComponent<Image>().color = RedColor;
        TwoPlayers.GetComponent<Image>().color = RedColor;
        InfoMe.GetComponent<Image>().color = RedColor;
        HomeBottom.GetComponent<Image>().color = RedColor;
        Difficulty.GetComponent<Image>().color = RedColor;
        EasyD.GetComponent<Image>().color = RedColor;
        NormalD.GetComponent<Image>().color = RedColor;
        HardD.GetComponent<Image>().color = RedColor;
        X.GetComponent<Image>().color = RedColor;
        O.GetComponent<Image>().color = RedColor;
        X1.GetComponent<Image>().color = RedColor;
        O1.GetComponent<Image>().color = RedColor;
        YPF1.GetComponent<Image>().color = RedColor;
        YPF2.GetComponent<Image>().color = RedColor;
        NG1.GetComponent<Image>().color = RedColor;
        NG2.GetComponent<Image>().color = RedColor;
        WinX1.GetComponent<Image>().color = RedColor;
        WinO1.GetComponent<Image>().color = RedColor;
        WinX2.GetComponent<Image>().color = RedColor;
        WinO2.GetComponent<Image>().color = RedColor;
        Draw1.GetComponent<Image>().color = RedColor;
        Draw2.GetComponent<Image>().color = RedColor;
        EasyW.GetComponent<Image>().color = RedColor;
        NormalW.GetComponent<Image>().color = RedColor;
        HardW.GetComponent<Image>().color = RedColor;
        DC.GetComponent<Image>().color = RedColor;
        GamePanel1.GetComponent<Image>().color = RedColor;
        GamePanel2.GetComponent<Image>().color = RedColor;
        Pole.GetComponent<Image>().color = RedColor;
        DCInInfo.GetComponent<Image>().color = DCColor;
        // NightBottom is tinted red here, while SunBottom keeps its colour until NightColor paints
        // it blue.
        NightBottom.GetComponent<Image>().color = RedColor;
        SunBottom.SetActive(false);
        NightBottom.SetActive(true);
    }
}

using UnityEngine;
public partial class PopupList : MonoBehaviour
{
    public GameObject List;
    public GameObject botton;
    public GameObject botton2;
    public GameObject DarkPanel;
    // How far the current slide has gone, from 0 to 1 and on; SetS sets it back to 0.
    float progress;
}

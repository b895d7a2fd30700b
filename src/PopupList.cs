/*
 * Slides the List object between two position pairs: SetS flips the state S and restarts progress,
 * and Update moves List each frame toward the chosen target.
 */
using UnityEngine;
public partial class PopupList : MonoBehaviour
{
    public Vector3 fromPosition = Vector3.zero;
    public Vector3 toPosition = Vector3.one;
    public Vector3 fromPosition2 = Vector3.zero;
    public Vector3 toPosition2 = Vector3.one;
    public float speed = 1;
    public int S = 3;
    public void Update()
    {
        // Vector3.Lerp clamps progress to 1, so with speed 1, List is halfway after 0.5 s and
        // stays on its target after 1 s; the starting value S == 3 moves nothing.
        if (S == 1)
        {
            progress += Time.deltaTime * speed;
            List.transform.position = Vector3.Lerp(fromPosition, toPosition, progress);
        }
        if (S == 0)
        {
            progress += Time.deltaTime * speed;
            List.transform.position = Vector3.Lerp(fromPosition2, toPosition2, progress);
        }
    }
    public void SetS()
    {
        if (S == 0 | S == 3)
        {
            progress = 0;
            S = 1;
            botton.SetActive(true);
            botton2.SetActive(true);
            DarkPanel.SetActive(true);
        }else
        {
            progress = 0;
            S = 0;
            botton.SetActive(false);
            botton2.SetActive(false);
            DarkPanel.SetActive(false);
        }
    }
}

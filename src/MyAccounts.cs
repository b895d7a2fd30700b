/*
 * Each public method takes no arguments, can be hooked to a UI button, and passes one fixed web
 * address to Application.OpenURL, which opens it outside the app; the class keeps no state.
 */
using UnityEngine;

public class MyAccounts : MonoBehaviour
{
    public void myvkbottom()
    {
        Application.OpenURL("https://vk.com/example_user/");
    }
    public void myyoutubebottom()
    {
        Application.OpenURL("https://www.youtube.com/channel/CHANNEL_ID?view_as=subscriber");
    }
    public void tiktokbottom()
    {
        Application.OpenURL("https://www.tiktok.com/@example_user");
    }
    public void yandexmbottom()
    {
        Application.OpenURL("https://yasobe.ru/na/example_user");
    }
    public void myinstabottom()
    {
        Application.OpenURL("https://www.instagram.com/example_user/");
    }
    public void mywebsitebottom()
    {
        Application.OpenURL("https://example-user.example/");
    }
}

using UnityEngine;

public class SceneCtrl
{
    public const string SCENE_LOGIN = "Login";   // 登录场景

    public static void ToLogin()
    {
        Application.LoadLevel(SCENE_LOGIN);
    }
}

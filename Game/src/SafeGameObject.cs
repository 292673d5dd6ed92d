using UnityEngine;

public class SafeGameObject
{
    // 对象存在且状态不同时才设置
    public static void SetActiveSafe(GameObject go, bool active)
    {
        if (go != null && go.activeSelf != active)
        {
            go.SetActive(active);
        }
    }
}

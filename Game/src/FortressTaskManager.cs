using UnityEngine;

public class FortressTaskManager : MonoBehaviour
{
    public static FortressTaskManager instance
    {
        get
        {
            return MonoInstancePool.getInstance<FortressTaskManager>();
        }
    }

    // 停止任务计时
    public void StopTaskTimer()
    {
        CancelInvoke("TaskTimer");
    }
}

using UnityEngine;

public class VipCtrlByUISence : MonoBehaviour
{

    public static bool isShow = false;

	// Use this for initialization
	void Start () {
        if (isShow)
        {
            // Cleared before showing, so one flag set gives one message.
            isShow = false;
            VipDataManager.instance.showBuyVipSuccess();
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

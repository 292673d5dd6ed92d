using UnityEngine;

/// <summary>
/// The tip dialog. There are no UI prefabs: the tip shown (its text and callbacks) is kept and
/// logged, and OnClickOK / OnClickCancel close it and run the callback.
/// </summary>
public class UITipManager
{
    public delegate void DelOnClick();

    public static readonly UITipManager instance = new UITipManager();

    public string tipText = null;   // 当前显示的提示, null 为没有
    private DelOnClick mOnOK;
    private DelOnClick mOnCancel;

    // text 可以是文字表的 key 或直接的文字
    public void ShowNormal(string text)
    {
        ShowNormal(text, null, null);
    }

    public void ShowNormal(string text, DelOnClick onOK, DelOnClick onCancel)
    {
        tipText = TextDataManager.GetText(text);
        mOnOK = onOK;
        mOnCancel = onCancel;
        Debug.Log("Tip : " + tipText);
    }

    public void showVipTip(int vipLevel, DelOnClick onOK)
    {
        ShowNormal(string.Format(TextDataManager.GetText("TIP_VIP_LEVEL_UP"), vipLevel), onOK, null);
    }

    public void OnClickOK()
    {
        Close(mOnOK);
    }

    public void OnClickCancel()
    {
        Close(mOnCancel);
    }

    private void Close(DelOnClick callback)
    {
        tipText = null;
        mOnOK = null;
        mOnCancel = null;
        if (callback != null)
        {
            callback();
        }
    }

    // 没有等待界面, 只记录
    public static void HideWaitPanel()
    {
        Debug.Log("HideWaitPanel");
    }
}

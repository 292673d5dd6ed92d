using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's settings from Resources/GameSettings (key=value lines): the channel id and the
/// game server's address.
/// </summary>
public class ChannelMgr
{
    private static ChannelMgr mInstance;
    private Dictionary<string, string> mSettings = new Dictionary<string, string>();

    public static ChannelMgr GetInstance()
    {
        if (mInstance == null)
        {
            mInstance = new ChannelMgr();
        }

        return mInstance;
    }

    private ChannelMgr()
    {
        TextAsset asset = Resources.Load("GameSettings") as TextAsset;
        foreach (string line in asset.text.Split('\n'))
        {
            int index = line.IndexOf('=');
            if (index > 0)
            {
                mSettings[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
            }
        }
    }

    public string getChannelId()
    {
        return mSettings["channelId"];
    }

    public string getServerUrl()
    {
        return mSettings["serverUrl"];
    }
}

using UnityEngine;
using System;

public class GlobalFunc
{
    public static int GetNewHeroPropertyNameLen()
    {
        return GlobalData.NewHeroPropertyName.Length;
    }

    public static string GetNewHeroPropertyName(int index)
    {
        return GlobalData.NewHeroPropertyName[index];
    }

    // 玩家名: 没有设置名字时用 guid
    public static string GetPlayerName(int guid, string userName)
    {
        if (string.IsNullOrEmpty(userName))
        {
            return guid.ToString();
        }

        return userName;
    }

    // 今天的日期 yyyyMMdd
    public static int GetMyDate()
    {
        DateTime now = DateTime.Now;
        return now.Year * 10000 + now.Month * 100 + now.Day;
    }

    // 当前 Unix 时间(秒)
    public static long getNowTimestamp2()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>
    /// Gives an award to the player: type 8 is gold when item is 1, else diamond; any other type
    /// is counted per type and item. bShow logs it (there is no award panel); parent is the panel's
    /// parent object.
    /// </summary>
    public static void GetAward(int type, int item, int number, bool bShow, GameObject parent, GlobalDef.RewordType rewordType)
    {
        UserData userData = UserData.instance;
        if (type == 8)
        {
            if (item == 1)
            {
                userData.gold += number;
            }
            else
            {
                userData.diamond += number;
            }
        }
        else
        {
            string key = type + "_" + item;
            int old;
            userData.items.TryGetValue(key, out old);
            userData.items[key] = old + number;
        }

        if (bShow)
        {
            Debug.Log("GetAward " + rewordType + " : type " + type + ", item " + item + ", number " + number);
        }
    }
}

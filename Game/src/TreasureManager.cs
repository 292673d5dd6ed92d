using UnityEngine;
using System.Collections.Generic;

// 密室宝藏
public class TreasureManager
{
    public class TreasureData
    {
        public int id;
        public string name = string.Empty;
        public string icon = string.Empty;

        public string GetName()
        {
            return name;
        }

        public string GetIcon()
        {
            return icon;
        }
    }

    private static Dictionary<int, TreasureData> mDatas = new Dictionary<int, TreasureData>();

    public static TreasureData GetData(int id)
    {
        TreasureData data;
        if (!mDatas.TryGetValue(id, out data))
        {
            data = new TreasureData();
            data.id = id;
            mDatas.Add(id, data);
        }

        return data;
    }
}

using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A static table from a csv text asset in Resources: the first row names the columns, the first
/// column is the id. A table without a data file is empty.
/// </summary>
public class csvDataParent
{
    private Dictionary<string, int> mColumns = new Dictionary<string, int>();
    private Dictionary<int, int> mRows = new Dictionary<int, int>();
    private string[,] mData = new string[0, 0];

    protected csvDataParent(string fileName)
    {
        TextAsset asset = Resources.Load(fileName) as TextAsset;
        if (asset == null)
        {
            return;
        }

        List<string[]> lines = new List<string[]>();
        foreach (string line in asset.text.Split('\n'))
        {
            if (line.Trim().Length > 0)
            {
                lines.Add(line.Trim().Split(','));
            }
        }

        string[] header = lines[0];
        for (int c = 0; c < header.Length; c++)
        {
            mColumns[header[c]] = c;
        }

        mData = new string[lines.Count - 1, header.Length];
        for (int r = 1; r < lines.Count; r++)
        {
            for (int c = 0; c < header.Length && c < lines[r].Length; c++)
            {
                mData[r - 1, c] = lines[r][c];
            }

            mRows[int.Parse(lines[r][0])] = r - 1;
        }
    }

    public int num()
    {
        return mData.GetLength(0);
    }

    public string[,] getDataArray()
    {
        return mData;
    }

    // 没有这一行或这一列时返回空串
    public string getStr(int id, string column)
    {
        int row, col;
        if (mRows.TryGetValue(id, out row) && mColumns.TryGetValue(column, out col))
        {
            return mData[row, col] ?? string.Empty;
        }

        return string.Empty;
    }

    // 没有这一行或这一列时返回 0
    public int getInt(int id, string column)
    {
        int value;
        int.TryParse(getStr(id, column), out value);
        return value;
    }
}

/// <summary>
/// A table loaded once, from the csv named like the class.
/// </summary>
public class csvDataInstance<T> : csvDataParent where T : csvDataParent, new()
{
    private static T mInstance;

    protected csvDataInstance() : base(typeof(T).Name)
    {
    }

    public static T Instance()
    {
        if (mInstance == null)
        {
            mInstance = new T();
        }

        return mInstance;
    }
}

public class StaticVip : csvDataInstance<StaticVip> { }         // VIP 表
public class StaticVip_TW : csvDataInstance<StaticVip_TW> { }   // VIP 表 繁体
public class StaticVip_en : csvDataInstance<StaticVip_en> { }   // VIP 表 英文
public class StaticEquipment : csvDataInstance<StaticEquipment> { } // 装备
public class StaticHero : csvDataInstance<StaticHero> { }       // 武将
public class StaticPotion : csvDataInstance<StaticPotion> { }   // 药水
public class StaticFashion : csvDataInstance<StaticFashion> { } // 时装
public class StaticMaterial : csvDataInstance<StaticMaterial> { } // 材料
public class StaticShop : csvDataInstance<StaticShop> { }       // 商店(充值商品)

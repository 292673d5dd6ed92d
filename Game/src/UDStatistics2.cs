/*
 * Keeps a local log of diamond and gold income and expense and of experience gains, stored as JSON
 * in PlayerPrefsX under the PRO_UDSTATISTICS2 key. The data is one JSON object in which each
 * category key maps to an object keyed by date string, and each date holds an array of record
 * objects. ReadData loads and prunes that object, AddRecord appends one record and saves by
 * default, and SaveData writes the whole object back. Only DATA_VALID_COUNT date keys per category
 * are kept, and pruning happens only when data is read.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UDStatistics2 : MonoBehaviour
{
    /// <summary>
    /// Root of all stored records; null means nothing has been recorded yet and serializes as "{}".
    /// </summary>
    private LitJson.JSONClass m_jsonData;

    public static UDStatistics2 instance
    {
        get
        {
            return MonoInstancePool.getInstance<UDStatistics2>();
        }
    }

    private const string DICT_KEY_DIAMONDINCOME = "diamondIncome";
    private const string DICT_KEY_DIAMONDEXPENSE = "diamondExpense";
    private const string DICT_KEY_GOLDINCOME = "goldIncome";
    private const string DICT_KEY_GOLDEXPENSE = "goldExpense";
    private const string DICT_KEY_EXPINCOME = "expIncome";

    private const string RECORD_KEY_TIME = "time";
    private const string RECORD_KEY_CHANNEL = "channel";
    private const string RECORD_KEY_UID = "uid";
    private const string RECORD_KEY_LEVEL = "level";
    private const string RECORD_KEY_VIP = "vip";
    private const string RECORD_KEY_MODULE = "module";
    private const string RECORD_KEY_SUBMODULE = "subModule";
    private const string RECORD_KEY_NUM = "num";

    /// <summary>
    /// Number of date keys kept per category when data is read.
    /// </summary>
    private const int DATA_VALID_COUNT = 3;

    private void InitData()
    {
        m_jsonData = null;
    }

    public void ReadData()
    {
        // Clears the in-memory data first, so a missing key or unparsable JSON leaves it null
        // instead of keeping earlier records.
        InitData();

        string proKey = UserDataDef.UserProName[(int)UserData.UserPro.PRO_UDSTATISTICS2];
        if (PlayerPrefsX.hasKey(proKey))
        {
            string dataJson = PlayerPrefsX.GetString(proKey, string.Empty);
            try
            {
                m_jsonData = LitJson.JSONNode.Parse(dataJson).AsObject;
            }
            catch(Exception)
            {
                Debug.LogError("wlsswz_log UDStatistics2 read data Error!");
            }

            // Pruning runs only here, so records added during a session can exceed the limit until
            // the next read.
            CheckData();
        }
    }

    private void GetJson2Dict(LitJson.JSONClass json, Dictionary<int, List<string>> dict)
    {
        if (json != null)
        {
            for (int i = 0; i < json.Count; i++)
            {
                string key = json.key(i);
                int dictKey = 0;
                if (int.TryParse(key, out dictKey))
                {
                    List<string> list = new List<string>();

                    LitJson.JSONArray array = json[key].AsArray;
                    for (int j = 0; j < array.Count; j++)
                    {
                        LitJson.JSONNode node = array[j];
                        list.Add(node);
                    }

                    dict.Add(dictKey, list);
                }
            }
        }
    }

    /// <summary>
    /// When bWrite is false the value is only staged in PlayerPrefsX, so callers can batch several
    /// updates before a single Save.
    /// </summary>
    public void SaveData(bool bWrite = true)
    {
        string proKey = UserDataDef.UserProName[(int)UserData.UserPro.PRO_UDSTATISTICS2];
        string dataJson = GetJsonString();
        PlayerPrefsX.SetString(proKey, dataJson);

        if (bWrite)
        {
            PlayerPrefsX.Save();
        }
    }

    public string GetJsonString()
    {
        if (m_jsonData != null)
            return m_jsonData.ToString();

        return "{}";
    }

    private LitJson.JSONClass GetDict2Json(Dictionary<int, List<string>> dict)
    {
        bool bHaveData = false;
        LitJson.JSONClass jsonClass = new LitJson.JSONClass();

        foreach (var kvp in dict)
        {
            LitJson.JSONArray jsonArray = new LitJson.JSONArray();
            List<string> listData = kvp.Value;
            for (int i = 0; i < listData.Count; i++)
            {
                jsonArray.Add(listData[i]);
                bHaveData = true;
            }

            jsonClass.Add(kvp.Key.ToString(), jsonArray);
        }

        if (bHaveData)
            return jsonClass;

        return null;
    }

    /************************************************************************/
    /* 注意 : 
     *   1、调用此函数后 保存数据
     *   2、担心数据过多 需要断段累计后统一保存    
     ************************************************************************/
    public void AddRecord(GlobalDef.UIState uiState, int subMode, GlobalDef.ItemType itemType, bool bIncome, int num, bool bSave = true)
    {
        // Zero amounts are skipped silently and negative ones are logged and dropped, so every
        // stored num is positive.
        if (num == 0)
            return;

        if (num < 0)
        {
            Debug.LogError("UDStatistics2 AddRecord -1: " + uiState.ToString());
            return;
        }

        // Records are grouped by this date, which becomes the string key under each category.
        int date = GlobalFunc.GetMyDate();
        LitJson.JSONClass jsonValue = new LitJson.JSONClass();
        
        long nowTimestamp = GlobalFunc.getNowTimestamp2(); 
        jsonValue.Add(RECORD_KEY_TIME, new LitJson.JSONData(nowTimestamp.ToString())); 
        // The channel is stored as the string "1" followed by the channel id.
        jsonValue.Add(RECORD_KEY_CHANNEL, "1" + ChannelMgr.GetInstance().getChannelId());
        jsonValue.Add(RECORD_KEY_UID, new LitJson.JSONData(UserData.instance.guid));
        jsonValue.Add(RECORD_KEY_LEVEL, new LitJson.JSONData(HeroManager.instance.getMainHero().level));
        jsonValue.Add(RECORD_KEY_VIP, new LitJson.JSONData(UserData.instance.vipLevel));
        jsonValue.Add(RECORD_KEY_MODULE, new LitJson.JSONData((int)uiState));
        jsonValue.Add(RECORD_KEY_SUBMODULE, new LitJson.JSONData(subMode));
        jsonValue.Add(RECORD_KEY_NUM, new LitJson.JSONData(num));

        string dictKey = null;
        // Picks the category: diamond and gold are split by bIncome, so a diamond spend with
        // bIncome false goes to diamondExpense, while team experience always goes to expIncome
        // whatever bIncome is. Any other item type stores nothing, but the save below still runs
        // when bSave is set.
        switch (itemType)
        {
            case GlobalDef.ItemType.ITEM_DIAMOND:
                dictKey = bIncome ? DICT_KEY_DIAMONDINCOME : DICT_KEY_DIAMONDEXPENSE;
                break;

            case GlobalDef.ItemType.ITEM_GOLD:
                dictKey = bIncome ? DICT_KEY_GOLDINCOME : DICT_KEY_GOLDEXPENSE;
                break;

            case GlobalDef.ItemType.ITEM_TEAM_EXP:
                dictKey = DICT_KEY_EXPINCOME;
                break;
        }

        if (dictKey != null)
        {
            Add(dictKey, date.ToString(), jsonValue);
        }

        if (bSave)
        {
            SaveData();
        }
    }

    private void Add(Dictionary<int, List<string>> dict, int _key, string dataStr)
    {
        if (dict.ContainsKey(_key))
        {
            List<string> oldList = dict[_key];
            oldList.Add(dataStr);
        }
        else
        {
            List<string> newList = new List<string>();
            newList.Add(dataStr);
            dict.Add(_key, newList);
        }
    }

    /// <summary>
    /// Appends a record under its category and then its date, creating the root, the category
    /// object or the date array on first use.
    /// </summary>
    private void Add(string dict, string dateStr, LitJson.JSONClass json)
    {
        if (m_jsonData == null)
            m_jsonData = new LitJson.JSONClass();

        if (m_jsonData.hasKey(dict))
        {
            LitJson.JSONClass dictJson = m_jsonData[dict].AsObject;
            if (dictJson.hasKey(dateStr))
            {
                LitJson.JSONArray oldArray = dictJson[dateStr].AsArray;
                oldArray.Add(json);
            }
            else
            {
                LitJson.JSONArray newArray = new LitJson.JSONArray();
                newArray.Add(json);
                dictJson.Add(dateStr, newArray);
            }
        }
        else
        {
            LitJson.JSONClass dictJson = new LitJson.JSONClass();
            m_jsonData.Add(dict, dictJson);

            LitJson.JSONArray newArray = new LitJson.JSONArray();
            dictJson.Add(dateStr, newArray);
            newArray.Add(json);
        }
    }

    /// <summary>
    /// Drops all records and saves, which leaves "{}" in PlayerPrefsX.
    /// </summary>
    public void ClearData()
    {
        InitData();
        SaveData();
    }

    private void CheckData()
    {
        // Each top-level value is a category object, and each is pruned on its own.
        if (m_jsonData != null)
        {
            for(int i=0;i<m_jsonData.Count;i++)
            {
                CheckData(m_jsonData[i].AsObject);
            }
        }
    }

    private void CheckData(Dictionary<int, List<string>> dict)
    {
        if (dict.Count > DATA_VALID_COUNT)//判断保存的数据是否过多
        {
            //按照日期顺序排序
            List<int> listKey = new List<int>();
            foreach (var kvp in dict)
            {
                listKey.Add(kvp.Key);
            }

            listKey.Sort();

            //删除历史数据 保留最近 DATA_VALID_COUNT 条
            int removeCount = dict.Count - DATA_VALID_COUNT;
            for (int i = 0; i < removeCount; i++)
            {
                dict.Remove(listKey[i]);
            }
        }
    }

    private void CheckData(LitJson.JSONClass json)
    {
        // Date keys are sorted as strings and removed from the front of that order until
        // DATA_VALID_COUNT remain; five dates with a limit of 3 give removeCount 2, so the first
        // two keys in sort order are dropped.
        if (json != null && json.Count > DATA_VALID_COUNT)
        {
            List<string> listKey = new List<string>();
            for(int i=0;i<json.Count;i++)
            {
                listKey.Add(json.key(i));
            }

            listKey.Sort();
            int removeCount = json.Count - DATA_VALID_COUNT;
            for (int i = 0; i < removeCount; i++)
            {
                json.Remove(listKey[i]);
            }
        }
    }
}

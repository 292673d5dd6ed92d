using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Texts of the current language from Resources/TextData (tab separated: key, cn, tw, en). The
/// language starts as the system's and can be changed at run time.
/// </summary>
public class TextDataManager
{
    public static SystemLanguage currentLanguage = Application.systemLanguage;

    private static Dictionary<string, string[]> mTexts;

    public static bool IsCurrentLanguageTW()
    {
        return currentLanguage == SystemLanguage.ChineseTraditional;
    }

    public static bool IsCurrentLanguageEN()
    {
        return currentLanguage == SystemLanguage.English;
    }

    // 没有这个 key 时返回 key 本身, 所以也可以直接传文字
    public static string GetText(string key)
    {
        if (mTexts == null)
        {
            mTexts = new Dictionary<string, string[]>();
            TextAsset asset = Resources.Load("TextData") as TextAsset;
            foreach (string line in asset.text.Split('\n'))
            {
                string[] cols = line.TrimEnd('\r').Split('\t');
                if (cols.Length == 4)
                {
                    mTexts[cols[0]] = cols;
                }
            }
        }

        string[] texts;
        if (!mTexts.TryGetValue(key, out texts))
        {
            return key;
        }

        return texts[IsCurrentLanguageTW() ? 2 : IsCurrentLanguageEN() ? 3 : 1];
    }

    public static string GetStrFromStaticData(csvDataParent table, int id, string column)
    {
        return table.getStr(id, column);
    }
}

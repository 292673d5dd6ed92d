using UnityEngine;

// 装备材料
public class EquipMatItem
{
    public static string GetName(int item)
    {
        return TextDataManager.GetStrFromStaticData(StaticMaterial.Instance(), item, "name");
    }
}

/*
 * Manages VIP rewards and perks. addReward reads four reward entries for a level from a VIP table,
 * records the level as drawn in PlayerPrefsX and grants the entries through draw. showTip shows
 * pending VIP level-ups one tip at a time, and each tip's click goes through btnClick to the next
 * one. The static helpers turn UserData.instance.vipLevel into perk thresholds and table lookups,
 * and the table is chosen by the current language.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One reward entry: the item id, the reward type and the quantity, read from the columns rewardN,
/// typeN and numN.
/// </summary>
public class VipReward
{
	public int item;
	public int type;
	public int number;
}

public class VipDataManager : MonoBehaviour {

	public bool isVip = false ;
	public bool isDrawed = false;
	public bool showReward = false;

	/// <summary>
	/// Resolved through MonoInstancePool on every access, and getInstance returns this same
	/// property.
	/// </summary>
	public static VipDataManager instance
	{
		get 
		{
			return MonoInstancePool.getInstance<VipDataManager>(true, null);
		}
	}

	public static VipDataManager getInstance()
	{
		return instance;
	}

	/// <summary>
	/// The table is chosen on every access, so a language change applies to the next lookup: TW
	/// first, then EN, otherwise the default table.
	/// </summary>
	public static csvDataParent staticData
	{
		get
		{
			if( TextDataManager.IsCurrentLanguageTW() )
			{
				return StaticVip_TW.Instance();
			}
			else if( TextDataManager.IsCurrentLanguageEN() )
			{
				return StaticVip_en.Instance();
			}
			
			return StaticVip.Instance();
		}
	}

	// Use this for initialization
	void Start () {

	}
	
	void OnDestroy () 
	{

	}

	public void addReward(int vipLevel)
	{
		isDrawed = true;
		showReward = true;

		List<VipReward> vipReward = new List<VipReward>();

		
		// i runs from 1 to 4 and reads reward1 to reward4, type1 to type4 and num1 to num4 from
		// the row keyed by vipLevel.
		for (int i=1; i<5; i++)
		{
			VipReward reward = new VipReward();
			reward.item = staticData.getInt(vipLevel, "reward"+i); 
			reward.type = staticData.getInt(vipLevel, "type"+i); 
			reward.number = staticData.getInt(vipLevel, "num"+i); 
			vipReward.Add(reward);
		}

		// Records the level as drawn with value 2 before granting, so level 3 is stored under the
		// key draw_vip_3.
		PlayerPrefsX.SetInt("draw_vip_"+vipLevel,2);
		draw(vipReward);

	}

	public void showBuyVipSuccess()
	{
		// Acts only when at least one level-up is pending, and clears isVipUp before the first
		// tip.
		if (UserData.instance.vipLevelUpNumber > 0)
		{
			UserData.instance.isVipUp = false;
			showTip();
		}
	}

	private void btnClick()
	{
		UnityEngine.Debug.Log("OK");
		// Invoke calls showTip by name after half a second, so renaming showTip breaks the chain.
		this.Invoke("showTip", 0.5f);
	}

	private void showTip()
	{
		int playerVIPLevelUpNumber = UserData.instance.vipLevelUpNumber;
		UnityEngine.Debug.Log("show vip level up number" + playerVIPLevelUpNumber);
		int playerVIPLevel = UserData.instance.vipLevel;
		// Tips go oldest level first. With vipLevel 5 and 3 pending, the tip shows level 3, leaves
		// 2 pending and passes btnClick as the callback. When only 1 is pending, it shows level 5
		// with no callback and the counter drops to 0.
		if (playerVIPLevelUpNumber - 1 > 0)
		{
			UserData.instance.vipLevelUpNumber = playerVIPLevelUpNumber - 1;
			UITipManager.instance.showVipTip(playerVIPLevel - playerVIPLevelUpNumber + 1, new UITipManager.DelOnClick(this.btnClick));
		}
		else
		{
			UserData.instance.vipLevelUpNumber = playerVIPLevelUpNumber - 1;
			UITipManager.instance.showVipTip(playerVIPLevel - playerVIPLevelUpNumber + 1, null);
		}
	}

	public void draw(List<VipReward> vipReward)
	{
		for (int i=0; i<vipReward.Count; i++)
		{
	        // Grants each entry by type, item and number, tagged as a VIP level-up reward.
	        GlobalFunc.GetAward(vipReward[i].type, vipReward[i].item, vipReward[i].number, true,null, GlobalDef.RewordType.VIP_LEVELUP);
		}
	}

	public void setIsVip(bool b)
	{
		isVip = b;
	}

	//取得获得物品的名字
	private string getItemLabelName(int item, int type)
	{
		string labelName = string.Empty;
		// Empty cases and unknown types give an empty string. Type 8 gives the gold name when item
		// is 1 and the diamond name for any other item.
		switch(type)
		{
		case 4: { break; }
		case 1: { labelName = TextDataManager.GetStrFromStaticData(StaticEquipment.Instance(), item, "name"); break; } // 装备
		case 12: { break; }
		case 9: { break; }
		case 8: 
		{
			if(item == 1)
			{
				labelName = TextDataManager.GetText("UI_TEXT_ITEM_NAME_GOLD");
			}
			else
			{
				labelName = TextDataManager.GetText("UI_TEXT_ITEM_NAME_DIAMOND");
			}
			break;
		}
		case 5: { labelName = TextDataManager.GetStrFromStaticData(StaticHero.Instance(), item, "name"); break; }
		case 7: { break;} // 一个升级扫荡令
		case 11: { break;} // 两个随机魂石
		case 2: { labelName = EquipMatItem.GetName(item); break; }
		case 0: { break; }
		case 3: { labelName = TextDataManager.GetStrFromStaticData(StaticPotion.Instance(), item, "name"); break; }
		case 6: { break; } // 常规抽卡券
		case 10: { break; } // 体力
		case 16: { labelName = TextDataManager.GetStrFromStaticData(StaticFashion.Instance(), item, "name"); break; }
		case 19: { labelName = TreasureManager.GetData(item).GetName(); break; }
		}
		return labelName;
	}

	//取得获得物品的图片
	private string getItemSpriteName(int item, int type)
	{
		string picName = string.Empty;
		// Uses the same type codes as the label lookup. Fashion items read the icon1 column, and
		// type 8 picks a fixed shop sprite by item.
		switch(type)
		{// 对应getItemObjectName 中的枚举序列
		case 4: { break; }
		case 1: { picName = StaticEquipment.Instance().getStr(item, "icon"); break; } // 装备
		case 12: { break; }
		case 9: { break; }
		case 8: 
		{
			if(item == 1)
			{
				picName = "shop_02";
			}
			else
			{
				picName = "shop_08";
			}
			break;
		}
		case 5: { picName = StaticHero.Instance().getStr(item, "icon"); break; }
		case 7: { break;} // 一个升级扫荡令
		case 11: { break;} // 两个随机魂石
		case 2: { picName = StaticMaterial.Instance().getStr(item, "icon"); break; }
		case 0: { break; }
		case 3: { picName = StaticPotion.Instance().getStr(item, "icon"); break; }
		case 6: { break; } // 常规抽卡券
		case 10: { break; } // 体力
		case 16: { picName = StaticFashion.Instance().getStr(item, "icon1"); break; }
		case 19: { picName = TreasureManager.GetData(item).GetIcon(); break; }
		}
		return picName;
	}

	public static int GetMaterialBonus()
	{
		int vipLevel = UserData.instance.vipLevel;
		int bonus = 0;
		// Thresholds are checked from the highest down: level 6 and up gives 50, 4 to 5 gives 20,
		// 3 gives 10, and below 3 gives 0.
		if (vipLevel >= 6) 
			bonus = 50;
		else if (vipLevel >= 4)
			bonus = 20;
		else if (vipLevel >= 3)
			bonus = 10;
		return bonus;
	}

	public static bool GetDropGoldBonus()
	{ 
		return UserData.instance.vipLevel>= 4; 
	}
	
	public static bool GetDropDiamondBonus()
	{ 
		return UserData.instance.vipLevel >= 7; 
	}
	
	public static bool GetClearLevelEnabled()
	{
		// Overseas builds have this enabled at any VIP level.
		return GlobalData.bOverseas || UserData.instance.vipLevel >= 2;
	}

	public static int GetDailyTaskAwardFac()
	{
		return UserData.instance.vipLevel >= 3 ? 2 : 1;
	}

	public static bool AutoFightEnabled()
	{ 
		return UserData.instance.vipLevel >= 2; 
	}

	public static bool generalLotterySpecialEnabled()
	{
		return GlobalData.bOverseas || UserData.instance.vipLevel >= 1;
	}

	public static bool generalLotteryEquipmentEnabled()
	{
		return GlobalData.bOverseas || UserData.instance.vipLevel >= 2;
	}

	public static int GetHeadIcon(int _vipLevel)
	{
		return staticData.getInt(_vipLevel, "icon");
	}

	public static int GetHeadFrame(int _vipLevel)
	{
		return staticData.getInt(_vipLevel, "icon_site");
	}

	public static int GetVipLevelByItemType(int _itemID, int _itemType)
	{
		int vipLevel = -1;
		// Scans rows in table order and returns the first level whose entries 1 to 4 match both
		// type and item, or -1 when none does. Column 0 of each row holds the level key.
		int vipNum = staticData.num();
		string[,] vipArray = staticData.getDataArray();
		for(int i = 0; i < vipNum; i++)
		{
			int vl = int.Parse(vipArray[i, 0]);
			for(int k = 1; k < 5; k++)
			{
				int reType = staticData.getInt(vl, "type" + k);
				int reItem = staticData.getInt(vl, "reward" + k);
				if(reType == _itemType && reItem == _itemID)
				{
					vipLevel = vl;
					// This break leaves only the inner loop, and the vipLevel check below then
					// stops the outer loop.
					break;
				}
			}
			if(vipLevel >= 0)
				break;
		}
		return vipLevel;
	}
}

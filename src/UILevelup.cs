/*
 * Shows and buys the current character's next level: the shop row is found by offset from
 * SHOP_ID_LEVEL_1, and once Afford succeeds the character levels up, the select screen refreshes
 * and the panel closes.
 */
using UnityEngine;

// 升级界面, opened over the select screen: buys the current character's next level
public class UILevelup : MonoBehaviour
{
    public const int SHOP_ID_LEVEL_1 = 82;  // 商店中 lv1 ->2 的 id, 之后每级加一
    public UILabel labelPrice;

    public void SetActive(bool active)
    {
        gameObject.SetActive(active);
        ShopItem shopItem = active ? NextLevelItem() : null;
        if (shopItem != null)
            labelPrice.text = shopItem.GetPriceShowed();
    }

    private ShopItem NextLevelItem()
    {
        // Level 1 maps to row 82 and level 3 to row 84; if the lookup gives null, SetActive shows
        // no price and UIBuy does nothing.
        return ShopMgr.instance.GetShopItemById(SHOP_ID_LEVEL_1 + CharacterMgr.instance.GetPlayerLevel() - 1);
    }

    public void UIBuy()
    {
        ShopItem shopItem = NextLevelItem();
        if (shopItem == null) return;
        ShopItem option = ShopMgr.instance.GetShopItemById(shopItem.optionId);
        shopItem.Afford(string.Empty, string.Format(LocalLang.LEVELUP_COMMON, option.name, option.GetPriceShowed()), null, delegate()
        {
            CharacterMgr.instance.LevelUp();
            UIController.instance.hSelectController.FreshUI();
            SetActive(false);
        });
    }

    public void UIBack()
    {
        SetActive(false);
    }
}

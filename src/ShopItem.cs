using UnityEngine;

/// <summary>
/// One row of the shop table. Gold and diamond prices are paid from CharacterMgr; an item priced
/// in money (RMB) goes to the billing service and gives its addDiamond and addGold once paid.
/// </summary>
public class ShopItem
{
    public class Price
    {
        public int price_gold;
        public int price_diamond;
        public int price_rmb;
        public PriceType priceType = PriceType.None;
    }

    public int id;
    public int optionId;    // 货币不足时推荐购买的商品
    public string name;
    public int addDiamond;
    public int addGold;
    public string iapCode;  // 计费代码
    public Price price = new Price();

    public ShopItem(csvDataParent table, int row)
    {
        id = table.getInt(row, "id");
        optionId = table.getInt(row, "optionId");
        // The shown name is the last column, which a lookup by name cannot reach.
        string[] cells = table.getDataArray()[row];
        name = cells[cells.Length - 1];
        addDiamond = table.getInt(row, "addDiamond");
        addGold = table.getInt(row, "addGold");
        iapCode = table.get(row, ChannelMgr.instance.IsTelcomOperators ? "cmIap" : "iosIap");
        price.price_gold = table.getInt(row, "goldPrice");
        price.price_diamond = table.getInt(row, "diamondPrice");
        price.price_rmb = table.getInt(row, "rmbPrice");
        SetPirceShowType();
    }

    // The first of gold, diamonds, money that is priced above 0.
    public void SetPirceShowType()
    {
        if (price.price_gold > 0)
            price.priceType = PriceType.Gold_Price;
        else if (price.price_diamond > 0)
            price.priceType = PriceType.Diamond_Price;
        else if (price.price_rmb > 0)
            price.priceType = PriceType.RMB_Price;
        else
            price.priceType = PriceType.None;
    }

    public string GetPriceShowed()
    {
        switch (price.priceType)
        {
            case PriceType.Gold_Price: return price.price_gold.ToString();
            case PriceType.Diamond_Price: return price.price_diamond.ToString();
            case PriceType.RMB_Price: return price.price_rmb + "元";
            default: return "0";
        }
    }

    // 金币或坏猴币足够
    public bool isAbleBuyDirectly()
    {
        switch (price.priceType)
        {
            case PriceType.Gold_Price: return CharacterMgr.instance.GetGoldNum() >= price.price_gold;
            case PriceType.Diamond_Price: return CharacterMgr.instance.GetDiamondNum() >= price.price_diamond;
            default: return false;
        }
    }

    /// <summary>
    /// Buys this item and calls onBought. Short of gold or diamonds, the optionId item (a money
    /// pack) is offered with content through the billing service; once paid, this purchase is
    /// tried again. onCancel is called when nothing is bought.
    /// </summary>
    public void Afford(string title, string content, ShopMgr.FeedBackDelegate onCancel, ShopMgr.FeedBackDelegate onBought)
    {
        if (isAbleBuyDirectly())
        {
            if (price.priceType == PriceType.Gold_Price)
                CharacterMgr.instance.AddGold(-price.price_gold);
            else
                CharacterMgr.instance.AddDiamond(-price.price_diamond);
            if (onBought != null) onBought();
            return;
        }

        if (price.priceType == PriceType.RMB_Price)
        {
            Billing.instance.Pay(iapCode, price.price_rmb, content, delegate(bool paid)
            {
                if (paid)
                {
                    BI.instance.add(BI.Event.Money, price.price_rmb);
                    if (addDiamond > 0) CharacterMgr.instance.AddDiamond(addDiamond);
                    if (addGold > 0) CharacterMgr.instance.AddGold(addGold);
                    if (onBought != null) onBought();
                }
                else if (onCancel != null) onCancel();
            });
            return;
        }

        ShopItem option = ShopMgr.instance.GetShopItemById(optionId);
        if (option == null)
        {
            if (onCancel != null) onCancel();
            return;
        }
        option.Afford(title, content, onCancel, delegate()
        {
            Afford(title, content, onCancel, onBought);
        });
    }
}

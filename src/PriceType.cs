// 价格类型: what a shop item is paid with
public enum PriceType
{
    None,
    Gold_Price,
    Diamond_Price,
    RMB_Price
}

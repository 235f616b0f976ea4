using UnityEngine;

// 商店界面: props or money packs; back returns to the select screen
public class UIShopController : MonoBehaviour
{
    public enum GoodsType
    {
        goods_prop,
        goods_rmb
    }

    public GoodsType goodsType;

    public void Show(GoodsType type)
    {
        goodsType = type;
        gameObject.SetActive(true);
    }

    public void UIBack()
    {
        UIController.instance.ShowSelectorLayer();
    }
}

/*
 * Holds every screen and switches between them. Each Show method except ShowLvUpLayer first hides
 * all screens through HideAll and then shows one, so only the level-up layer can stack over
 * another screen. Start shows the start screen after Awake has set the static instance.
 */
using UnityEngine;

/// <summary>
/// 界面管理: opens one screen at a time (the level-up layer opens over the select screen).
/// </summary>
public class UIController : MonoBehaviour
{
    public static UIController instance;

    public UIStartController hStartController;
    public UISelectController hSelectController;
    public UIGameRunningCtr hGameRunningCtr;
    public UIPropsGiftBag2 hUIPropsGiftBag2;
    public UIFixCarFactory hFixCarFactory;
    public UILevelup hUILevelup;
    public UIMission hUIMission;
    public UIShopController hShopController;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        ShowStartLayer();
    }

    public void HideAll()
    {
        hStartController.gameObject.SetActive(false);
        // Some screens are toggled through their own SetActive wrapper and others through their
        // GameObject; every reference must be assigned, or HideAll throws.
        hSelectController.SetActive(false);
        hGameRunningCtr.SetActive(false);
        hUIPropsGiftBag2.gameObject.SetActive(false);
        hFixCarFactory.gameObject.SetActive(false);
        hUILevelup.SetActive(false);
        hUIMission.SetActive(false);
        hShopController.gameObject.SetActive(false);
    }

    public void ShowStartLayer()
    {
        HideAll();
        hStartController.gameObject.SetActive(true);
    }

    public void ShowSelectorLayer()
    {
        HideAll();
        hSelectController.SetActive(true);
    }

    public void ShowLvUpLayer()
    {
        hUILevelup.SetActive(true);
    }

    public void ShowShopLayer(UIShopController.GoodsType goodsType)
    {
        HideAll();
        hShopController.Show(goodsType);
    }
}

/*
 * Shows a jump guide panel and starts the countdown cd with the manager's interval, then clears
 * the active guide once cd tests false.
 */
using UnityEngine;

public class GuideJump : Guide
{
    public GameObject ui;

    public override void OnGuideEnter()
    {
        ui.SetActive(true);
        cd.setTimer(guideMgr.GetInterval());
    }
    public override void OnGuideExit()
    {
        ui.SetActive(false);
    }

    public override void GuideUpdate()
    {
        //倒计时
        if (!cd == true)
            guideMgr.SetGuide(null);
    }


    public override void GuideUI()
    {
    }
}

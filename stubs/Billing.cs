// Stand-in for the billing services (the operators' SMS billing and the app store, reached with
// the cmIap / iosIap codes of the shop table). No payment can be made here: every request is
// answered unpaid. Only a test may make it answer paid, through AnswerPaidInTest.
using UnityEngine;

public class Billing
{
    public delegate void Result(bool paid);

    private bool answerPaid = false;

    private static Billing _instance = null;
    public static Billing instance
    {
        get
        {
            if (_instance == null)
                _instance = new Billing();
            return _instance;
        }
    }

    // For tests only.
    public void AnswerPaidInTest(bool paid)
    {
        answerPaid = paid;
    }

    public void Pay(string iapCode, int rmb, string content, Result result)
    {
        Debug.Log("[Billing] " + iapCode + " " + rmb + "元 " + content + (answerPaid ? " paid" : " unpaid"));
        result(answerPaid);
    }
}

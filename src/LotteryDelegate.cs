/*
 * Maps a LotteryType to a factory delegate that builds the matching LotteryModel subclass from a
 * row dictionary. A caller can take the delegate once and invoke it for each row.
 */
using System.Collections.Generic;

// 奖励模型工厂: the prize class of each lottery type
public class LotteryDelegate
{
    public delegate LotteryModel ModelDelegate(Dictionary<string, string> modelDic);

    private static LotteryDelegate _instance = null;
    public static LotteryDelegate Instance()
    {
        if (_instance == null)
            _instance = new LotteryDelegate();
        return _instance;
    }

    public ModelDelegate GetModelDelegate(LotteryType type)
    {
        switch (type)
        {
            case LotteryType.Gold:    return dic => new LotteryModel_Gold(dic);
            case LotteryType.Diamond: return dic => new LotteryModel_Diamond(dic);
            case LotteryType.Car:     return dic => new LotteryModel_Car(dic);
            case LotteryType.Dash:    return dic => new LotteryModel_Dash(dic);
            case LotteryType.Magnet:  return dic => new LotteryModel_Magent(dic);
            case LotteryType.Motor:   return dic => new LotteryModel_Motor(dic);
            // Ticket and any value outside the enum land here; for example, (LotteryType)99 also
            // yields a LotteryModel_Printing.
            default:                  return dic => new LotteryModel_Printing(dic); // Ticket
        }
    }
}

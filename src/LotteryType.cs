// 奖励类型, one for each LotteryModel_* prize
public enum LotteryType
{
    Gold,
    Diamond,
    Car,
    Dash,
    Magnet,
    Motor,
    Ticket
}

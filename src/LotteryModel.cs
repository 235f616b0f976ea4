/*
 * Base reward model built from one lottery table row; subclasses supply the icon and the actual
 * grant in Reward, while the base only logs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

// 奖励模型
public class LotteryModel
{
    private readonly int    _id;
    private readonly string _name;
    private readonly int    _param;
    private readonly int    _prob;
    private readonly string _content;
    private readonly string _description;

    /// <summary>
    /// The row must hold index, name, param, prob, content and description; a missing key or a
    /// non-numeric index, param or prob throws.
    /// </summary>
    public LotteryModel(Dictionary<string, string> modelDic)
    {
        _id          = int.Parse(modelDic["index"]);
        // Name is kept as text; Type parses it into LotteryType on every read.
        _name        = modelDic["name"];
        _param       = int.Parse(modelDic["param"]);
        // Prob is this model's weight in the running sum that LotteryMng.DrawALottery walks.
        _prob        = int.Parse(modelDic["prob"]);
        _content     = modelDic["content"];
        _description = modelDic["description"];
    } 

    // ID
    public int ID
    { get { return _id; } }

    // 名字
    public string Name
    { get { return _name; } }

    // 类型
    public LotteryType Type
    { get { return (LotteryType)Enum.Parse(typeof(LotteryType), Name); } }

    // 参数
    public int Param
    { get { return _param; } }

    // 概率
    public int Prob
    { get { return _prob; } }

    // 内容
    public string Content
    { get { return _content; } }

    // 描述
    public string Description
    { get { return _description; } }

    // icon
    public virtual string IconName
    { get { return string.Empty; } }

    // 抽奖
    public virtual void Reward()
    { Debuger.Log("[LotteryModel Reward]"); }

    // 描述
    public override string ToString()
    {
        // Description is left out of this text.
        return  "[LotteryModel Info]" +
                "  ID = "           + ID        +
                ", Name = "         + Name      +
                ", Type = "         + Type      +
                ", Param = "        + Param     +
                ", Prob = "         + Prob      +
                ", Content = "      + Content;
    }
}

// 界面文字
public class LocalLang
{
    /// <summary>
    /// These are const strings, so each use is copied into the calling code at compile time.
    /// </summary>
    public const string OK = "确定";
    public const string UNLOCK_SUC = "解锁成功！";
    // {0} 推荐商品名, {1} 商品价格
    public const string UNLOCK_COMMON = "坏猴币不足，购买{0}（{1}）即可解锁";
    // {0} 推荐商品名, {1} 商品价格
    public const string LEVELUP_COMMON = "金币不足，购买{0}（{1}）即可升级";
    // {0} 坏猴币数量
    public const string UNLOCK_SPECIAL = "需要{0}坏猴币才能解锁";
}

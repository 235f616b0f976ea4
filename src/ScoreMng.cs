// 分数管理: the men in black killed in the run
public class ScoreMng
{
    public int killBlackManNum;

    private static ScoreMng _instance = null;
    public static ScoreMng Instance
    {
        get
        {
            if (_instance == null)
                _instance = new ScoreMng();
            return _instance;
        }
    }

    public void KillBlackMan(int num)
    {
        killBlackManNum += num;
    }
}

// 经验等级: the score bonus of the saved experience level (Data_Experience)
public class ExperienceMng
{
    public const string KEY_EXP_LEVEL = "exp_level";

    /// <summary>
    /// Stays 0 until UpdateExpLevel has run.
    /// </summary>
    public float scoreAddition;

    private static ExperienceMng _instance = null;
    public static ExperienceMng Instance
    {
        get
        {
            if (_instance == null)
                _instance = new ExperienceMng();
            return _instance;
        }
    }

    public void UpdateExpLevel()
    {
        int level = DataSave.GetInt(KEY_EXP_LEVEL, 1);
        // Levels start at 1 and rows at 0, so a saved level of 1, or no saved level, reads row 0.
        scoreAddition = Data_Experience.Instance().getFloat(level - 1, "score_addition");
    }
}

// 多语言管理: the interface text is Chinese only (LocalLang), so there is no language to load.
public class LangMgr
{
    private static LangMgr _instance = null;
    public static LangMgr instance
    {
        get
        {
            if (_instance == null)
                _instance = new LangMgr();
            return _instance;
        }
    }

    public void Init()
    {
    }
}

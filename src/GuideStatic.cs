/// <summary>
/// Lazily creates one shared GuideStatic when instance is first read, with its isAutoGuide flag
/// starting false.
/// </summary>
public class GuideStatic
{
    public bool isAutoGuide;

    private static GuideStatic m_instance = null;

    /// <summary>
    /// 获取GuideStatic类的实例
    /// </summary>
    public static GuideStatic instance
    {
        get
        {
            // Later reads return the stored object, so a change to isAutoGuide is seen by every
            // caller of instance.
            if (m_instance == null)
            {
                m_instance = new GuideStatic();
                m_instance.isAutoGuide = false;
            }
            return m_instance;
        }
    }
}

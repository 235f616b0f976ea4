// 短暂提示
public class Toast
{
    private string text;
    private float seconds;

    public static Toast makeText(string text, float seconds)
    {
        Toast toast = new Toast();
        toast.text = text;
        toast.seconds = seconds;
        return toast;
    }

    /// <summary>
    /// Only logs the text with its duration; for example, makeText("hi", 2) logs "[Toast 2s] hi".
    /// </summary>
    public void show()
    {
        Debuger.Log("[Toast " + seconds + "s] " + text);
    }
}

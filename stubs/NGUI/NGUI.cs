// Stand-in for the NGUI interface library: the widgets keep what the scripts set on them, and a
// click sent through UICamera.Notify reaches UIEventListener.onClick. Nothing is drawn.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UISprite : MonoBehaviour
{
    public string spriteName = "";
    public float alpha = 1f;
}

public class UIButton : MonoBehaviour
{
    public string normalSprite = "";
}

public class UIButtonScale : MonoBehaviour { }

public class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }
    public Style style = Style.Once;
    public float duration = 1f;
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
}

// Plays the tweens of its target (its own object when none is set).
public class UIPlayTween : MonoBehaviour
{
    public GameObject tweenTarget;

    public void Play(bool forward)
    {
        UITweener tween = (tweenTarget ? tweenTarget : gameObject).GetComponent<UITweener>();
        if (tween) tween.enabled = true;
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate onClick;

    void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class UICamera : MonoBehaviour
{
    public static GameObject hoveredObject;

    // Sends an event such as "OnClick" to an object the user can reach (an active one).
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go && go.activeInHierarchy) go.SendMessage(funcName, obj);
    }
}

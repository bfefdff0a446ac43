/// <summary>
/// Stretches a GUITexture splash image to match the screen aspect, asks for the named level to load
/// additively on the first frame, and keeps the last-awakened instance in a static field so Hide
/// can deactivate it.
/// </summary>
public class SplashScreen : UnityEngine.MonoBehaviour
{
    public string loadLevelName;
    private bool isLoading;

    public static SplashScreen me;

    private void Awake()
    {
        me = this;
    }

    // Use this for initialization
    void Start()
    {
        var texture = gameObject.GetComponent<UnityEngine.GUITexture>();
        float textureAspect = (float) texture.texture.width / texture.texture.height;
        float screenAspect = (float) UnityEngine.Screen.width / UnityEngine.Screen.height; 

        var scale = UnityEngine.Vector3.one;
        if (UnityEngine.Screen.width >= UnityEngine.Screen.height)
        {
            // In landscape the width is corrected: a 4:3 texture (1.333) on a 16:9 screen (1.778)
            // gets x scale 0.75.
            scale.x *= textureAspect / screenAspect;
        }
        else
        {
            scale.y *= screenAspect / textureAspect;
        }

        transform.localScale = scale;
    }

    // Update is called once per frame
    void Update()
    {
        if (isLoading == false)
        {
            UnityEngine.Application.LoadLevelAdditive(me.loadLevelName);
            // The flag stops the level being loaded again on later frames.
            isLoading = true;
        }
    }

    public static void Hide()
    {
        if (me != null)
        {
            me.gameObject.SetActive(false);
        }
    }
}

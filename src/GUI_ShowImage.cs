/*
 * Shows a full-screen slideshow of textures over a black backdrop, fading each image in over three
 * seconds. Next and previous buttons appear only when a neighbouring image exists, and a close
 * button deactivates the object. Changing image resets tTime, so the fade restarts for the new
 * image.
 */
using UnityEngine;

public class GUI_ShowImage: MonoBehaviour
{
    public Texture[] images;
    private int imageIndex;
    public GUIStyle nextStyle;
    public GUIStyle prevStyle;
    public GUIStyle closeStyle;
    private Color lerpedColor;
    private float tTime;
    public Texture blackTexture;

    public virtual void Start()
    {
        imageIndex = 0;
        tTime = 0f;
    }

    public virtual void OnGUI()
    {
        GUI.color = Color.black;
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), blackTexture, ScaleMode.StretchToFill);

        // The fade advances only on Repaint events, because OnGUI runs several times per frame.
        // The bound keeps tTime at or below 3, so alpha rises from 0 toward 1; for example, at
        // tTime 1.5 alpha is 0.5.
        if(Event.current.type == EventType.Repaint && tTime + Time.deltaTime <= 3f)
        {
            tTime += Time.deltaTime;
            lerpedColor = Color.Lerp(new Color(1f, 1f, 1f, 0f), new Color(1f, 1f, 1f, 1f), tTime / 3f);
        }

        GUI.color = lerpedColor;
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), images[imageIndex], ScaleMode.ScaleToFit);

        // Buttons are drawn half transparent over the image.
        GUI.color = new Color(1, 1, 1, 0.5f);

        if(imageIndex < images.Length - 1)
        {
            if(GUI.Button(new Rect(Screen.width * 0.85f, Screen.height * 0.8f, Screen.width * 0.1f, Screen.width * 0.1f), string.Empty, nextStyle))
            {
                imageIndex++;
                tTime = 0f;
            }
        }

        if(imageIndex > 0)
        {
            if(GUI.Button(new Rect(Screen.width * 0.05f, Screen.height * 0.8f, Screen.width * 0.1f, Screen.width * 0.1f), string.Empty, prevStyle))
            {
                imageIndex--;
                tTime = 0;
            }
        }

        if(GUI.Button(new Rect(Screen.width * 0.85f, 0f, Screen.width * 0.1f, Screen.width * 0.1f), string.Empty, closeStyle))
            gameObject.SetActive(false);
    }
}

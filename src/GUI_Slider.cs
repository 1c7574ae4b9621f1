/*
 * Rotates and scales a target object from two on-screen scrollbars on every GUI pass. The
 * horizontal bar sets the object's Y rotation, with X held at obj_rot_x, and the vertical bar sets
 * a uniform scale relative to obj_size.
 */
using UnityEngine;

public class GUI_Slider: MonoBehaviour
{
    private float hSbarValue;
    private float vSbarValue;
    public GameObject obj;
    public float obj_rot_x;
    public float obj_size;
    public GUISkin customSkin;

    public virtual void OnGUI()
    {
        GUI.skin = customSkin;

        GUI.skin.horizontalScrollbarThumb.fixedWidth = Screen.width * 0.2f;
        GUI.skin.horizontalScrollbarThumb.fixedHeight = Screen.width * 0.1f;
        GUI.skin.verticalScrollbarThumb.fixedWidth = Screen.width * 0.1f;
        GUI.skin.verticalScrollbarThumb.fixedHeight = Screen.width * 0.2f;

        // A thumb size of 20 on a range of 0–380 limits the value to 0–360, one full turn.
        hSbarValue = GUI.HorizontalScrollbar(new Rect(0f, Screen.height * 0.85f, Screen.width, Screen.height), hSbarValue, 20f, 0f, 380f);
        obj.transform.eulerAngles = new Vector3(obj_rot_x, hSbarValue, 0f);

        vSbarValue = GUI.VerticalScrollbar(new Rect(Screen.width * 0.9f, 0f, Screen.width, Screen.height), vSbarValue, 20f, 100f, 220f);
        // The vertical value runs 100–200, so the scale runs from 1 to 2 times obj_size; a value
        // of 150 gives 1.5.
        obj.transform.localScale = new Vector3((vSbarValue / 100) * obj_size, (vSbarValue / 100) * obj_size, (vSbarValue / 100) * obj_size);
    }
}

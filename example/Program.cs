// Plays the engine's part: creates a script, fills its fields as the inspector would, calls Start
// once and OnGUI twice a frame, to lay out and to repaint. Each input line is a one-second frame;
// "x y" presses at that pixel.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
Time.deltaTime = 1f;
GameObject obj = new GameObject();
MonoBehaviour script;
if(args[0] == "image")
    script = new GUI_ShowImage { images = args.Skip(1).Select(name => new Texture { name = name }).ToArray(), blackTexture = new Texture(), nextStyle = new GUIStyle(), prevStyle = new GUIStyle(), closeStyle = new GUIStyle() };
else
    script = new GUI_Slider { obj = obj, obj_rot_x = 30f, obj_size = 2f, customSkin = new GUISkin() };
// As in the engine, a message reaches only a script with a method of that name.
void Send(string message) => script.GetType().GetMethod(message)?.Invoke(script, null);
Send("Start");
for(string line; script.gameObject.activeSelf && (line = Console.ReadLine()) != null;)
{
    string[] xy = line.Split(' ');
    GUI.press = xy.Length == 2 && float.TryParse(xy[0], out float x) && float.TryParse(xy[1], out float y) ? (x, y) : null;
    Event.current.type = EventType.Layout;
    Send("OnGUI");
    Event.current.type = EventType.Repaint;
    Send("OnGUI");
    if(script is GUI_Slider)
        Console.WriteLine($"rotation {obj.transform.eulerAngles.x:0.##} {obj.transform.eulerAngles.y:0.##} scale {obj.transform.localScale.x:0.##}");
    else
        Console.WriteLine(script.gameObject.activeSelf ? $"{GUI.lastTexture.name} alpha {GUI.lastColor.a:0.##}" : "closed");
}

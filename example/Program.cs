// The start: the engine's part for one frame. Arguments: WIDTH HEIGHT [X Y], a click at X,Y.
using System;
using UnityEngine;

Moreapps more = Scene.Load();
Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
if (args.Length > 3) GUI.click = new Vector2(float.Parse(args[2]), float.Parse(args[3]));
more.gameObject.SendMessage("OnGUI");
foreach (string line in GUI.drawn) Console.WriteLine(line);
foreach (string url in Application.opened) Console.WriteLine("OpenURL " + url);
Console.WriteLine($"more-games {(more.gameObject.activeSelf ? "shown" : "hidden")}, menu {(more.Menu.activeSelf ? "shown" : "hidden")}");

// The objects and Inspector values of a scene; the background is blank placeholder art.
public static class Scene {
	public static Moreapps Load() {
		GameObject menu = new GameObject();
		menu.SetActive(false);
		Moreapps more = new GameObject().AddComponent<Moreapps>();
		more.BackPosition = new Vector2(20, 20);
		more.BackDimension = new Vector2(100, 100);
		more.App1Position = new Vector2(100, 100);
		more.App2Position = new Vector2(100, 240);
		more.App3Position = new Vector2(100, 360);
		more.App4Position = new Vector2(100, 500);
		more.App1Dimension = more.App2Dimension = more.App3Dimension = more.App4Dimension = new Vector2(120, 120);
		more.moreapps_bg = new Texture();
		more.Menu = menu;
		return more;
	}
}

/*
 * Builds a scene by hand in place of the engine, and sends Start and Update as the engine would.
 * BuildGameInfo gives a GameInfo object three panels of five sprite slots that share one atlas.
 * Main passes its command-line values to GameInfo's display methods, prints each panel through
 * Show, then runs the camera check.
 */
using System;
using System.Linq;
using UnityEngine;

// エンジンの代わりにシーンのオブジェクトを作り、Start と Update を送る
public static class Program
{
	public static GameInfo BuildGameInfo()
	{
		// The atlas order fixes the indices: num1_0 to num1_9 are 0 to 9, num1_sign is 10,
		// s_finish_star is 11 and s_finish_starSliver is 12.
		exAtlas atlas = new exAtlas { elementNames = Enumerable.Range(0, 10).Select(i => "num1_" + i).Concat(new[] { "num1_sign", "s_finish_star", "s_finish_starSliver" }).ToArray() };
		GameObject root = new GameObject("GameInfo");
		foreach (string panel in new[] { "BestTimeInfo Num", "UseTimeInfo Num", "UserStarInfo Star" })
		{
			// Each entry holds a panel name and a slot prefix, so "BestTimeInfo Num" yields slots
			// Num1 to Num5.
			string[] names = panel.Split(' ');
			GameObject panelObj = Child(root, names[0]);
			for (int i = 1; i <= 5; ++i)
				Child(panelObj, names[1] + i).AddComponent<exSprite>().atlas = atlas;
		}
		return root.AddComponent<GameInfo>();
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject obj = new GameObject(name);
		obj.transform.SetParent(parent.transform);
		return obj;
	}

	// スロットごとに要素名、非アクティブなら -
	public static string Show(GameInfo info, string panel)
	{
		Transform panelObj = info.transform.FindChild(panel);
		return string.Join(" ", Enumerable.Range(0, panelObj.childCount).Select(i => panelObj.GetChild(i).gameObject.GetComponent(typeof(exSprite)) as exSprite)
			.Select(s => s.gameObject.active ? s.atlas.elementNames[s.index] : "-"));
	}

	public static Vector3 FollowCamera(float x, float y)
	{
		GameObject target = new GameObject("Target");
		target.transform.position = new Vector3(x, y, 0);
		GameObject camera = new GameObject("Camera");
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<CameraFollow2D>().target = target.transform;
		camera.SendMessage("Start");
		camera.SendMessage("Update");
		return camera.transform.position;
	}

	/// <summary>
	/// args must hold the best time, the time used, the star count, and the target's x and y, in
	/// that order.
	/// </summary>
	static void Main(string[] args)
	{
		GameInfo info = BuildGameInfo();
		info.gameObject.SendMessage("Start");
		info.DisplayBestTime(args[0]);
		info.DisplayTime(args[1]);
		info.DisplayStar(int.Parse(args[2]));
		foreach (string panel in new[] { "BestTimeInfo", "UseTimeInfo", "UserStarInfo" })
			Console.WriteLine(panel + ": " + Show(info, panel));
		Vector3 position = FollowCamera(float.Parse(args[3]), float.Parse(args[4]));
		Console.WriteLine("Camera: " + position.x + " " + position.y + " " + position.z);
	}
}

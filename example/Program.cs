// Plays the Unity engine's part: builds the scenes, sends Awake, Start and Update, prints what came back.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Runs one simulated launch of the game scripts and prints the results. play stores the screen
/// size, menu id and held key in static fields. It runs the Loading object on its own, then builds
/// and runs the menu, the FiveStarTips, font and image objects, and last sends both FiveStar clicks
/// to FiveStarTips. CarGameLogic appends each click it receives to messages. Main reads the results
/// back by name, and Find returns the newest object with that name.
/// </summary>
public class CarGameLogic : MonoBehaviour {
	public string messages = "";
	void FiveStarLaterOnClick() { messages += "FiveStarLaterOnClick "; }
	void FiveStarRateOnClick() { messages += "FiveStarRateOnClick "; }
}

public static class Program {
	static GameObject make<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>().gameObject;

	static GameObject image<T>() where T : Component, new() {
		GameObject o = make<T>(typeof(T).Name);
		o.AddComponent<GUITexture>().pixelInset = new Rect(10, 20, 100, 40);
		return o;
	}

	static void run(params GameObject[] scene) {
		// Each phase reaches every object before the next phase starts, so all Awake calls come
		// before any Start. Objects without that method are skipped.
		foreach (string message in new[] { "Awake", "Start", "Update" })
			foreach (GameObject o in scene) o.SendMessage(message, SendMessageOptions.DontRequireReceiver);
	}

	public static MainMenuManager play(int width, int height, int menuId, KeyCode? key) {
		Screen.SetResolution(width, height, true);
		MainMenuManager.MainMenuID = menuId;
		Input.keyDown = key;
		run(make<LoadIng>("Loading"));
		MainMenuManager menu = new GameObject("MainMenu").AddComponent<MainMenuManager>();
		// Slot 0 stays null, and the four named screens fill slots 1 to 4.
		menu.MenuTotal = "Career QuickRace CareerLevel CareerLast".Split(' ').Select(name => new GameObject(name)).Prepend(null).ToArray();
		make<CarGameLogic>("CarGameLogic").tag = "CarGameLogic";
		GameObject tips = make<FiveStarTips>("FiveStarTips"), font = make<GUIText>("FontSelect");
		font.AddComponent<FontSelect>().fonts = Enumerable.Range(0, 4).Select(i => new Font { name = $"fonts[{i}]" }).ToArray();
		run(menu.gameObject, tips, font, image<ImageScale>(), image<ImageEqualRatioScale>());
		// These use the default RequireReceiver, so the stub throws if FiveStarTips lacks the
		// method.
		tips.SendMessage("FiveStarLaterOnClick");
		tips.SendMessage("FiveStarRateOnClick");
		return menu;
	}

	static void print(string what, object value) => Console.WriteLine(what + ": " + value);

	public static void Main(string[] args) {
		// The arguments are width, height, menu id and an optional KeyCode name.
		MainMenuManager menu = play(int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2]), args.Length > 3 ? Enum.Parse<KeyCode>(args[3]) : null);
		print("level", Application.loadedLevelName);
		foreach (GameObject screen in menu.MenuTotal.Where(o => o != null)) print(screen.name + " active", screen.active);
		print("music", GameObject.Find("AudioController").GetComponent<AudioSource>().clip.name);
		print("font", GameObject.Find("FontSelect").GetComponent<GUIText>().font.name);
		foreach (string name in new[] { "ImageScale", "ImageEqualRatioScale" }) print(name, GameObject.Find(name).GetComponent<GUITexture>().pixelInset);
		print("game logic got", GameObject.FindWithTag("CarGameLogic").GetComponent<CarGameLogic>().messages);
		print("quit", Application.hasQuit);
	}
}

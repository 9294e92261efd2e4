/*
 * Gives game code one shared instance whose OnQuit ends the application.
 */
using UnityEngine;

public class Facade {
	public static Facade Instance = new Facade();

	public void OnQuit()
	{
		Application.Quit();
	}
}

/*
 * Resizes and repositions this object's GUI texture inset from an 800x480 layout, scaling each
 * axis by its own screen ratio, computed once into shared static fields.
 */
using UnityEngine;

public class ImageScale : MonoBehaviour {
	public const float STANDARD_SCREEN_HEIGHT = 480;
	public const float STANDARD_SCREEN_WIDTH = 800;
	public static bool isInit = false;
	public static Vector2 screenScale;
	// Use this for initialization
	void Awake () {
		if(!isInit){
			init();
		}
		
		Rect r = guiTexture.pixelInset;
		guiTexture.pixelInset = new Rect(
			r.x * screenScale.x,
			r.y * screenScale.y,
			r.width * screenScale.x,
			r.height * screenScale.y
		);
	}
	
	public static void init(){
		// At 1600x480 the factors are 2 and 1, so insets stretch horizontally only.
		screenScale.x = Screen.width / STANDARD_SCREEN_WIDTH;
		screenScale.y = Screen.height / STANDARD_SCREEN_HEIGHT;
		isInit = true;
	}
}

/*
 * Resizes and repositions this object's GUI texture inset from an 800x480 layout by one uniform
 * factor, computed once into static fields and reused by every later instance's Awake.
 */
using UnityEngine;

public class ImageEqualRatioScale : MonoBehaviour {
	public const float STANDARD_SCREEN_HEIGHT = 480;
	public const float STANDARD_SCREEN_WIDTH = 800;
	public static bool isInit = false;
	public static Vector2 screenScale;

	void Awake(){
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
		screenScale.x = Screen.width / STANDARD_SCREEN_WIDTH;
		screenScale.y = Screen.height / STANDARD_SCREEN_HEIGHT;
		// Keeping the smaller ratio preserves aspect: at 1600x480 both factors become 1.
		if(screenScale.x > screenScale.y){
			screenScale.x = screenScale.y;
		}else{
			screenScale.y = screenScale.x;
		}
		isInit = true;
	}
	

}

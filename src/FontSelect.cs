/*
 * Picks one of four fonts for the attached GUIText by screen width on Awake, and lets callers
 * toggle the object's active state.
 */
using UnityEngine;

public class FontSelect : MonoBehaviour {
	public Font[] fonts = new Font[MAX_FONTS_COUNT];
	private int textSize;
	public const int FONT_LARGE = 3;
	public const int FONT_MIDDLE = 2;
	public const int FONT_MINI = 0;
	public const int FONT_SMALL = 1;
	public const int MAX_FONTS_COUNT = 4;

	
	public void Awake () {
	    // Widths up to 400 use fonts[0], 401–500 fonts[1], 501–800 fonts[2] and wider fonts[3];
	    // for example, 480 gives index 1.
	    if (Screen.width < 401) {
	        textSize = FONT_MINI;
	 
	    } else if (Screen.width < 501) {
	        textSize = FONT_SMALL;
	
	    } else if (Screen.width < 801) {
	        textSize = FONT_MIDDLE;
	
	    } else {
	        textSize = FONT_LARGE;
	
	    }
	  
	    guiText.font = fonts[textSize];
	}

	public void setActive(bool newActivity)
	{
		gameObject.active = newActivity;
	}
}

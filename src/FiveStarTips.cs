/*
 * Relays the two click handlers to the object tagged CarGameLogic, which need not implement them.
 */
using UnityEngine;

public class FiveStarTips : MonoBehaviour {

	public GameObject carGameLogic;
	
	void FiveStarLaterOnClick()
	{
		carGameLogic.SendMessage("FiveStarLaterOnClick", SendMessageOptions.DontRequireReceiver);
		
	}
	
	void FiveStarRateOnClick()
	{
			carGameLogic.SendMessage("FiveStarRateOnClick", SendMessageOptions.DontRequireReceiver);
	}

	void Start () {
		// Replaces any Inspector-assigned reference; it is null if no object has that tag.
		carGameLogic = GameObject.FindWithTag("CarGameLogic");		
	}
}

/*
 * Asks AdsManager for a rewarded video each time this object is enabled.
 */
using UnityEngine;

public class Quit_add : MonoBehaviour {

	void OnEnable () {
		AdsManager.Instance.ShowApLovinRewardedVideo();
	}

	void OnDisable ()
	{

	}
}

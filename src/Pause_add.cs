/*
 * Requests an ad through AdsManager each time this object is enabled.
 */
using UnityEngine;

public class Pause_add : MonoBehaviour
{

	void OnEnable () {
		AdsManager.Instance.ShowUnityHeyzappApplovinAdmob();
	}

	void OnDisable () {

	}
}

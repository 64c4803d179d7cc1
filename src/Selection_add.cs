/*
 * Asks AdsManager for an interstitial ad each time this object is enabled.
 */
using UnityEngine;

public class Selection_add : MonoBehaviour
{

	void OnEnable () {
		AdsManager.Instance.ShowInterstitial ();
	}

	void OnDisable () {
		
	}
}

/*
 * Loads an ad on Start; ShowAtartApp shows it and loads the next.
 */
using UnityEngine;
using StartApp;

public class AdsManager : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		StartAppWrapper.loadAd();
	}

	public void ShowAtartApp ()
	{
		StartAppWrapper.showAd();
		StartAppWrapper.loadAd();
	}
}

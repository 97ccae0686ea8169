// Stand-in for the AdMediator ad mediation plug-in: it says on the console that it was asked.
using UnityEngine;

public static class AdMediator {

	public static void showInterstitial ()
	{
		Debug.Log("AdMediator asked to show an interstitial");
	}
}

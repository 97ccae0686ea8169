// Stand-in for the StartApp ad SDK: it says on the console that it was asked.
using UnityEngine;

namespace StartApp {

	public static class StartAppWrapper {

		public static void loadAd ()
		{
			Debug.Log("StartApp asked to load an ad");
		}

		public static void showAd ()
		{
			Debug.Log("StartApp asked to show an ad");
		}
	}
}

// Stand-in for the Presage ad SDK: there is no ad server here, so every ad asked for is not found.
using UnityEngine;

public static class WPresage {

	public interface IADHandler {
		void OnAdFound ();
		void OnAdNotFound ();
		void OnAdClosed ();
	}

	public static void Initialize ()
	{
		Debug.Log("Presage initialized");
	}

	public static void AdToServe (string type, IADHandler handler)
	{
		Debug.Log("Presage asked for an ad: " + type);
		handler.OnAdNotFound();
	}
}

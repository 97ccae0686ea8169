/*
 * Implements WPresage.IADHandler by only logging whether an ad was found, missing or closed.
 */
using UnityEngine;

public class WHandlerImpl : WPresage.IADHandler {

	public void OnAdFound ()
	{
		Debug.Log("Presage ad found");
	}

	public void OnAdNotFound ()
	{
		Debug.Log("Presage ad not found");
	}

	public void OnAdClosed ()
	{
		Debug.Log("Presage ad closed");
	}
}

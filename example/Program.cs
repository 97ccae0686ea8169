// Starts the game as Unity would: Example PLAYER [MESSAGE ...], e.g. KIM OnChangeLips OnComplete.
using System;
using System.Linq;
using UnityEngine;

public static class Program {

	public static void Main (string[] args)
	{
		Gamemanager manager = Scene.Load(args.Length > 0 ? args[0] : "");
		// The buttons' methods take nothing; OnApplicationPause hears false, as when the app comes back.
		foreach (string message in args.Skip(1))
			manager.gameObject.SendMessage(message, false);

		foreach (GameObject made in Scene.Objects)
		{
			SpriteRenderer renderer = made.GetComponent<SpriteRenderer>();
			Transform icon = made.transform.FindChild("icon");
			Console.WriteLine("{0,-27} {1,-6} sprite {2,-27} position {3} scale {4}{5}", made.name, made.activeSelf ? "shown" : "hidden",
				renderer == null || renderer.sprite == null ? "-" : renderer.sprite.name, made.transform.localPosition, made.transform.localScale,
				icon == null ? "" : " icon " + (icon.GetComponent<UISprite>().spriteName ?? "-"));
		}
	}
}

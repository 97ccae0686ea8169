// Stand-in for NGUI's UISprite (an asset-store package that no registry serves): the name of the sprite it shows.
using UnityEngine;

public class UISprite : MonoBehaviour {
	public string spriteName;
}

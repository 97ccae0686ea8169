// Does Unity's part: loads the game's scene as Unity would, its objects made in code and its sprites blank placeholders.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Scene {

	// How many objects the inspector puts in each GameObject[] of Gamemanager; each Sprite[] gets SpritesEach sprites.
	static Dictionary<string, int> ArraySizes = new Dictionary<string, int> {
		{ "AllInventryButtonsArray", 9 }, { "PlayerChar", 3 }, { "Particles", 1 }, { "GUIObjectsToHide", 1 }, { "GUIObjects", 1 }
	};
	const int SpritesEach = 10;
	// The objects that the scene starts with hidden.
	static HashSet<string> Hidden = new HashSet<string> {
		"AllInventryButtonsArray[5]", "AllInventryButtonsArray[7]", "AllInventryButtonsArray[8]", "Particles[0]", "GUIObjects[0]",
		"Hat", "HairBand", "Spacs", "KIMSpacs", "JOESpacs", "JOEHair", "Scene2", "Scene3", "Scene4", "Scene5", "Scene6"
	};

	public static List<GameObject> Objects;

	// Loads the scene for the player's character and starts it.
	public static Gamemanager Load (string player)
	{
		Objects = new List<GameObject>();
		Gamemanager manager = Make("Gamemanager").AddComponent<Gamemanager>();
		foreach (FieldInfo field in typeof(Gamemanager).GetFields())
		{
			if (field.FieldType == typeof(GameObject))
				field.SetValue(manager, MakePart(field.Name));
			else if (field.FieldType == typeof(GameObject[]))
			{
				int size;
				ArraySizes.TryGetValue(field.Name, out size);
				GameObject[] parts = new GameObject[size];
				for (int i = 0; i < size; i++)
					parts[i] = MakePart(field.Name + "[" + i + "]");
				field.SetValue(manager, parts);
			}
			else if (field.FieldType == typeof(Sprite[]))
			{
				Sprite[] sprites = new Sprite[SpritesEach];
				for (int i = 0; i < SpritesEach; i++)
					sprites[i] = new Sprite { name = field.Name + "[" + i + "]" };
				field.SetValue(manager, sprites);
			}
		}
		foreach (GameObject button in manager.AllInventryButtonsArray)
		{
			GameObject icon = new GameObject("icon");
			icon.AddComponent<UISprite>();
			icon.transform.SetParent(button.transform);
		}

		GameObject sound = Make("Soundmanager");
		AudioSource music = sound.AddComponent<AudioSource>();
		music.clip = new AudioClip { name = "music" };
		sound.AddComponent<Soundmanager>().CompleteSound = new AudioClip { name = "CompleteSound" };
		music.Play();
		Make("AdsManager").AddComponent<AdsManager>();

		PlayerPrefs.SetString("Player", player);
		foreach (GameObject made in Objects)
			made.SendMessage("Start");
		return manager;
	}

	static GameObject Make (string name)
	{
		GameObject made = new GameObject(name);
		Objects.Add(made);
		return made;
	}

	static GameObject MakePart (string name)
	{
		GameObject part = Make(name);
		part.AddComponent<SpriteRenderer>();
		part.SetActive(!Hidden.Contains(name));
		return part;
	}
}

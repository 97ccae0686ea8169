/*
 * Checks Gamemanager through the scene that Scene.Load builds. Each test loads a player, sends the
 * messages a button or the app would send, then reads the parts' active state, their sprite names
 * and the log written to the console. Load points the console at this test's own writer before
 * loading, so the log holds only what this scene wrote. Part and SpriteOf read Gamemanager's
 * public fields by reflection, the same fields Scene fills by name.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// PlayerPrefs, the scene and the console are global, as in Unity: one class, so the tests run one at a time.
public class GamemanagerTests {

	/// <summary>
	/// xUnit makes a new instance for each test, so each test starts with an empty log.
	/// </summary>
	StringWriter console = new StringWriter();

	Gamemanager Load (string player)
	{
		// Set before Scene.Load, because Start runs inside it and its log lines, such as "Presage
		// initialized", must land here.
		Console.SetOut(console);
		return Scene.Load(player);
	}

	static GameObject Part (Gamemanager manager, string name)
	{
		// GetField returns null for a name that Gamemanager has no public field for, so a misspelt
		// part fails here with a NullReferenceException.
		return (GameObject)typeof(Gamemanager).GetField(name).GetValue(manager);
	}

	static string SpriteOf (Gamemanager manager, string part)
	{
		// Scene names each placeholder sprite after its array and index, so a part showing
		// LipsSprite's second sprite reads "LipsSprite[1]".
		return Part(manager, part).GetComponent<SpriteRenderer>().sprite.name;
	}

	[Theory]
	[InlineData("SIMI", "True False False", "", "")]
	[InlineData("KIM", "False True False", "5 7", "1 necklace 2 dupata 4 Bridehair 6 top")]
	[InlineData("JOE", "False False True", "5 7 8", "0 hair_icon 1 bag_icon 2 lips 3 hat_iconBoy 4 bag_iconBoy 5 pant_iconBoy 6 shirt_iconBoy 7 shoes_icon 8 specs_iconBoy")]
	[InlineData("ANNA", "True True True", "", "")]
	public void StartShowsTheCharacterAndSetsUpItsInventory (string player, string characters, string buttonsShown, string icons)
	{
		Gamemanager manager = Load(player);
		GameObject[] buttons = manager.AllInventryButtonsArray;

		// Prints each character's activeSelf in order. For example, "False True False" means only
		// PlayerChar[1] is shown.
		Assert.Equal(characters, string.Join(" ", manager.PlayerChar.Select(character => character.activeSelf)));
		// Only buttons 5, 7 and 8 start hidden, so these are the only ones whose state can show
		// what Start changed.
		Assert.Equal(buttonsShown, string.Join(" ", new[] { 5, 7, 8 }.Where(i => buttons[i].activeSelf)));
		// Button 7 must be moved to that exact y when any of these buttons is shown, and must stay
		// in place when none is.
		Assert.Equal(buttonsShown != "", buttons[7].transform.localPosition.y == 55554.36f);
		// Pairs each button's index with its icon name and drops the null names. For KIM, only
		// buttons 1, 2, 4 and 6 get an icon.
		Assert.Equal(icons, string.Join(" ", Enumerable.Range(0, 9)
			.Select(i => buttons[i].transform.FindChild("icon").GetComponent<UISprite>().spriteName)
			.Select((icon, i) => icon == null ? null : i + " " + icon).Where(icon => icon != null)));
		Assert.Contains("Presage initialized", console.ToString());
	}

	// A row a branch: the part that the first press changes to its sprite [1], and shows [0] again after the cycle;
	// the object the branch shows and the one it hides, if any.
	[Theory]
	[InlineData("SIMI", "OnChangeLips", "Lips", "LipsSprite", 4, null, null)]
	[InlineData("KIM", "OnChangeLips", "KIMLips", "KIMLipsSprite", 4, null, null)]
	[InlineData("JOE", "OnChangeLips", "JOENECKLAS", "JOENecklasSprite", 5, null, null)]
	[InlineData("SIMI", "OnChangeHairBand", "HairBand", "HairBandSprite", 4, "HairBand", null)]
	[InlineData("KIM", "OnChangeHairBand", "KIMSpacs", "KIMSpacsSprites", 4, null, null)]
	[InlineData("JOE", "OnChangeHairBand", "JOEEYES", "JOEeyesSprite", 4, null, "JOESpacs")]
	[InlineData("SIMI", "OnNecklasChange", "Necklas", "NecklasSprite", 4, null, null)]
	[InlineData("KIM", "OnNecklasChange", "KIMHair", "KIMHairSprites", 4, null, null)]
	[InlineData("JOE", "OnNecklasChange", "JOEbag", "JOEbagSprites", 5, null, null)]
	[InlineData("SIMI", "OnChangeEyes", "Eyes", "EyesColor", 4, null, "Spacs")]
	[InlineData("KIM", "OnChangeEyes", "KIMEyes", "KIMEyesColor", 4, null, null)]
	[InlineData("JOE", "OnChangeEyes", "JOEHair", "JOEHairSprite", 5, "JOEHair", null)]
	[InlineData("SIMI", "OnChangeHair", "Hair", "HairSprites", 5, "Hair", "HairBand")]
	[InlineData("KIM", "OnChangeHair", "KimDupatta", "KIMdupattaSprites", 4, null, null)]
	[InlineData("JOE", "OnChangeHair", "JOELIPS", "JOELipsSprite", 4, null, null)]
	[InlineData("SIMI", "OnChangeSpacs", "Spacs", "SpacsSprites", 10, "Spacs", null)]
	[InlineData("KIM", "OnChangeSpacs", "KIMSpacs", "KIMSpacsSprites", 4, "KIMSpacs", null)]
	[InlineData("JOE", "OnChangeSpacs", "JOESpacs", "JOESpacsSprites", 5, "JOESpacs", null)]
	[InlineData("SIMI", "OnChangeShirt", "Shirt", "ShirtSprites", 5, null, null)]
	[InlineData("KIM", "OnChangeShirt", "KIMShirt", "KIMShirtSprites", 4, null, null)]
	[InlineData("JOE", "OnChangeShirt", "JOEShirt", "JOEShirtSprite", 4, null, null)]
	[InlineData("SIMI", "OnChangePant", "Pant", "PantSprites", 3, null, null)]
	[InlineData("KIM", "OnChangePant", "KIMPant", "KIMPantSprites", 4, null, null)]
	[InlineData("JOE", "OnChangePant", "JOEPant", "JOEPantColor", 4, null, null)]
	[InlineData("SIMI", "OnChangeShoes", "Shoes", "ShoesSprites", 6, null, null)]
	[InlineData("KIM", "OnChangeShoes", "KIMShoes", "KIMShoesSprites", 4, null, null)]
	[InlineData("JOE", "OnChangeShoes", "JOEShoes", "JOEShoesSprites", 5, null, null)]
	[InlineData("SIMI", "OnChangeHat", "Hat", "HatSprites", 4, "Hat", "Hair")]
	[InlineData("SIMI", "OnChangeBag", "bag", "bagSprites", 2, null, null)]
	[InlineData("SIMI", "OnChangeScene", "floor", "FloorSprite", 4, "Scene2", "Scene1")]
	[InlineData("SIMI", "OnChangeWeather", "Window_Weather", "Window_WeatherSprites", 4, null, null)]
	public void EachPressShowsTheNextSpriteOfThePart (string player, string message, string part, string sprites, int cycle, string shown, string hidden)
	{
		Gamemanager manager = Load(player);

		// The first press must move the part from no sprite, or from [0], to [1].
		manager.gameObject.SendMessage(message);
		Assert.Equal(sprites + "[1]", SpriteOf(manager, part));
		if (shown != null)
			Assert.True(Part(manager, shown).activeSelf);
		if (hidden != null)
			Assert.False(Part(manager, hidden).activeSelf);

		// Counts the first press, so cycle presses in all wrap back to [0]. For SIMI's bag, with a
		// cycle of 2, one more press gives bagSprites[0].
		for (int press = 1; press < cycle; press++)
			manager.gameObject.SendMessage(message);
		Assert.Equal(sprites + "[0]", SpriteOf(manager, part));
	}

	[Fact]
	public void OnChangeSceneShowsOneSceneAndHidesTheOthers ()
	{
		Gamemanager manager = Load("SIMI");

		manager.gameObject.SendMessage("OnChangeScene");
		manager.gameObject.SendMessage("OnChangeScene");

		// Single throws unless exactly one Scene object is shown, so this also checks that every
		// other scene was hidden.
		Assert.Equal("Scene3", Scene.Objects.Single(made => made.name.StartsWith("Scene") && made.activeSelf).name);
	}

	[Fact]
	public void OnChangeEyesChangesNothingForAnotherName ()
	{
		Gamemanager manager = Load("ANNA");

		manager.gameObject.SendMessage("OnChangeEyes");

		// Scene never gives a renderer a sprite, so null means no branch ran for a name it does
		// not know.
		Assert.Null(manager.Eyes.GetComponent<SpriteRenderer>().sprite);
		Assert.Null(manager.JOEHair.GetComponent<SpriteRenderer>().sprite);
	}

	[Fact]
	public void OnCompleteFinishesTheLook ()
	{
		Gamemanager manager = Load("KIM");

		manager.gameObject.SendMessage("OnComplete");

		Assert.True(manager.Particles[0].activeSelf);
		Assert.False(manager.GUIObjectsToHide[0].activeSelf);
		Assert.True(manager.GUIObjects[0].activeSelf);
		// The trailing empty string makes the log end with a newline after the interstitial line,
		// so these five lines must be the last ones written and must come in this order.
		Assert.EndsWith(string.Join(Environment.NewLine, "AudioSource stops music", "AudioSource plays CompleteSound once",
			"StartApp asked to show an ad", "StartApp asked to load an ad", "AdMediator asked to show an interstitial", ""), console.ToString());
	}

	[Fact]
	public void ShowAdShowsAStartAppAd ()
	{
		Gamemanager manager = Load("SIMI");

		manager.gameObject.SendMessage("ShowAd");

		Assert.Contains("StartApp asked to show an ad", console.ToString());
	}

	[Theory]
	[InlineData(false, "OnApplicationPause\nPresage asked for an ad: interstitial\nPresage ad not found\nAdMediator asked to show an interstitial\n")]
	[InlineData(true, "OnApplicationPause\n")]
	public void BackFromTheBackgroundAsksForAnInterstitial (bool paused, string log)
	{
		Gamemanager manager = Load("SIMI");
		// Skips the lines written during loading, so only what the message adds is compared.
		int before = console.ToString().Length;

		// With false, WPresage's stub reports that no ad was found. The expected log then goes on
		// to AdMediator's interstitial.
		manager.gameObject.SendMessage("OnApplicationPause", paused);

		// The newlines are made plain so that the expected text matches on any platform.
		Assert.Equal(log, console.ToString().Substring(before).Replace(Environment.NewLine, "\n"));
	}
}

/*
 * Drives a dress-up screen. On start it reads the "Player" value from PlayerPrefs, enables one of
 * three character rigs and relabels the inventory button icons to match. After that, each OnChange
 * handler moves one clothing, face or scene slot to its next sprite. Every handler that branches
 * re-reads the same key on each call and picks the JOE, KIM or fallback objects, so the key has to
 * be set before this scene runs and stay fixed while it is open. Cycle positions live in private
 * int counters that are bumped before a switch picks a sprite, and several counters are shared
 * between slots. OnComplete swaps to the finished view with sound and ads, and OnApplicationPause
 * shows an interstitial on resume.
 */
using UnityEngine;

public class Gamemanager : MonoBehaviour {

   static int Adcount = 0;
		
	// Use this for initialization
	void Start ()
	{
	    // Sets up WPresage once when the component starts; OnApplicationPause later asks it to
	    // serve an interstitial.
	    WPresage.Initialize();
			
		// Each branch compares the stored string exactly, so any other value toggles no PlayerChar
		// entry. The branching handlers then take their last else branch, and OnChangeEyes does
		// nothing at all. PlayerChar indices 0, 1 and 2 are the rigs enabled for SIMI, KIM and
		// JOE.
		if(PlayerPrefs.GetString("Player") == "SIMI")
		{
			// For SIMI only the rig is switched; the inventory buttons stay as laid out in the
			// scene.
			PlayerChar[0].SetActive(true);
			PlayerChar[1].SetActive(false);
			PlayerChar[2].SetActive(false);
			
		}else if(PlayerPrefs.GetString("Player") == "KIM"){
			
			// KIM turns on buttons 5 and 7 and moves button 7 to a fixed local position before
			// four icons are renamed.
			AllInventryButtonsArray[5].SetActive(true);
			AllInventryButtonsArray[7].SetActive(true);
			AllInventryButtonsArray[7].transform.localPosition= new Vector3(-0.4898356f,55554.36f,0);
			
			// Each relabel finds the child named "icon" and sets its UISprite spriteName. If that
			// child is missing, FindChild returns null and the GetComponent call on it throws a
			// NullReferenceException.
			AllInventryButtonsArray[4].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "Bridehair";
			
			AllInventryButtonsArray[6].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "top";
			AllInventryButtonsArray[1].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "necklace";
			AllInventryButtonsArray[2].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "dupata";
			
			PlayerChar[0].SetActive(false);
			PlayerChar[1].SetActive(true);
			PlayerChar[2].SetActive(false);
			
		}else if(PlayerPrefs.GetString("Player") == "JOE"){
			// JOE turns on buttons 5, 7 and 8 and renames nine icons, so AllInventryButtonsArray
			// needs at least nine entries for this branch.
			PlayerChar[0].SetActive(false);
			PlayerChar[1].SetActive(false);
			PlayerChar[2].SetActive(true);
			
			AllInventryButtonsArray[5].SetActive(true);
			AllInventryButtonsArray[7].SetActive(true);
			AllInventryButtonsArray[7].transform.localPosition= new Vector3(-0.4898356f,55554.36f,0);
			AllInventryButtonsArray[8].SetActive(true);
			
			AllInventryButtonsArray[0].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "hair_icon";
			AllInventryButtonsArray[2].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "lips";
			AllInventryButtonsArray[1].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "bag_icon";
			AllInventryButtonsArray[3].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "hat_iconBoy";
			AllInventryButtonsArray[4].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "bag_iconBoy";
			AllInventryButtonsArray[5].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "pant_iconBoy";
			AllInventryButtonsArray[6].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "shirt_iconBoy";
			AllInventryButtonsArray[7].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "shoes_icon";
			AllInventryButtonsArray[8].transform.FindChild("icon").GetComponent<UISprite>().spriteName = "specs_iconBoy";
			
		}
	}

	void Update ()
	{
	}
	  
    /// <summary>
    /// Start shows, moves and relabels these inventory buttons per character, touching indices 0 to
    /// 8.
    /// </summary>
    public GameObject[] AllInventryButtonsArray;
  
	 /// <summary>
	 /// Character rigs in the order SIMI, KIM, JOE, matching how Start toggles them.
	 /// </summary>
	 public GameObject[] PlayerChar;
    public GameObject Window_Weather;
	public GameObject floor;  
	/// <summary>
	/// These objects belong to the fallback character, and the handlers swap the SpriteRenderer
	/// sprite on them. Several handlers copy their z position or scale from Hat, so Hat must be
	/// assigned even when another character is active.
	/// </summary>
	public GameObject Hair;
	public GameObject Hat;
	public GameObject Shirt;
	public GameObject Pant;
	public GameObject Shoes;
	public GameObject bag;
	public GameObject Spacs;
	public GameObject Eyes;
	public GameObject Necklas;
	public GameObject HairBand;
	public GameObject Lips;
	/// <summary>
	/// OnChangeScene switches these backdrops. It only ever activates Scene1 to Scene4; Scene5 and
	/// Scene6 are only ever switched off.
	/// </summary>
	public GameObject Scene1;
	public GameObject Scene2;
	public GameObject Scene3;
	public GameObject Scene4;
	public GameObject Scene5;
	public GameObject Scene6;
  
    /// <summary>
    /// The handlers index these sprite pools by counter minus one. Each pool needs at least as many
    /// entries as the highest case that reads it, or the lookup throws IndexOutOfRangeException.
    /// </summary>
    public Sprite[] FloorSprite;
	public Sprite[] LipsSprite;
	public Sprite[] HairBandSprite;
	public Sprite[] NecklasSprite;
	public Sprite[] EyesColor;
	public Sprite[] HairSprites;
	public Sprite[] HatSprites;
	public Sprite[] ShirtSprites;
	public Sprite[] PantSprites;
	public Sprite[] ShoesSprites;
	public Sprite[] bagSprites;
	public Sprite[] SpacsSprites;
    public Sprite[] Window_WeatherSprites;

    public Sprite[] WeatherBackgroundSprites768;
	/// <summary>
	/// OnComplete uses only Particles[0].
	/// </summary>
	public GameObject[] Particles;
  
	//KIM Objects.
	public GameObject KIMHair;
	public GameObject KIMShirt;
	public GameObject KIMPant;
	public GameObject KIMShoes;
	public GameObject KIMSpacs;
	public GameObject KIMEyes;
	public GameObject KIMLips;
	public GameObject KimDupatta;
	/// <summary>
	/// KIM sprite pools. The Length of some of them also bounds counters of other KIM slots, for
	/// example KIMShoesSprites for the dupatta in OnChangeHair.
	/// </summary>
	public Sprite[] KIMLipsSprite;
	public Sprite[] KIMEyesColor;
	public Sprite[] KIMHairSprites;
	public Sprite[] KIMShirtSprites;
	public Sprite[] KIMPantSprites;
	public Sprite[] KIMShoesSprites;
	public Sprite[] KIMSpacsSprites;
	public Sprite[] KIMdupattaSprites;

	 //Joe
	public GameObject JOEHair;
	public GameObject JOEHat;
	public GameObject JOEShirt;
	public GameObject JOEPant;
	public GameObject JOEShoes;
	public GameObject JOEbag;
	public GameObject JOESpacs;
	public GameObject JOELIPS;
	public GameObject JOENECKLAS;
	public GameObject JOEEYES;
	/// <summary>
	/// JOE sprite pools. JOEPantColor holds the sprites that OnChangePant puts on JOEPant.
	/// </summary>
	public Sprite[] JOEHairSprite;
	public Sprite[] JOEHatSprite;
	public Sprite[] JOEShirtSprite;
	public Sprite[] JOEPantColor;
	public Sprite[] JOEShoesSprites;
	public Sprite[] JOEbagSprites;
	public Sprite[] JOESpacsSprites;
	public Sprite[] JOELipsSprite;
	public Sprite[] JOENecklasSprite;
	public Sprite[] JOEeyesSprite;

	//Promo Images
 	public GameObject[] PromoObjects;
	public GameObject BackgroundScreen;
	/// <summary>
	/// OnComplete switches every object in GUIObjectsToHide off and every object in GUIObjects on,
	/// and a null entry in either array would throw there.
	/// </summary>
	public GameObject []GUIObjectsToHide;
	public GameObject []GUIObjects;
	
	/// <summary>
	/// Every cycle counter starts at 1. A handler first increments its counter while it is within
	/// its guard, then switches on it. From 1, the first call moves to 2 and shows index 1. The
	/// case holding the last sprite sets the counter to 0, so the next call increments to 1 and
	/// shows index 0 again.
	/// </summary>
	private int LipsCount = 1;
	private int JoeNecklasCount = 1;
	/// <summary>
	/// HairBandCount drives three slots in OnChangeHairBand: the JOE eyes, the KIM glasses and the
	/// fallback hair band. The character active at the time of the call decides which one it steps.
	/// </summary>
	private int HairBandCount = 1;
	private int NecklasCount = 1;
	private int JoebagCount = 1;
	private int EyesCount = 1;
	private int joeHairCount = 1;
	/// <summary>
	/// HairCount drives the JOE lips, the KIM dupatta and the fallback hair in OnChangeHair, and
	/// also the KIM shoes in OnChangeShoes. For KIM, a press on either of those two buttons moves
	/// the shared position by one.
	/// </summary>
	private int HairCount = 1;
	/// <summary>
	/// SpacsCount is used only by OnChangeSpacs. For KIM, though, OnChangeHairBand writes the same
	/// KIMSpacs object from HairBandCount, so the two counters can put the glasses at different
	/// points of one pool.
	/// </summary>
	private int SpacsCount = 1;
	private int ShirtCount = 1;
	private int PantCount = 1;
	private int ShoeCount = 1;
	private int hatCount = 1;
	/// <summary>
	/// OnChangeScene copies SceneCount into weatherval and OnChangeWeather copies WeatherCount into
	/// it, so weatherval holds whichever of the two ran last.
	/// </summary>
	private int SceneCount = 1;
	private int WeatherCount =1;
	private int weatherval = 1;
	private int BagCount = 1;	
	
	/// <summary>
	/// Cycles one slot per character: the JOE necklace through five sprites, the KIM lips through
	/// four and the fallback Lips through four. The default branches catch any counter value that
	/// has no case and show index 0.
	/// </summary>
	void OnChangeLips()
	{
		if(PlayerPrefs.GetString("Player") == "JOE"){
			// Worked example for JOE: the counter goes from 1 to 2, case 2 lifts the necklace to y
			// 2.18 and shows index 1. Case 5 sets the counter to 0, so the next call gives 1 and
			// shows index 0 at y 1.76.
			if(JoeNecklasCount <= JOENecklasSprite.Length)
			{
				JoeNecklasCount++;	
			}	
		
			switch(JoeNecklasCount){
	
	      		case 1:
		    		JOENECKLAS.transform.localPosition = new Vector3(-0.76f,1.76f,JOENECKLAS.transform.localPosition.z);
				    JOENECKLAS.GetComponent<SpriteRenderer>().sprite = JOENecklasSprite[0];
		    		break;
		
	      		case 2:
		    		JOENECKLAS.transform.localPosition = new Vector3(-0.76f,2.18f,JOENECKLAS.transform.localPosition.z);
			    	JOENECKLAS.GetComponent<SpriteRenderer>().sprite = JOENecklasSprite[1];
		    		break; 
	
	      		case 3:
		    		// Case 3 sets only the scale, with y taken from JOEHat, and keeps the position
		    		// left by the previous case, which is y 2.18 from case 2 in normal order.
		    		JOENECKLAS.transform.localScale = new Vector3(1.057544f,JOEHat.transform.localScale.y,JOENECKLAS.transform.localScale.z);
				    JOENECKLAS.GetComponent<SpriteRenderer>().sprite = JOENecklasSprite[2];
		    		break;
	
	      		case 4:
			    	JOENECKLAS.transform.localPosition = new Vector3(-0.77f,2.19f,JOENECKLAS.transform.localPosition.z);
		    		JOENECKLAS.GetComponent<SpriteRenderer>().sprite = JOENecklasSprite[3];
		    		break;
	
	      		case 5:
		    		JoeNecklasCount = 0;
		    		JOENECKLAS.transform.localPosition = new Vector3(-0.76f,1.92f,JOENECKLAS.transform.localPosition.z);
			    	JOENECKLAS.GetComponent<SpriteRenderer>().sprite = JOENecklasSprite[4];
		    		break;
		
	      		default:
		    		// The default case also moves the necklace to x 0, unlike the numbered cases.
		    		JOENECKLAS.transform.localPosition = new Vector3(0,2.703712f,JOENECKLAS.transform.localPosition.z);
				    JOENECKLAS.GetComponent<SpriteRenderer>().sprite = JOENecklasSprite[0]; 
		    		break;

			}	
		}else if(PlayerPrefs.GetString("Player") == "KIM"){
			// The KIM lips share LipsCount with the fallback branch below; only one branch runs
			// per call, chosen by the stored player.
			if(LipsCount <= KIMLipsSprite.Length)
			{
				LipsCount++;	
			}	
		
			switch(LipsCount){
	
	      		case 1:
		    		KIMLips.transform.localPosition = new Vector3(-0.22f,3.35f,KIMLips.transform.localPosition.z);
				    KIMLips.GetComponent<SpriteRenderer>().sprite = KIMLipsSprite[0];
		    		break;
		
	      		case 2:
		    		KIMLips.transform.localPosition = new Vector3(-0.22f,3.34f,KIMLips.transform.localPosition.z);
			    	KIMLips.GetComponent<SpriteRenderer>().sprite = KIMLipsSprite[1];
		    		break; 
	
	      		// Case 3 changes only the sprite and keeps the position set by case 2.
	      		case 3:
				    KIMLips.GetComponent<SpriteRenderer>().sprite = KIMLipsSprite[2];
		    		break;
	
	      		case 4:
		    		LipsCount = 0;
		    		KIMLips.GetComponent<SpriteRenderer>().sprite = KIMLipsSprite[3];
		    		break;
		
	      		default: KIMLips.GetComponent<SpriteRenderer>().sprite = KIMLipsSprite[0]; 
		    		break;

			}	
			
		}else {
		if(LipsCount <= LipsSprite.Length)
		{
			LipsCount++;	
		}	
		
		switch(LipsCount){
	
	      case 1:
		    // In the fallback branch, case 1 repositions KIMLips rather than Lips; the other cases
		    // change only the Lips sprite.
		    KIMLips.transform.localPosition = new Vector3(0.04f,0.8f,KIMLips.transform.localPosition.z);
				    Lips.GetComponent<SpriteRenderer>().sprite = LipsSprite[0];
			break;
		
	      case 2:
			    Lips.GetComponent<SpriteRenderer>().sprite = LipsSprite[1];
				break; 
	
	      case 3:
				    Lips.GetComponent<SpriteRenderer>().sprite = LipsSprite[2];
				break;
	
	      case 4:
		    LipsCount = 0;
		    		Lips.GetComponent<SpriteRenderer>().sprite = LipsSprite[3];
		    break;
		
	      default: Lips.GetComponent<SpriteRenderer>().sprite = LipsSprite[0]; 
		    break;

		}
		}			
	}
	
	
	/// <summary>
	/// Multiplexed by character on HairBandCount: JOE gets the eyes, KIM the glasses and the
	/// fallback character the hair band, each through four sprites.
	/// </summary>
	void OnChangeHairBand()
	{
		if(PlayerPrefs.GetString("Player") == "JOE"){
			
			// For JOE, changing the eyes hides JOESpacs; only OnChangeSpacs turns it back on.
			JOESpacs.SetActive(false);
			if(HairBandCount <= JOEeyesSprite.Length)
			{
				HairBandCount++;	
			}	
		
			switch(HairBandCount){
	
	      		case 1:
				    JOEEYES.GetComponent<SpriteRenderer>().sprite = JOEeyesSprite[0];
		    		break;
		
	      		case 2:
					// Cases 2 and 3 set only the x scale. They take y from JOEHat and z from the
					// fallback Hat, so both objects must be assigned in a JOE scene.
					JOEEYES.transform.localScale = new Vector3(1.02f,JOEHat.transform.localScale.y,Hat.transform.localScale.z);
			    	JOEEYES.GetComponent<SpriteRenderer>().sprite = JOEeyesSprite[1];
		    		break; 
	
	      		case 3:
					JOEEYES.transform.localScale = new Vector3(1.057544f,JOEHat.transform.localScale.y,Hat.transform.localScale.z);
				    JOEEYES.GetComponent<SpriteRenderer>().sprite = JOEeyesSprite[2];
		    		break;
	
	      		case 4:
		    		HairBandCount = 0;
			    	JOEEYES.GetComponent<SpriteRenderer>().sprite = JOEeyesSprite[3];
		    		break;
		
	      		default: JOEEYES.GetComponent<SpriteRenderer>().sprite = JOEeyesSprite[0]; 
		    		break;

			}	
			}else if (PlayerPrefs.GetString("Player") == "KIM"){
				
			// The KIM branch writes KIMSpacs from HairBandCount, separately from the SpacsCount
			// that OnChangeSpacs uses for the same object.
			if(HairBandCount <= KIMSpacsSprites.Length)
			{
				HairBandCount++;	
			}	
		
			switch(HairBandCount){
	
	      		case 1:
		    		KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[0];
		    		break;
		
	      		case 2:
			    	KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[1];
		    		break; 
	
	      		case 3:
				    KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[2];
		    		break;
	
	      		case 4:
		    		HairBandCount = 0;
			    	KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[3];
		    		break;
		
	      		default: KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[0]; 
		    		break;

			}
				
				
			}else{
			// The hair band is shown here without hiding Hair; OnChangeHair is what hides the band
			// again.
			HairBand.SetActive(true);
			if(HairBandCount <= HairBandSprite.Length)
			{
				HairBandCount++;	
			}	
		
			// Logs the counter after the increment, which is the case about to run.
			Debug.Log("hairband"+ HairBandCount);
			switch(HairBandCount){
	
	      case 1:
		    		HairBand.GetComponent<SpriteRenderer>().sprite = HairBandSprite[0];
		    break;
		
	      	case 2:
		    		HairBand.GetComponent<SpriteRenderer>().sprite = HairBandSprite[1];
		    break; 
	
	      	case 3:
		    		HairBand.GetComponent<SpriteRenderer>().sprite = HairBandSprite[2];
		    break;
	
	      	case 4:
		    		HairBandCount = 0;
			    	HairBand.GetComponent<SpriteRenderer>().sprite = HairBandSprite[3];
		    break;
		
	      		default: HairBand.GetComponent<SpriteRenderer>().sprite = HairBandSprite[0]; 
		    		break;

			}
		}
	}
	
	/// <summary>
	/// Multiplexed by character: the JOE bag cycles through five sprites, the KIM hair through four
	/// on NecklasCount, and the fallback necklace through four.
	/// </summary>
	void OnNecklasChange()
	{
		if(PlayerPrefs.GetString("Player") == "JOE"){
			if(JoebagCount <= JOEbagSprites.Length)
			{
				JoebagCount++;	
			}	
		
			switch(JoebagCount){
	
	      		case 1:
				    JOEbag.GetComponent<SpriteRenderer>().sprite = JOEbagSprites[0];
		    		break;
		
	      		case 2:
			    	JOEbag.GetComponent<SpriteRenderer>().sprite = JOEbagSprites[1];
		    		break; 
	
	      		case 3:
				    JOEbag.GetComponent<SpriteRenderer>().sprite = JOEbagSprites[2];
		    		break;
	
	      		case 4:
			    	JOEbag.GetComponent<SpriteRenderer>().sprite = JOEbagSprites[3];
		    		break;
	
	      		case 5:
			    	JOEbag.GetComponent<SpriteRenderer>().sprite = JOEbagSprites[4];
					// The counter is zeroed after the sprite is set here. The order has no effect
					// because the index is a constant.
					JoebagCount = 0;
		    		break;
		
	      		default: JOEbag.GetComponent<SpriteRenderer>().sprite = JOEbagSprites[0]; 
		    		break;

			}
			}else if (PlayerPrefs.GetString("Player") == "KIM"){
				
			// The KIM hair positions take their z from the fallback Hat object.
			if(NecklasCount <= KIMHairSprites.Length)
			{
				NecklasCount++;	
			}	
		
			switch(NecklasCount){
	
	      		case 1:
		    		KIMHair.transform.localPosition = new Vector3(-0.28f,3.47f,Hat.transform.localPosition.z);
		    		KIMHair.GetComponent<SpriteRenderer>().sprite = KIMHairSprites[0];
		    		break;
		
	      		case 2:
		    		KIMHair.transform.localPosition = new Vector3(-0.22f,3.51f,Hat.transform.localPosition.z);
					// Only case 2 sets the KIMHair scale, and no other case resets it. The
					// stretched y scale therefore stays through cases 3 and 4 and after the wrap
					// back to case 1.
					KIMHair.transform.localScale = new Vector3(1f,1.043265f,Hat.transform.localScale.z);
		    		KIMHair.GetComponent<SpriteRenderer>().sprite = KIMHairSprites[1];
		    		break; 
	
	      		case 3:
		    		KIMHair.transform.localPosition = new Vector3(-0.24f,2.64f,Hat.transform.localPosition.z);
		    		KIMHair.GetComponent<SpriteRenderer>().sprite = KIMHairSprites[2];
		    		break;
	
	      		case 4:
		    		KIMHair.transform.localPosition = new Vector3(-0.23f,3.51f,Hat.transform.localPosition.z);
			    	KIMHair.GetComponent<SpriteRenderer>().sprite = KIMHairSprites[3];
		    		NecklasCount = 0;
		    		break;
		
	      		// The KIM default case reads NecklasSprite, the fallback character's pool.
	      		default: KIMHair.GetComponent<SpriteRenderer>().sprite = NecklasSprite[0]; 
		    		break;

			}
				
				
			}else {
		if(NecklasCount <= NecklasSprite.Length)
		{
			NecklasCount++;	
		}	
		
		switch(NecklasCount){
	
	      case 1:
		    		Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[0];
		    break;
		
	      case 2:
		   			// Case 2 moves and scales Necklas, and case 3 keeps both. Case 4 moves it
		   			// again but keeps the case 2 scale.
		   			Necklas.transform.localPosition = new Vector3(-0.1f,2.79f,Hat.transform.localPosition.z);
					Necklas.transform.localScale = new Vector3(1.007229f,1.007229f,1.007229f);
		    		Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[1];
		    break; 
	
	      case 3:
		    		Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[2];
		    break;
	
	      case 4:
		    		NecklasCount = 0;
					Necklas.transform.localPosition = new Vector3(-0.06f,2.78f,Hat.transform.localPosition.z);
			    	Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[3];
		    break;
		
	      		default: Necklas.GetComponent<SpriteRenderer>().sprite = NecklasSprite[0];
		    break;

			}
				
				
		}
	}
	/// <summary>
	/// Handles only the three known player values, so any other stored value makes this call do
	/// nothing.
	/// </summary>
	void OnChangeEyes()
	{
  if(PlayerPrefs.GetString("Player") == "SIMI")
		{
		// For SIMI, choosing eyes hides the glasses; OnChangeSpacs shows them again.
		Spacs.SetActive(false);
		if(EyesCount <= EyesColor.Length)
		{
			EyesCount++;	
		}	
		
		switch(EyesCount){
	
	      case 1:
		    		Eyes.GetComponent<SpriteRenderer>().sprite = EyesColor[0];
		    break;
		
	      case 2:
		    		Eyes.GetComponent<SpriteRenderer>().sprite = EyesColor[1];
		    break; 
	
	      case 3:
	    		Eyes.GetComponent<SpriteRenderer>().sprite = EyesColor[2];
		    break;
	
	      case 4:
		    		EyesCount = 0;
		    		Eyes.GetComponent<SpriteRenderer>().sprite = EyesColor[3];
		    break;
		
	      		default: Eyes.GetComponent<SpriteRenderer>().sprite = EyesColor[0]; 
		    		break;

		}
		}else if (PlayerPrefs.GetString("Player") == "KIM"){
			if(EyesCount <= KIMEyesColor.Length)
		{
			EyesCount++;	
		}	
		
		switch(EyesCount){
	
	      		case 1:
		    		KIMEyes.GetComponent<SpriteRenderer>().sprite = KIMEyesColor[0];
		    		break;
		
	      		case 2:
		    		KIMEyes.GetComponent<SpriteRenderer>().sprite = KIMEyesColor[1];
		    		break; 
	
	      		case 3:
	    				KIMEyes.GetComponent<SpriteRenderer>().sprite = KIMEyesColor[2];
		    		break;
	
	      		case 4:
		    		EyesCount = 0;
		    		KIMEyes.GetComponent<SpriteRenderer>().sprite = KIMEyesColor[3];
		    		break;
		
	      		default: KIMEyes.GetComponent<SpriteRenderer>().sprite = KIMEyesColor[0]; 
		    		break;

		}
			
			
		}else if(PlayerPrefs.GetString("Player") == "JOE"){
			
		// The JOE branch cycles the hair, not the eyes, through five sprites on its own
		// joeHairCount, and first makes sure JOEHair is visible.
		JOEHair.SetActive(true);
		if(joeHairCount <= JOEHairSprite.Length)
		{
			joeHairCount++;	
		}	
		
		switch(joeHairCount){
	
	      case 1:
		    JOEHair.transform.localPosition = new Vector3(-0.76f,2.79f,JOEHair.transform.localPosition.z);
		    JOEHair.GetComponent<SpriteRenderer>().sprite = JOEHairSprite[0];
		    break;
		
	      case 2:
		    JOEHair.transform.localPosition = new Vector3(-0.8f,3.01f,JOEHair.transform.localPosition.z);
			JOEHair.GetComponent<SpriteRenderer>().sprite = JOEHairSprite[1];
		    break; 
	
	      case 3:
		    JOEHair.transform.localPosition = new Vector3(-0.78f,2.63f,JOEHair.transform.localPosition.z);
			JOEHair.GetComponent<SpriteRenderer>().sprite = JOEHairSprite[2];
		    break;
	
	      case 4:
		    JOEHair.transform.localPosition = new Vector3(-0.92f,3.38f,JOEHair.transform.localPosition.z);
		    JOEHair.GetComponent<SpriteRenderer>().sprite = JOEHairSprite[3];
		    break;
	
	      case 5:
		    // Worked example: from 4 the counter becomes 5, and this case shows index 4 at (-0.8,
		    // 2.99) and sets 0, so the next call shows index 0 at (-0.76, 2.79).
		    joeHairCount = 0;
		    JOEHair.transform.localPosition = new Vector3(-0.8f,2.99f,JOEHair.transform.localPosition.z);
			    JOEHair.GetComponent<SpriteRenderer>().sprite = JOEHairSprite[4];
		    break;
		
	      default: 
		    JOEHair.transform.localPosition = new Vector3(-0.42f,2.703712f,JOEHair.transform.localPosition.z);
				    JOEHair.GetComponent<SpriteRenderer>().sprite = JOEHairSprite[0]; 
		    break;

			}
		}
				
	}
	
	/// <summary>
	/// Multiplexed by character on HairCount: the JOE lips through four sprites, the KIM dupatta
	/// through four and the fallback hair through five.
	/// </summary>
	void OnChangeHair()
	{
		if(PlayerPrefs.GetString("Player") == "JOE"){
			if(HairCount <= JOELipsSprite.Length)
			{
				HairCount++;	
			}	
		
			switch(HairCount){
	
	      		case 1:
		    		JOELIPS.GetComponent<SpriteRenderer>().sprite = JOELipsSprite[0];
		    		break;
		
	      		case 2:
			    	JOELIPS.GetComponent<SpriteRenderer>().sprite = JOELipsSprite[1];
		    		break; 
	
	      		case 3:
				    JOELIPS.GetComponent<SpriteRenderer>().sprite = JOELipsSprite[2];
		    		break;
	
	      		case 4:
		    		HairCount = 0;
				    JOELIPS.GetComponent<SpriteRenderer>().sprite = JOELipsSprite[3];
		    		break;
		
	      		// The JOE default case reads HairSprites, the fallback character's hair pool.
	      		default: JOELIPS.GetComponent<SpriteRenderer>().sprite = HairSprites[0]; 
		    		break;

			}
		}else if(PlayerPrefs.GetString("Player") == "KIM"){
			// The KIM guard reads KIMShoesSprites.Length while the sprite comes from
			// KIMdupattaSprites. The KIM branch of OnChangeShoes also advances HairCount.
			if(HairCount <= KIMShoesSprites.Length)
			{
				HairCount++;	
			}	
		
			switch(HairCount){
	
	      		case 1:
			    	KimDupatta.transform.localPosition = new Vector3(-1.24f,0.55f,KimDupatta.transform.localPosition.z);
					KimDupatta.GetComponent<SpriteRenderer>().sprite = KIMdupattaSprites[0];
		    		break;
		
	      		case 2:
				    KimDupatta.transform.localPosition = new Vector3(-1.24f,0.55f,KimDupatta.transform.localPosition.z);
		    		KimDupatta.GetComponent<SpriteRenderer>().sprite = KIMdupattaSprites[1];
		    		break; 
	
	      		case 3:
				    KimDupatta.transform.localPosition = new Vector3(-1.24f,0.55f,KimDupatta.transform.localPosition.z);
				    KimDupatta.GetComponent<SpriteRenderer>().sprite = KIMdupattaSprites[2];
		    		break;
	
	      		case 4:
		    		HairCount = 0;
			    	KimDupatta.transform.localPosition = new Vector3(-1.3f,0.67f,KimDupatta.transform.localPosition.z);
			    	KimDupatta.GetComponent<SpriteRenderer>().sprite = KIMdupattaSprites[3];
		    		break;
		
	      		default: KimDupatta.GetComponent<SpriteRenderer>().sprite = KIMdupattaSprites[0]; 
		    		break;

			}					
		}else {
	
		// Fallback hair: hides the hair band and shows Hair. OnChangeHat does the reverse for
		// Hair.
		HairBand.SetActive(false);
		Hair.SetActive(true);
		if(HairCount <= HairSprites.Length)
		{
			HairCount++;	
		}	
		
		switch(HairCount){
	
	      case 1:
		    // Hair positions copy z from Hat, so each case moves only x and y.
		    Hair.transform.localPosition = new Vector3(-0.12f,2.69f,Hat.transform.localPosition.z);
		    Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[0];
		    break;
		
	      case 2:
		    Hair.transform.localPosition = new Vector3(-0.07f,2.7f,Hat.transform.localPosition.z);
		    Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[1];
		    break; 
	
	      case 3:
		    Hair.transform.localPosition = new Vector3(-0.08f,2.69f,Hat.transform.localPosition.z);
		    Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[2];
		    break;
	
	      case 4:
		    Hair.transform.localPosition = new Vector3(-0.09f,2.69f,Hat.transform.localPosition.z);
		    Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[3];
		    break;
	
	      case 5:
		    HairCount = 0;
		    Hair.transform.localPosition = new Vector3(-0.1f,2.7f,Hat.transform.localPosition.z);
		    Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[4];
		    break;
		
	      default: Hair.GetComponent<SpriteRenderer>().sprite = HairSprites[0]; 
		    break;

		}
		}
	}
	/// <summary>
	/// Shows the glasses object of the current character and cycles it: JOE through five sprites,
	/// KIM through four and the fallback character through up to ten.
	/// </summary>
	void OnChangeSpacs()
	{
		if(PlayerPrefs.GetString("Player") == "JOE"){
			
			// Showing JOESpacs here undoes the hide in the JOE branch of OnChangeHairBand.
			JOESpacs.SetActive(true);
			if(SpacsCount <= JOESpacsSprites.Length)
			{
				SpacsCount++;	
			}	
		
			switch(SpacsCount){
	
	      		case 1:
		    		JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[0];
		    		break;
		
	      		case 2:
			    	JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[1];
		    		break; 
	
	      		case 3:
				    JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[2];
		    		break;
	
	      		case 4:
		    		JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[3];
		    		break;
	
	      		case 5:
		    		JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[4];
		    		SpacsCount = 0;
		    		break;
		
	      		default: JOESpacs.GetComponent<SpriteRenderer>().sprite = JOESpacsSprites[0];
		    		break;

			}
			
		}else if (PlayerPrefs.GetString("Player") == "KIM"){
			KIMSpacs.SetActive(true);
			if(SpacsCount <= KIMSpacsSprites.Length)
			{
				SpacsCount++;	
			}	
		
			switch(SpacsCount){
	
	      		case 1:
		    		KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[0];
		    		break;
		
	      		case 2:
				    KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[1];
		    		break; 
	
	      		case 3:
				    KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[2];
		    		break;
	
	      		case 4:
		    		SpacsCount = 0;
	    			KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[3];
		    		break;
		
	      		default: KIMSpacs.GetComponent<SpriteRenderer>().sprite = KIMSpacsSprites[0];
		    		break;

			}		
		}else{
		  Spacs.SetActive(true);
		// This guard uses Length - 1, so the counter never passes Length. With ten sprites, cases
		// 2 to 10 show indices 1 to 9, and case 10 zeroes the counter so the cycle wraps. With
		// five sprites the counter stops at 5, and every later call shows index 4 again.
		if(SpacsCount <= SpacsSprites.Length-1)
		{
			SpacsCount++;	
		}	
		
		switch(SpacsCount){
	
	      case 1:
		    		Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[0];
		    break;
		
	      case 2:
		    		Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[1];
		    break; 
	
	      case 3:
		    		Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[2];
		    break;
	
	      case 4:
		    		Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[3];
		    break;
			
			 case 5:
		    		Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[4];
		    break;
	
	      case 6:
		    		Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[5];
		    break;
			
			case 7:
		    		Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[6];
		    break;
	
	      case 8:
		    		Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[7];
		    break;
	
	      case 9:
		    		Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[8];
		    break;
		
	      
	      case 10:
		    		SpacsCount = 0;
	    			Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[9];
		    break;
		
		  case 11:
				Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[10];
		    break;

	      default: Spacs.GetComponent<SpriteRenderer>().sprite = SpacsSprites[0];
		    break;

		}
		}
	}
	/// <summary>
	/// Cycles the shirt through four sprites for JOE and KIM and through five for the fallback
	/// character, adjusting position or scale per case.
	/// </summary>
	void OnChangeShirt()
	{
		if(PlayerPrefs.GetString("Player") == "JOE"){
			if(ShirtCount <= JOEShirtSprite.Length)
			{
				ShirtCount++;	
			}	
		
			switch(ShirtCount){
	
	      		case 1:
					// The JOE shirt positions force z to 0, while most slots keep their current z.
					JOEShirt.transform.localPosition = new Vector3(-0.55f,1.32f,0);
			    	JOEShirt.GetComponent<SpriteRenderer>().sprite = JOEShirtSprite[0];
		    		break;
		
	      		case 2:
					JOEShirt.transform.localPosition = new Vector3(-0.62f,1.43f,0);
					JOEShirt.transform.localScale = new Vector3(1.014706f,1f,1.018204f);
			    	JOEShirt.GetComponent<SpriteRenderer>().sprite = JOEShirtSprite[1];
		    		break; 
	
	      		case 3:
					JOEShirt.transform.localPosition = new Vector3(-0.67f,1.43f,0);
					JOEShirt.transform.localScale = new Vector3(1.182171f,1f,1.182171f);
			    	JOEShirt.GetComponent<SpriteRenderer>().sprite = JOEShirtSprite[2];
		    		break;
	
	      		// Case 4 changes only the sprite, so the position and scale from case 3 stay.
	      		case 4:
		    		ShirtCount = 0;
				    JOEShirt.GetComponent<SpriteRenderer>().sprite = JOEShirtSprite[3];
		    		break;
		
	      		default: JOEShirt.GetComponent<SpriteRenderer>().sprite = JOEShirtSprite[0];
				    break;
			}
		}else if (PlayerPrefs.GetString("Player") == "KIM"){
				if(ShirtCount <= KIMShirtSprites.Length)
			{
				ShirtCount++;	
			}	
		
			switch(ShirtCount){
	
	      		case 1:
		    		KIMShirt.GetComponent<SpriteRenderer>().sprite = KIMShirtSprites[0];
					KIMShirt.transform.localPosition = new Vector3(0.36f,1.43f,KIMShirt.transform.localPosition.z);
		    		break;
		
	      		case 2:
					KIMShirt.transform.localPosition = new Vector3(0.34f,1.42f,KIMShirt.transform.localPosition.z);
				    KIMShirt.GetComponent<SpriteRenderer>().sprite = KIMShirtSprites[1];
		    		break; 
	
	      		case 3:
					KIMShirt.transform.localPosition = new Vector3(0.37f,1.46f,KIMShirt.transform.localPosition.z);
				    KIMShirt.GetComponent<SpriteRenderer>().sprite = KIMShirtSprites[2];
		    		break;
	
	      		case 4:
			    	// For KIM, only case 4 moves the shirt well up and left; case 1 moves it back
			    	// on the next lap.
			    	KIMShirt.transform.localPosition = new Vector3(-0.09f,1.96f,KIMShirt.transform.localPosition.z);
		    		ShirtCount = 0;
	    			KIMShirt.GetComponent<SpriteRenderer>().sprite = KIMShirtSprites[3];
		    		break;
		
	      		default: KIMShirt.GetComponent<SpriteRenderer>().sprite = KIMShirtSprites[0];
				    break;
			}
		}else{
		if(ShirtCount <= ShirtSprites.Length)
		{
			ShirtCount++;	
		}	
		
		switch(ShirtCount){
	
	      case 1:
		    // Every numbered fallback case writes both scale and position, so the result doesn't
		    // depend on the previous case.
		    Shirt.transform.localScale = new Vector3(1.027975f,1.027975f,Shirt.transform.localScale.z);
		    Shirt.transform.localPosition = new Vector3(0.11f,-0.79f,Shirt.transform.localPosition.z);
		    Shirt.GetComponent<SpriteRenderer>().sprite = ShirtSprites[0];
		    break;
		
	      case 2:
		    Shirt.transform.localScale = new Vector3(1.027975f,1.027975f,Shirt.transform.localScale.z);
		    Shirt.transform.localPosition = new Vector3(0.06f,-0.79f,Shirt.transform.localPosition.z);
		    Shirt.GetComponent<SpriteRenderer>().sprite = ShirtSprites[1];
		    break; 
	
	      case 3:
		     Shirt.transform.localScale = new Vector3(1.0279f,1.027975f,Shirt.transform.localScale.z);
		    Shirt.transform.localPosition = new Vector3(0.08f,-0.79f,Shirt.transform.localPosition.z);
		    Shirt.GetComponent<SpriteRenderer>().sprite = ShirtSprites[2];
		    break;
	
	      case 4:
		    Shirt.transform.localScale = new Vector3(1.02f,1.02f,Shirt.transform.localScale.z);
		    Shirt.transform.localPosition = new Vector3(0f,-0.87f,Shirt.transform.localPosition.z);
		    Shirt.GetComponent<SpriteRenderer>().sprite = ShirtSprites[3];
		    break;
			
	      case 5:
		    ShirtCount = 0;
		    Shirt.transform.localScale = new Vector3(1.027975f,1.173177f,Shirt.transform.localScale.z);
		    Shirt.transform.localPosition = new Vector3(0f,-1.25f,Shirt.transform.localPosition.z);
		    Shirt.GetComponent<SpriteRenderer>().sprite = ShirtSprites[4];
		    break;
		
	      default: Shirt.GetComponent<SpriteRenderer>().sprite = ShirtSprites[0]; 
		    break;

		}
		}
	}
	/// <summary>
	/// Cycles the pants: JOE through four sprites at a fixed scale, KIM through four and the
	/// fallback character through three.
	/// </summary>
	void OnChangePant()
	{
		if(PlayerPrefs.GetString("Player") == "JOE"){
			if(PantCount <= JOEPantColor.Length)
			{
				PantCount++;	
			}	
		
			switch(PantCount){
	
	      		case 1:
					// Every JOE case writes the same fixed z and a scale of 1.1, so only the
					// sprite and x change between cases 2 to 4.
					JOEPant.transform.localPosition = new Vector3(-0.65f,-1.40f,1.026493f);
					JOEPant.transform.localScale = new Vector3(1.100f,1.100f,1.100f);
			    	JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[0];
		    		break;
		
	      		case 2:
					JOEPant.transform.localPosition = new Vector3(-0.68f,-1.40f,1.026493f);
					JOEPant.transform.localScale = new Vector3(1.100f,1.100f,1.100f);
				    JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[1];
		    		break; 
	
	      		case 3:
					JOEPant.transform.localPosition = new Vector3(-0.68f,-1.40f,1.026493f);
					JOEPant.transform.localScale = new Vector3(1.100f,1.100f,1.100f);
			    	JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[2];
		    		break;
	
	      		case 4:
		    		PantCount = 0;
					JOEPant.transform.localPosition = new Vector3(-0.68f,-1.40f,1.026493f);
					JOEPant.transform.localScale = new Vector3(1.100f,1.100f,1.100f);
		    		JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[3];
		    		break;
		
	      		default:
					JOEPant.transform.localPosition = new Vector3(-0.68f,-1.40f,1.026493f);
					JOEPant.transform.localScale = new Vector3(1.100f,1.100f,1.100f);
				    JOEPant.GetComponent<SpriteRenderer>().sprite = JOEPantColor[0];
		    		break;

			}
		}else if (PlayerPrefs.GetString("Player") == "KIM"){
			// The KIM guard uses < rather than <=. With four sprites it still reaches case 4 and
			// wraps. With three, the counter stops at 3 and index 2 stays.
			if(PantCount < KIMPantSprites.Length)
			{
				PantCount++;	
			}	
		
			switch(PantCount){
	
      			case 1:
					KIMPant.transform.localPosition = new Vector3(-0.02811522f,-1.36f,KIMPant.transform.localPosition.z);
		    		KIMPant.GetComponent<SpriteRenderer>().sprite = KIMPantSprites[0];
		    		break;
		
      			case 2:
					KIMPant.transform.localPosition = new Vector3(-0.02f,-1.31f,KIMPant.transform.localPosition.z);
				    KIMPant.GetComponent<SpriteRenderer>().sprite = KIMPantSprites[1];
		    		break; 
	
      			case 3:
					KIMPant.transform.localPosition = new Vector3(-0.13f,-1.31f,KIMPant.transform.localPosition.z);
				    KIMPant.GetComponent<SpriteRenderer>().sprite = KIMPantSprites[2];
		    		break;
	
      			case 4:
		    		PantCount = 0;
		    		KIMPant.GetComponent<SpriteRenderer>().sprite = KIMPantSprites[3];
		    		break;
		
      			default: KIMPant.GetComponent<SpriteRenderer>().sprite = KIMPantSprites[0];
		    		break;

			}			
		}else{
		
		if(PantCount <= PantSprites.Length)
		{
			PantCount++;	
		}	
		
		switch(PantCount){
	
	      case 1:
		    			Pant.GetComponent<SpriteRenderer>().sprite = PantSprites[0];
		    break;
		
	      case 2:
		    				Pant.GetComponent<SpriteRenderer>().sprite = PantSprites[1];
							Debug.Log("Pant change");
		    break; 
	
	      case 3:
		    			// The fallback pants cycle has three sprites: case 3 zeroes the counter,
		    			// so the order is indices 1, 2, 0.
		    			PantCount = 0;
	    				Pant.GetComponent<SpriteRenderer>().sprite = PantSprites[2];
		    break;
		
	      default: Pant.GetComponent<SpriteRenderer>().sprite = PantSprites[0];
		    break;

		}
		}
	}
	/// <summary>
	/// Cycles the shoes: JOE through five sprites, KIM through four on the shared HairCount and the
	/// fallback character through six.
	/// </summary>
	void OnChangeShoes()
	{
		if(PlayerPrefs.GetString("Player") == "JOE"){
			if(ShoeCount <= JOEShoesSprites.Length)
			{
				ShoeCount++;	
			}	
		
			switch(ShoeCount){
	
	      		case 1:
				    JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[0];
		    		break;
		
	      		case 2:
				    JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[1];
		    		break; 
	
	      		case 3:
				    JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[2];
		    		break;
	
	      		case 4:
			    	JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[3];
		    		break;
		
	      		case 5:
		    		ShoeCount = 0;
			    	JOEShoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[4];
		    		break;
		
	      		// The JOE default case writes to the fallback Shoes object.
	      		default: Shoes.GetComponent<SpriteRenderer>().sprite = JOEShoesSprites[0];
		    		break;

			}
		}else if (PlayerPrefs.GetString("Player") == "KIM"){
			// KIM shoes step HairCount, the counter the KIM dupatta uses. After two dupatta
			// presses leave it at 3, a shoe press moves it to 4, shows index 3 and zeroes it.
			if(HairCount <= KIMShoesSprites.Length)
			{
				HairCount++;	
			}	
		
			switch(HairCount){
	
	      		case 1:
					// Cases 1 to 3 place the KIM shoes at the same spot, and case 4 alone moves
					// them.
					KIMShoes.transform.localPosition = new Vector3(-0.31f,-3.91f,KIMShoes.transform.localPosition.z);
		    		KIMShoes.GetComponent<SpriteRenderer>().sprite = KIMShoesSprites[0];
		    		break;
		
	      		case 2:
					KIMShoes.transform.localPosition = new Vector3(-0.31f,-3.91f,KIMShoes.transform.localPosition.z);
				    KIMShoes.GetComponent<SpriteRenderer>().sprite = KIMShoesSprites[1];
		    		break; 
	
	      		case 3:
					KIMShoes.transform.localPosition = new Vector3(-0.31f,-3.91f,KIMShoes.transform.localPosition.z);
				    KIMShoes.GetComponent<SpriteRenderer>().sprite = KIMShoesSprites[2];
		    		break;
	
	      		case 4:
		    		HairCount = 0;
					KIMShoes.transform.localPosition = new Vector3(-0.34f,-3.58f,KIMShoes.transform.localPosition.z);
			    	KIMShoes.GetComponent<SpriteRenderer>().sprite = KIMShoesSprites[3];
		    		break;
		
	      		default: KIMShoes.GetComponent<SpriteRenderer>().sprite = KIMShoesSprites[0];
		    		break;

			}		
			
		}else{
		if(ShoeCount <= ShoesSprites.Length)
		{
			ShoeCount++;	
		}	
		
		// Six fallback shoe sprites: case 6 zeroes the counter, so one lap is indices 1 to 5 then
		// 0.
		switch(ShoeCount){
	
	      case 1:
		    Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[0];
		    break;
		
	      case 2:
		    		Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[1];
		    break; 
	
	      case 3:
		    		Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[2];
		    break;
	
	      case 4:
		    		Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[3];
		    break;
		
	      case 5:
		    		Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[4];
		    break;
		
	      case 6:
		    		ShoeCount = 0;
			    	Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[5];
		    break;
		
	      default: Shoes.GetComponent<SpriteRenderer>().sprite = ShoesSprites[0];
		    break;

		}
		}
	}
	/// <summary>
	/// Has no character branch and always works on the fallback Hat and Hair. It shows the hat,
	/// hides the hair and steps through four hat sprites.
	/// </summary>
	void OnChangeHat()
	{
	  Hat.SetActive(true);
	  Hair.SetActive(false);
		if(hatCount <= HatSprites.Length)
		{
			hatCount++;	
		}	
		
		switch(hatCount){
	
	      case 1:
		    		Hat.transform.localPosition = new Vector3(0.03f,2.796385f,Hat.transform.localPosition.z);
		    		Hat.GetComponent<SpriteRenderer>().sprite = HatSprites[0];
		    break;
		
	      case 2:
					// Case 2 changes only x and keeps the y set by case 1.
					Hat.transform.localPosition = new Vector3(-0.06f,Hat.transform.localPosition.y,Hat.transform.localPosition.z);
				    Hat.GetComponent<SpriteRenderer>().sprite = HatSprites[1];
		    break; 
	
	      case 3:
		    		Hat.transform.localPosition = new Vector3(0.09f,3.02f,Hat.transform.localPosition.z);
		    		Hat.GetComponent<SpriteRenderer>().sprite = HatSprites[2];
		    break;
	
	      case 4:
		    		hatCount = 0;
			    	// Case 4 changes only the sprite and keeps the position from case 3.
			    	Hat.GetComponent<SpriteRenderer>().sprite = HatSprites[3];
		    break;
		
	      default: Hat.GetComponent<SpriteRenderer>().sprite = HatSprites[0];
		    break;

		}
	}
	
	void OnChangeScene()
	{
		// The guard stops the counter at 6, but case 4 zeroes it first. From the start value 1,
		// calls go 2, 3, 4, then 1, so Scene2, Scene3, Scene4 and Scene1 show in turn.
		if(SceneCount < 6)
		{
			SceneCount++;
		}
		weatherval = SceneCount;
		switch(SceneCount)
		{
			case 1:
				Scene1.SetActive(true);
				Scene3.SetActive(false);
				Scene2.SetActive(false);
				Scene4.SetActive(false);
				Scene5.SetActive(false);
				Scene6.SetActive(false);
				floor.GetComponent<SpriteRenderer>().sprite = FloorSprite[0];
				break;
			
			case 2:
				
				Scene1.SetActive(false);
				Scene2.SetActive(true);
				Scene3.SetActive(false);
				Scene4.SetActive(false);
				Scene5.SetActive(false);
				Scene6.SetActive(false);
				floor.GetComponent<SpriteRenderer>().sprite = FloorSprite[1];
				break;
				
			case 3:
				Scene3.SetActive(true);
				Scene1.SetActive(false);
				Scene2.SetActive(false);
				Scene4.SetActive(false);
				Scene5.SetActive(false);
				Scene6.SetActive(false);
				floor.GetComponent<SpriteRenderer>().sprite = FloorSprite[2];
				break;
				
			case 4:
				// Zeroing here makes the next call increment to 1 and show Scene1 with
				// FloorSprite[0].
				SceneCount = 0;
				
				Scene3.SetActive(false);
				Scene1.SetActive(false);
				Scene2.SetActive(false);
				Scene4.SetActive(true);
				Scene5.SetActive(false);
				Scene6.SetActive(false);
				floor.GetComponent<SpriteRenderer>().sprite = FloorSprite[3];
				break;
			
			// The default case activates Scene1 and deactivates only Scene2, leaving the other
			// scenes as they were.
			default:
				Scene1.SetActive(true);
				Scene2.SetActive(false);
				floor.GetComponent<SpriteRenderer>().sprite = FloorSprite[0];
				break;
		}
	}
	
	/// <summary>
	/// Cycles the window weather through four sprites, copying the counter into weatherval as
	/// OnChangeScene does.
	/// </summary>
	void OnChangeWeather()
	{
		if(WeatherCount <= Window_WeatherSprites.Length)
		{
			WeatherCount++;
		}
		weatherval = WeatherCount;
		switch(WeatherCount)
		{
			case 1:
			    // Only case 1 also touches the floor, putting FloorSprite[0] back whatever floor
			    // the scene cycle had set.
			    floor.GetComponent<SpriteRenderer>().sprite = FloorSprite[0];
				Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[0];
				break;
			
			case 2:
				Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[1];
				break;
				
			case 3:
				Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[2];
				break;
				
			case 4:
				WeatherCount = 0;
				Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[3];
				break;
			
			default:
				Window_Weather.GetComponent<SpriteRenderer>().sprite = Window_WeatherSprites[0];
				break;
		}
	}
	
	/// <summary>
	/// A two-state toggle: from 1 a call shows index 1 and zeroes the counter, and the next call
	/// returns to 1 and index 0.
	/// </summary>
	void OnChangeBag()
	{
		if(BagCount <= bagSprites.Length)
		{
			BagCount++;	
		}	
		
		
		switch(BagCount){
	
	      case 1:
		    bag.GetComponent<SpriteRenderer>().sprite = bagSprites[0];
		    break;
		
	      case 2:
				BagCount = 0;
		    	bag.GetComponent<SpriteRenderer>().sprite = bagSprites[1];
		    break; 
		
	      default: bag.GetComponent<SpriteRenderer>().sprite = bagSprites[0];
		    break;

		}
	}

	void OnComplete()
	{
		// Turns on the first particle object, then hides the editing GUI before showing the
		// finished-view GUI.
		Particles[0].SetActive(true);
		foreach(GameObject objects in GUIObjectsToHide)
		{
			objects.SetActive(false);
		}
		
		foreach(GameObject objectGui in GUIObjects)
		{
			objectGui.SetActive(true);
		}
		
		// GameObject.Find matches active objects by exact name and returns null if none exists, so
		// active objects named Soundmanager and AdsManager must be in the scene. StopSound runs
		// before PlayCompleteSound.
		GameObject.Find("Soundmanager").GetComponent<Soundmanager>().StopSound();
		GameObject.Find("Soundmanager").GetComponent<Soundmanager>().PlayCompleteSound();
		// Both the AdsManager call and AdMediator.showInterstitial run on every completion.
		GameObject.Find("AdsManager").GetComponent<AdsManager>().ShowAtartApp();
		AdMediator.showInterstitial();
	}

	void ShowAd()
	{
		// Makes the same AdsManager call as OnComplete on its own, with the same need for an
		// active object named AdsManager.
		GameObject.Find("AdsManager").GetComponent<AdsManager>().ShowAtartApp();
	}

    private void OnApplicationPause(bool paused)
    {
        // Unity calls this with true when the app is paused and false when it resumes.
        Debug.Log("OnApplicationPause");
        if (!paused)
        {
            // Only on resume does it request an interstitial from WPresage with a new WHandlerImpl
            // and then call AdMediator.
            WPresage.AdToServe("interstitial",new WHandlerImpl());
            AdMediator.showInterstitial();
        }
    }
}

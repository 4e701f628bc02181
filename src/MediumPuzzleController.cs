/*
 * Runs one medium puzzle scene where tiles are swapped until their order matches the level's
 * sequence. Start takes the current level's puzzle from PuzzleLoader, gives each button its sprite
 * and starts a 60-second countdown that ticks every second. The player picks two tiles through
 * ImageSelected; Swap trades their tags, slides them into each other's slots and then checks every
 * button's tag against the winning sequence. A win stops the countdown and shows the completion
 * view a second later, while the countdown reaching zero closes the other views and shows the
 * time-up view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MediumPuzzleController : MonoBehaviour {

	/// <summary>
	/// Stays null until the capture coroutine started in Start has written its file at the end of
	/// the first frame.
	/// </summary>
	string screenshotFilePath;

	public Canvas sceneCanvas;

	public Text LevelText;
	public Text coinText;
	public Text moveText;
	public Text timeText;

	/// <summary>
	/// Index i here lines up with index i of both the loading-image sequence and the winning
	/// sequence.
	/// </summary>
	public GameObject[] buttonsArray;
	/// <summary>
	/// Holds the current selection: one is filled first, and two is filled only while one is set.
	/// </summary>
	public GameObject one,two;
	Vector3 onePosition,twoPosition;
	// Where each swapped tile is heading, so a swap during a slide starts from that slot.
	Dictionary<GameObject, Vector3> tileTargets = new Dictionary<GameObject, Vector3>();
	Puzzle currentPuzzle;
	int moves = 0;

	public GameObject disableView;
	public GameObject levelCompleteView;
	public Text levelCompleteText;
	public Text playerDetailText;
	public Image playerImage;
	public Text playerNameText;
	public Text totalCoinsText;

	public GameObject timesUpView;
	public Text timesUpText;

	public GameObject adsController;
	public ShowAds showAdsScript;

	int timer = 60;

	void Awake(){

		LoadUI ();

		//Getting Ads Contoller Object to show ads
		adsController = GameObject.Find("AdsController");
		// Get component from gameobject
		showAdsScript = adsController.transform.GetComponent<ShowAds>();

		Debug.Log("W = " + Screen.width);
		Debug.Log("H = " + Screen.height);

	}

	// Use this for initialization
	void Start () {

		int currentLevel = PuzzleLoader.GetCurrentLevel ();
		currentPuzzle = PuzzleLoader.allPuzzles [currentLevel];

		SetUpLevel ();

		Resources.UnloadUnusedAssets ();

		StartCoroutine (ShareTextAndScreenshot ());
		ScreenCapture.CaptureScreenshot("Screenshot.png");

	}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyDown(KeyCode.Escape)) {
			BackPressed();
		}
	}

	public void BackPressed(){
		SceneManager.LoadScene ("Menu");
	}

	public void LevelPressed(){
		SceneManager.LoadScene ("LevelSelection");
	}

	/// <summary>
	/// Child 0 of each tile is its highlight. Tapping A, then B, then C leaves one = A and two = C,
	/// with B's highlight turned off.
	/// </summary>
	public void ImageSelected(GameObject selected){
		Debug.Log (selected.transform.position);
		Debug.Log (selected.transform.localPosition);
		if (one == null) {
			one = selected;
			one.transform.GetChild (0).gameObject.SetActive (true);
		} else if (one == selected) {
			one.transform.GetChild (0).gameObject.SetActive (false);
			one = null;
		} else if (one != null && two == null && one != selected) {
			two = selected;
			two.transform.GetChild (0).gameObject.SetActive (true);
		} else if (two != null && two == selected) {
			two.transform.GetChild (0).gameObject.SetActive (false);
			two = null;
		} else if (two != null && two != selected) {
			two.transform.GetChild (0).gameObject.SetActive (false);
			two = selected;
			two.transform.GetChild (0).gameObject.SetActive (true);
		}
	}

	//Swapping the object with animation
	public void Swap(){

		// The tags are swapped and the array entries are not, so buttonsArray keeps its order and
		// the win check can read the new arrangement from tags alone.
		if (one != null && two != null) {
			//Tag
			string tempTag = one.tag;
			one.tag = two.tag;
			two.tag = tempTag;

			//Position; a tile still sliding from an earlier swap counts from the slot it heads for.
			onePosition = tileTargets.ContainsKey (one) ? tileTargets [one] : one.transform.localPosition;
			twoPosition = tileTargets.ContainsKey (two) ? tileTargets [two] : two.transform.localPosition;
			tileTargets [one] = twoPosition;
			tileTargets [two] = onePosition;

			StartCoroutine(MoveOverSeconds(one, twoPosition, 0.5f));
			StartCoroutine(MoveOverSeconds(two, onePosition, 0.5f));

			one.transform.GetChild (0).gameObject.SetActive (false);
			two.transform.GetChild (0).gameObject.SetActive (false);
			one = null;
			two = null;
			moves++;
			moveText.text = "Moves : " + moves.ToString();
			CheckWinningCondition ();
		}
	}

	/// <summary>
	/// The fraction is elapsed/seconds, so with seconds 0.5 and elapsed 0.25 the tile sits halfway.
	/// The loop ends before the fraction reaches 1, so the last line snaps the tile onto end.
	/// </summary>
	public IEnumerator MoveOverSeconds (GameObject objectToMove, Vector3 end, float seconds)
	{
		float elapsedTime = 0;
		Vector3 startingPos = objectToMove.transform.localPosition;
		while (elapsedTime < seconds)
		{
			objectToMove.transform.localPosition = Vector3.Lerp (startingPos, end, (elapsedTime / seconds));
			elapsedTime += Time.deltaTime;
			yield return new WaitForEndOfFrame();
		}
		objectToMove.transform.localPosition = end;
	}

	private void CheckWinningCondition(){
		bool won = true;
		// The loop runs over every button, so the winning sequence must be at least as long as
		// buttonsArray.
		for (int i = 0; i < buttonsArray.Length; i++) {
			
			if (buttonsArray[i].tag != currentPuzzle.puzzleWinningSequence[i]) {
				won = false;
			}
		}
		Debug.Log ("WON : " + won);
		if (won) {
			// The one-second delay lets the 0.5 second swap animations finish before the
			// completion view appears. The countdown stops now, so time-up cannot come first.
			CancelInvoke ("StartTime");
			Invoke ("LevelCompleted", 1.0f);
		}
	}

	void SetUpLevel(){
		// When the key is unset, GetInt returns 0.
		int coins = PlayerPrefs.GetInt ("TotalCoints");
		coinText.text = coins.ToString ();

		//setting the images to buttons. 
		for (int i = 0; i < buttonsArray.Length; i++) {
			// The sprite path has the form Medium/player name/sequence entry, relative to a
			// Resources folder.
			string imageLocation = "Medium/" + currentPuzzle.puzzlePlayerName + "/" + currentPuzzle.puzzleLoadingImagesSequence [i];
			buttonsArray [i].GetComponent<Image> ().sprite = Resources.Load <Sprite> (imageLocation);
		}

		//Updating the level text
		LevelText.text = "Level : " + (currentPuzzle.puzzleLevel + 1).ToString ();

		//Activating the time
		timer = 60;
		timeText.text = timer.ToString ();
		// Cancelling first keeps a second countdown from ticking alongside the first if SetUpLevel
		// runs again.
		CancelInvoke ("StartTime");
		InvokeRepeating ("StartTime", 1.0f, 1.0f);

		//Setting the puzzle to be loaded after next level
		PuzzleLoader.currentPuzzle = currentPuzzle;
	}

	/// <summary>
	/// Sixty ticks bring the timer from 60 to 0. TimeUp only runs on the next tick, about a second
	/// after 0 is shown.
	/// </summary>
	void StartTime(){
		if (timer > 0) {
			timer -= 1;
			timeText.text = timer.ToString ();

			int soundOn = PlayerPrefs.GetInt ("SoundOn");
			// SoundOn 0 plays the tick, which is also what an unset key gives.
			if (soundOn == 0) {
				timeText.gameObject.GetComponent<AudioSource> ().Play ();
			}

		} else {
			TimeUp ();
		}
	}

	void TimeUp(){
		// Stops the countdown, so this runs once.
		CancelInvoke ("StartTime");

		//Close the open views
		GameObject menuViewController = GameObject.Find("MenuViewController");
		// Each of these lookups expects a matching object in the scene.
		menuViewController.transform.GetComponent<MenuViewController>().closePressed ();

		GameObject hintViewController = GameObject.Find("HintViewController");
		hintViewController.transform.GetComponent<HintViewController>().CloseHintViewPressed ();

		GameObject coinsViewController = GameObject.Find("CoinsViewController");
		coinsViewController.transform.GetComponent<CoinsController>().HideCoinsView ();

		timeText.text = "0";
		disableView.gameObject.SetActive (true);
		timesUpView.gameObject.SetActive (true);
	}

	public void LevelCompleted(){
		CancelInvoke ("StartTime");
		levelCompleteText.text = "Level " + (currentPuzzle.puzzleLevel + 1).ToString () + " Complete";
		playerNameText.text = currentPuzzle.puzzlePlayerName;
		string imageLocation = "Medium/" + currentPuzzle.puzzlePlayerName + "/" + currentPuzzle.puzzlePlayerName;
		playerImage.sprite = Resources.Load <Sprite> (imageLocation);

		disableView.gameObject.SetActive (true);
		levelCompleteView.gameObject.SetActive (true);

		int coins = PlayerPrefs.GetInt ("TotalCoints");
		// The level reward is 2 coins. This text shows the bare number, while UpdateCoinsText adds
		// a "Total Coins : " prefix.
		coins += 2;
		totalCoinsText.text = coins.ToString ();
		PlayerPrefs.SetInt ("TotalCoints", coins);

		//Show ads on every third level
		if (currentPuzzle.puzzleLevel % 3 == 0) {
			showAdsScript.ShowInterstitial ();
		}
	}

	public void LoadNextLevelPressed(){
		PuzzleLoader.LoadNextLevel ();
	}

	public void RestartPressed(){
		// Reloading the scene runs Start again, which rereads the current level and restarts the
		// timer.
		SceneManager.LoadScene (SceneManager.GetActiveScene().name);
	}

	public void UpdateCoinsText(){
		int coins = PlayerPrefs.GetInt ("TotalCoints");
		coinText.text = coins.ToString ();
		totalCoinsText.text = "Total Coins : " + coins.ToString ();
	}

	public void AskFriendPressed(){

		NativeShare nativeShare = new NativeShare();
		nativeShare.AddFile(screenshotFilePath)
			.SetSubject("Need Help").SetText("Hi can you help me solve this puzzle?")
			.Share();
	}

	private IEnumerator ShareTextAndScreenshot(string shareText = null){
		// Waiting for the end of the frame lets ReadPixels read the finished frame; the texture is
		// RGB24, so no alpha is kept.
		yield return new WaitForEndOfFrame();
		Texture2D ss = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false );
		ss.ReadPixels(new Rect( 0, 0, Screen.width, Screen.height ), 0, 0 );
		ss.Apply();

		// Every capture overwrites the same cached file, and AskFriendPressed attaches whichever
		// capture was written last.
		screenshotFilePath = System.IO.Path.Combine(Application.temporaryCachePath, "sharedimg.png");
		System.IO.File.WriteAllBytes( screenshotFilePath, ss.EncodeToPNG() );
		Destroy (ss);

		// A share waits for this capture, so it attaches the screen of the press.
		if (shareText != null) {
			NativeShare nativeShare = new NativeShare();
			nativeShare.AddFile(screenshotFilePath)
				.SetSubject("Need Help").SetText(shareText)
				.Share();
		}
	}

	public void ShareOnFacebookToDoubleReward(){

		string shareText = "I Completed Level " + (currentPuzzle.puzzleLevel + 1).ToString() + " on FootyPuzzle";

		// The coin is added at once, without waiting for the capture or the share to finish.
		StartCoroutine (ShareTextAndScreenshot (shareText));

		//Rewarding the user 1 coins for facebook share
		int coins = PlayerPrefs.GetInt ("TotalCoints");
		coins++;
		totalCoinsText.text = "Total Coins : " + coins.ToString ();
		PlayerPrefs.SetInt ("TotalCoints", coins);
	}

	public void LoadUI()
	{
		// aspect is width divided by height, so a 1080x2160 portrait screen gives 0.5 and passes.
		// A match value of 0.7 weights scaling toward height.
		if(Camera.main.aspect <= 0.51f)
		{
			sceneCanvas.transform.GetComponent<CanvasScaler>().matchWidthOrHeight = 0.7f;
		}
	}


}

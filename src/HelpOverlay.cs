/*
 * Sizes a help button and a tutorial pictogram from the smaller screen dimension, and resizes them
 * whenever the screen size changes. It also shows or hides the help popup and the pictogram in
 * response to UI calls and tracking events.
 */
using UnityEngine;

public class HelpOverlay : MonoBehaviour
{

	public GameObject popupHelp;
	public RectTransform button_help;
	public RectTransform pictoTuto;
	/// <summary>
	/// These store the screen size at the last resize, so Update can detect a change.
	/// </summary>
	private float previousScreenWidth;
	private float previousScreenHeight;
	public float buttonHelpPercent = 0.2f;
	public float buttonHelpAspectRatio = 1.030928f;
	public float pictoTutoPercent = 0.33f;

	// Use this for initialization
	void Start ()
	{
        resizeGUI();
	}

    // Update is called once per frame
    void Update()
    {
        if (previousScreenWidth != Screen.width || previousScreenHeight != Screen.height) {
            resizeGUI();
        }
    }

    void resizeGUI() {

        previousScreenWidth = Screen.width;
        previousScreenHeight = Screen.height;
        //Help button
        float buttonHelpMainSize = Mathf.Min(Screen.width * buttonHelpPercent, Screen.height * buttonHelpPercent); 
		// Width over aspect ratio gives the height: at 1920x1080, min(384, 216) = 216 wide and
		// about 209.5 tall.
		button_help.sizeDelta = new Vector2(buttonHelpMainSize, buttonHelpMainSize / buttonHelpAspectRatio);

		//Picto
        float pictoTutoMainValue = Mathf.Min(Screen.width * pictoTutoPercent, Screen.height * pictoTutoPercent);
        // The pictogram is square: at 1920x1080, each side is min(633.6, 356.4) = 356.4.
        pictoTuto.sizeDelta = new Vector2(pictoTutoMainValue, pictoTutoMainValue);

        Debug.Log("Screen.width : " + Screen.width);
    }
	public void onPopupClose ()
	{
		Debug.Log ("Popup Close");
		popupHelp.SetActive (false);
	}

	public void clickLink ()
	{
		Application.OpenURL ("http://studio.example/Project3D/plan.pdf");
	}

	public void clickSydafen ()
	{
		Application.OpenURL ("http://www.studio.example");
	}

	public void togglePopupHelp ()
	{
		Debug.Log ("Popup Help Toggle");
		// If a parent is inactive, activeInHierarchy is false, so the toggle always activates the
		// popup.
		popupHelp.SetActive (!popupHelp.activeInHierarchy);
	}


	//Au moment où le tracking demarre
	public void OnTrackingFound ()
	{
		//faire disparaitre les pictos
		pictoTuto.gameObject.SetActive(false);
		// Tracking loss brings back only the pictogram, so the popup stays closed.
		popupHelp.SetActive(false);
	}

	//Au moment où le tracking s'interrompt
	public void OnTrackingLost ()
	{
		//faire apparaitre les pictos
		pictoTuto.gameObject.SetActive(true);
	}

}

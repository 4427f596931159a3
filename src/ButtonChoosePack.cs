using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Button of a pack page: sets its text and colour, and as a rewarded-video button can be pressed
/// only while a video is ready.
/// </summary>
public class ButtonChoosePack : MonoBehaviour {

	private ButtonsId _id;
	private ZENBERA_AdNetworkManager _adNetwork;
	private bool _isRewardedButton = false;

	public void Initialice(ButtonsId id, string text, Color color){
		_id = id;
		transform.Find("Text").GetComponent<Text>().text = text;
		this.GetComponent<Image>().color = color;
	}

	/// <summary>
	/// From now on the button is interactable only while the ad network has a rewarded video
	/// ready; a null network keeps it off.
	/// </summary>
	public void SetAsRewardedButton(ZENBERA_AdNetworkManager adNetwork){
		_adNetwork = adNetwork;
		_isRewardedButton = true;
		RefreshRewardedState();
	}

	/// <summary>
	/// Turns the button off until SetAsRewardedButton arms it again.
	/// </summary>
	public void DeactivateRewardedButton(){
		_isRewardedButton = false;
		this.GetComponent<Button>().interactable = false;
	}

	void Update(){
		if(_isRewardedButton){
			RefreshRewardedState();
		}
	}

	void RefreshRewardedState(){
		this.GetComponent<Button>().interactable = (_adNetwork != null && _adNetwork.IsRewardedVideoReady());
	}
}

using UnityEngine;
using Ads;

/// <summary>
/// The scene's ad network object; plays rewarded videos and calls back when the reward is earned.
/// </summary>
public class ZENBERA_AdNetworkManager : MonoBehaviour {

	public bool IsRewardedVideoReady() {
		return RewardedVideo.IsReady;
	}

	/// <summary>onRewarded is called once the player has watched the video; nothing happens if none is ready.</summary>
	public void ShowRewardedVideo(System.Action onRewarded) {
		if(!RewardedVideo.Show(onRewarded)) {
			Debug.Log("ZENBERA_AdNetworkManager no rewarded video ready");
		}
	}
}

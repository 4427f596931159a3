// Stand-in for the ad network's rewarded video: always loaded; showing one writes a console line and
// reports the earned reward at the start of the next frame.

using System;

namespace Ads {

	public static class RewardedVideo {

		private static bool _playing;

		/// <summary>True unless a video is playing now.</summary>
		public static bool IsReady { get { return !_playing; } }

		/// <summary>Plays a video; onRewarded comes at the start of the next frame. Returns false, and does nothing, while one is playing.</summary>
		public static bool Show(Action onRewarded) {
			if(_playing) {
				return false;
			}
			_playing = true;
			Console.WriteLine("[Ads] rewarded video playing");
			UnityEngine.EngineHost.NextFrame(() => {
				_playing = false;
				Console.WriteLine("[Ads] rewarded video watched: reward earned");
				if(onRewarded != null) {
					onRewarded();
				}
			});
			return true;
		}

		/// <summary>For tests: forgets a video still playing, so one is ready again.</summary>
		public static void Reset() {
			_playing = false;
		}
	}
}

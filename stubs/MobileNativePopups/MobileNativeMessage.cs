// Stand-in for the native pop-up plug-in's one-button message: shown as soon as it is made, closed
// by NativePopups.Press("ok").

public class MobileNativeMessage {

	/// <summary>Called when the player presses the button; may be set after construction.</summary>
	public System.Action OnComplete;

	public MobileNativeMessage(string title, string message, string ok) {
		NativePopups.Open(new NativePopups.Popup(title, message, new string[] { "ok" }, new string[] { ok }, button => {
			if(OnComplete != null) {
				OnComplete();
			}
		}));
	}
}

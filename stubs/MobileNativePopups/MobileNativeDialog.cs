// Stand-in for the native pop-up plug-in's yes/no dialog: shown as soon as it is made, closed by
// NativePopups.Press("yes") or NativePopups.Press("no").

public class MobileNativeDialog {

	/// <summary>Called with the pressed button when the player answers; may be set after construction.</summary>
	public System.Action<MNDialogResult> OnComplete;

	public MobileNativeDialog(string title, string message, string yes, string no) {
		NativePopups.Open(new NativePopups.Popup(title, message, new string[] { "yes", "no" }, new string[] { yes, no }, button => {
			if(OnComplete != null) {
				OnComplete(button == "yes" ? MNDialogResult.YES : MNDialogResult.NO);
			}
		}));
	}
}

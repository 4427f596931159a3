/*
 * Opens a native message box or a two-button dialog and relays its closing to a caller-supplied
 * delegate, turning the dialog result into the string "yes" or "no".
 */
using UnityEngine;

public class DialogBoxManager {

	/* *** Attributes *** */

	public delegate void CallBackFunctionMessage();
	/// <summary>
	/// Each ShowMessage replaces the stored callback, so one instance holds only the latest; a null
	/// callback is skipped on close.
	/// </summary>
	private CallBackFunctionMessage callbackMessage;
	
	public delegate void CallBackFunctionDialog(string result);
	private CallBackFunctionDialog callbackDialog;
	
	private string textYesDialog;

	/* *** Public Methods *** */
	public DialogBoxManager() { }
	
	/* *** ShowMessage *** */
	public void ShowMessage(string title, string message, string okMessage, CallBackFunctionMessage callbackMessageValue) {
		MobileNativeMessage msg = new MobileNativeMessage(title, message, okMessage);
		this.callbackMessage = callbackMessageValue;
		// Assigning null before += leaves this handler as the only one on the new message object.
		msg.OnComplete = null;
		msg.OnComplete += OnMessageClose;
	}
	private void OnMessageClose() {
		if(callbackMessage != null) {
			callbackMessage();
		}
	}
	
	/* *** ShowDialog *** */
	public void ShowDialog(string title, string message, string yes, string no, CallBackFunctionDialog callbackDialogValue) {
		MobileNativeDialog dialog = new MobileNativeDialog(title, message, yes, no);
		this.callbackDialog = callbackDialogValue;
		// Same reset as in ShowMessage, so only OnDialogClose runs when the dialog completes.
		dialog.OnComplete = null;
		dialog.OnComplete += OnDialogClose;
	}

	/// <summary>
	/// Results other than YES and NO invoke no callback.
	/// </summary>
	private void OnDialogClose(MNDialogResult result) {
		switch(result) {
			case MNDialogResult.YES: 
				if(callbackDialog != null) { callbackDialog("yes"); }
			break;
			case MNDialogResult.NO:
				if(callbackDialog != null) { callbackDialog("no"); }
				break;
		}
	}
}

using UnityEngine;

/// <summary>
/// Main menu behaviour; its first Awake in a run counts one session.
/// </summary>
public class MenuManager : MonoBehaviour {

	/// <summary>
	/// Static so returning to the menu in the same run does not count another session.
	/// </summary>
	private static bool _sessionCounted = false;

	void Awake(){
		if(!_sessionCounted){
			_sessionCounted = true;
			ManagerIAP.AddSessionNumber();
		}
	}
}

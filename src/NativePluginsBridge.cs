/*
 * Static helpers: Add and HelloWorldString log and return 0 and an empty string whatever the
 * input; the other two methods have empty bodies.
 */
using UnityEngine;

public class NativePluginsBridge : MonoBehaviour {
	
	public static int Add(int x, int y) {

		Debug.Log("****** Add x:" + x + " y:" + y);

		int result = 0;

		Debug.Log("****** Add result:" + result);

		return result;
	}
	
	public static string HelloWorldString() {

		string result = string.Empty;

		Debug.Log("****** HelloWorldString:" + result);

		return result;
	}	

	public static void ShowRateUsPopUp() {
	}

	public static void InitialiceSpotLight() {
	}
}

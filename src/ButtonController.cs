using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Sliding button of ChoosePackMode: sets its text, colour and height, and moves along x with an
/// animation curve.
/// </summary>
public class ButtonController : MonoBehaviour {

	public TypeButtons typeButton;
	public bool isAnimating;

	private ButtonsId _id;

	/// <summary>
	/// y is the distance down from the top, so the button goes to anchored y = -y.
	/// </summary>
	public void Initialice(ButtonsId id, string text, TypeButtons type, Color colorBg, float y){
		_id = id;
		typeButton = type;
		this.GetComponentInChildren<Text>().text = text;
		this.GetComponent<Image>().color = colorBg;
		RectTransform _rt = this.GetComponent<RectTransform>();
		Vector2 _pos = _rt.anchoredPosition;
		_pos.y = -y;
		_rt.anchoredPosition = _pos;
	}

	public void SetX(float x){
		RectTransform _rt = this.GetComponent<RectTransform>();
		Vector2 _pos = _rt.anchoredPosition;
		_pos.x = x;
		_rt.anchoredPosition = _pos;
	}

	/// <summary>
	/// isAnimating is true from this call until the button lands on finalX.
	/// </summary>
	public void StartAnimation(float duration, float initX, float finalX, AnimationCurve curve, float delay){
		isAnimating = true;
		StartCoroutine(Sliding(duration, initX, finalX, curve, delay));
	}

	private IEnumerator Sliding(float duration, float initX, float finalX, AnimationCurve curve, float delay){
		yield return new WaitForSeconds(delay);

		float elapsedTime = 0;
		// Duration 0 or less skips the loop and jumps to finalX.
		while (elapsedTime < duration){
			float perc = curve.Evaluate(elapsedTime/duration);
			SetX(initX + ((finalX - initX)*perc));
			yield return null;
			elapsedTime += Time.deltaTime;
		}

		// Snaps to the exact target, as the last frame seldom lands on 1.
		SetX(finalX);
		isAnimating = false;
	}
}

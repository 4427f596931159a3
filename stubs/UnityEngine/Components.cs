// Stand-in for the Unity engine (not on these machines): the built-in components that the game's
// scripts use (Canvas, CanvasGroup, AudioSource, UI Button, Image and Text) and UnityEvent.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>The screen in pixels and the scale from canvas units to pixels; set by the host.</summary>
	public class Canvas : Behaviour
	{
		public Rect pixelRect { get; set; }
		public float scaleFactor { get; set; } = 1f;
	}

	public class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
	}

	/// <summary>A sound asset; here only its name, since no sound is played.</summary>
	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	/// <summary>Writes what it plays to the console instead of playing it.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = clip != null;
			if (clip != null) { Debug.Log("[music] " + clip.name); }
		}

		public void PlayOneShot(AudioClip sound)
		{
			if (sound != null) { Debug.Log("[sound] " + sound.name); }
		}
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		internal readonly List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call) { listeners.Add(call); }

		public void Invoke()
		{
			foreach (UnityAction call in listeners.ToArray()) { call(); }
		}
	}
}

namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color { get; set; } = Color.white;
	}

	public class Image : Graphic { }

	public class Text : Graphic
	{
		public string text { get; set; } = string.Empty;
	}

	public class Selectable : MonoBehaviour
	{
		public bool interactable { get; set; } = true;
	}

	/// <summary>onClick is invoked by the host when the pointer is released on the button.</summary>
	public class Button : Selectable
	{
		public class ButtonClickedEvent : Events.UnityEvent { }

		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
	}
}

// Stand-in for DOTween (the tweening plug-in, not served by NuGet): the shortcuts that the game's
// scripts use, run on the engine stand-in's frame loop.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public enum Ease { Unset, Linear, OutQuad, OutBack }

	public abstract class Tween
	{
		internal Ease ease = Ease.OutQuad;
		internal TweenCallback onComplete;
		internal bool killed;

		/// <summary>Stops the tween where it is.</summary>
		public abstract void Kill();
	}

	/// <summary>
	/// Takes its start value on its first frame, moves along its ease for its duration, ends exactly
	/// on the end value and then calls OnComplete. A tween whose target is destroyed is killed.
	/// </summary>
	public class Tweener : Tween
	{
		internal Component target;
		internal Func<float> getter;
		internal Action<float> setter;
		internal float endValue;
		internal float duration;
		internal bool snapping;
		float startValue;
		float elapsed;
		bool started;

		public override void Kill() { killed = true; }

		/// <summary>Advances one frame; true once the tween is over.</summary>
		internal bool Step()
		{
			if (killed || target.gameObject.destroyed) { killed = true; return true; }
			if (!started)
			{
				startValue = getter();
				started = true;
			}
			elapsed += Time.deltaTime;
			float p = duration <= 0f ? 1f : Math.Min(elapsed / duration, 1f);
			if (p >= 1f)
			{
				setter(endValue);
				killed = true;
				if (onComplete != null) { onComplete(); }
				return true;
			}
			float v = startValue + (endValue - startValue) * Evaluate(ease, p);
			setter(snapping ? (float)Math.Round(v) : v);
			return false;
		}

		static float Evaluate(Ease ease, float t)
		{
			switch (ease)
			{
				case Ease.Linear:
					return t;
				case Ease.OutBack:
					const float s = 1.70158f;
					t -= 1f;
					return t * t * ((s + 1f) * t + s) + 1f;
				default:
					return -t * (t - 2f);
			}
		}
	}

	internal static class TweenRunner
	{
		static readonly List<Tweener> tweens = new List<Tweener>();

		internal static Tweener Add(Component target, Func<float> getter, Action<float> setter, float endValue, float duration, bool snapping)
		{
			Tweener t = new Tweener();
			t.target = target;
			t.getter = getter;
			t.setter = setter;
			t.endValue = endValue;
			t.duration = duration;
			t.snapping = snapping;
			tweens.Add(t);
			return t;
		}

		internal static void Step()
		{
			foreach (Tweener t in tweens.ToArray())
			{
				if (t.Step()) { tweens.Remove(t); }
			}
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			t.ease = ease == Ease.Unset ? Ease.OutQuad : ease;
			return t;
		}

		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onComplete = action;
			return t;
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOFade(this Image target, float endValue, float duration)
		{
			return TweenRunner.Add(target, () => target.color.a, v => { Color c = target.color; c.a = v; target.color = c; }, endValue, duration, false);
		}

		public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
		{
			return TweenRunner.Add(target, () => target.alpha, v => target.alpha = v, endValue, duration, false);
		}

		public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
		{
			return TweenRunner.Add(target, () => target.anchoredPosition.x, v => target.anchoredPosition = new Vector2(v, target.anchoredPosition.y), endValue, duration, snapping);
		}

		public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
		{
			return TweenRunner.Add(target, () => target.anchoredPosition.y, v => target.anchoredPosition = new Vector2(target.anchoredPosition.x, v), endValue, duration, snapping);
		}
	}
}

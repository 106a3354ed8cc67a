// Stand-in for DOTween, written from AudioPlayer's calls: DOFade moves a volume evenly to its end value. Time passes only through DOTween.Advance, in place of the engine's frames.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public class Tween
	{
		internal AudioSource target;

		internal float from;

		internal float to;

		internal float duration;

		internal float elapsed;

		internal TweenCallback onComplete;

		public Tween OnComplete(TweenCallback _action)
		{
			this.onComplete = _action;
			return this;
		}
	}

	public static class DOTween
	{
		private static readonly List<Tween> tweens = new List<Tween>();

		public static void Advance(float _seconds)
		{
			foreach (Tween tween in tweens.ToArray())
			{
				tween.elapsed = Math.Min(tween.elapsed + _seconds, tween.duration);
				tween.target.volume = tween.from + (tween.to - tween.from) * tween.elapsed / tween.duration;
				if (tween.elapsed == tween.duration)
				{
					tweens.Remove(tween);
					tween.onComplete?.Invoke();
				}
			}
		}

		public static Tween DOFade(this AudioSource _target, float _endValue, float _duration)
		{
			Tween tween = new Tween { target = _target, from = _target.volume, to = _endValue, duration = _duration };
			tweens.Add(tween);
			return tween;
		}

		/// <summary>
		/// Removes the source's running tweens without calling their callbacks.
		/// </summary>
		public static void DOKill(this AudioSource _target)
		{
			tweens.RemoveAll(_tween => _tween.target == _target);
		}
	}
}

/*
 * Stand-in for Unity's UI (not Unity's code): texts, images, the input field and its end-of-edit
 * event, with only the members the game's scripts call. Nothing is drawn, so alphas and fades
 * change nothing.
 */
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine
{
	public class CanvasRenderer : Component
	{
		public void SetAlpha(float alpha) { }
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction<T0>(T0 arg0);

	public class UnityEvent<T0>
	{
		readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
		public void Invoke(T0 arg0) { foreach (UnityAction<T0> call in listeners.ToArray()) call(arg0); }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { }
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic { }

	public class InputField : MonoBehaviour
	{
		public class SubmitEvent : UnityEvent<string> { }

		public SubmitEvent onEndEdit = new SubmitEvent();
	}
}

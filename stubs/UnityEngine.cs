// Stand-in for the Unity engine (the host), not Unity itself: only the UnityEngine members that
// src/ calls, plus what a host needs to drive them (SendMessage, Time.deltaTime set by the host,
// GUI.PressButton, GUI.TypeText and GUI.lastTextArea). Nothing is drawn; WWW does real HTTP.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public static readonly Vector2 zero = new Vector2();
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Transform
	{
		// The angles turned so far, summed without wrapping.
		public Vector3 eulerAngles;

		public void Rotate(Vector3 eulers)
		{
			eulerAngles = new Vector3(eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
		}
	}

	public static class Time
	{
		// Set by the host before each frame.
		public static float deltaTime;
	}

	public class MonoBehaviour
	{
		private static List<MonoBehaviour> created = new List<MonoBehaviour>();
		private Transform myTransform = new Transform();

		public MonoBehaviour()
		{
			created.Add(this);
		}

		public Transform transform
		{
			get { return myTransform; }
		}

		// The newest created object of the type, or null.
		public static MonoBehaviour FindObjectOfType(Type type)
		{
			for (int i = created.Count - 1; i >= 0; i--)
			{
				if (type.IsInstanceOfType(created[i]))
					return created[i];
			}
			return null;
		}

		// Runs the coroutine through at once, nested coroutines included.
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
				if (routine.Current is IEnumerator)
					StartCoroutine((IEnumerator)routine.Current);
			}
		}

		// Calls the named method, private or public, as Unity calls Start, Update and OnGUI; a
		// behaviour without that method is skipped. What the method throws is thrown as it is.
		public void SendMessage(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null)
				return;
			try
			{
				method.Invoke(this, null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}

	public class GUISkin
	{
	}

	public static class GUI
	{
		public static GUISkin skin;
		// The text that the last TextArea drew.
		public static string lastTextArea;

		private static string pressedButton;
		private static float typedX;
		private static float typedY;
		private static string typedText;

		// The Button with this text answers true on the next OnGUI pass.
		public static void PressButton(string text)
		{
			pressedButton = text;
		}

		// The TextField under this screen point takes this text on the next OnGUI pass.
		public static void TypeText(float x, float y, string text)
		{
			typedX = x;
			typedY = y;
			typedText = text;
		}

		public static string TextField(Rect position, string text, int maxLength)
		{
			if (typedText != null && typedX >= position.x && typedX < position.x + position.width
				&& typedY >= position.y && typedY < position.y + position.height)
			{
				text = typedText.Length > maxLength ? typedText.Substring(0, maxLength) : typedText;
				typedText = null;
			}
			return text;
		}

		public static bool Button(Rect position, string text)
		{
			if (pressedButton != text)
				return false;
			pressedButton = null;
			return true;
		}

		public static void Label(Rect position, string text)
		{
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			return scrollPosition;
		}

		public static void EndScrollView()
		{
		}

		public static string TextArea(Rect position, string text)
		{
			lastTextArea = text;
			return text;
		}
	}

	public class WWWForm
	{
		public List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value)
		{
			fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}
	}

	// Posts the form at once and waits for the answer: text is the reply's body, error is null
	// unless the request failed or the status was not a success.
	public class WWW
	{
		private static HttpClient client = new HttpClient();

		public string text = "";
		public string error;

		public WWW(string url, WWWForm form)
		{
			try
			{
				HttpResponseMessage response = client.PostAsync(url, new FormUrlEncodedContent(form.fields)).Result;
				text = response.Content.ReadAsStringAsync().Result;
				if (!response.IsSuccessStatusCode)
					error = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e)
			{
				error = e.GetBaseException().Message;
			}
		}
	}
}

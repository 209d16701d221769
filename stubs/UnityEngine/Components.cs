// Stand-in for the Unity engine (UnityEngine): the built-in components and value types the scripts
// use. Components that stand for output keep what they were told (played, volume, field of view).
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color red { get { return new Color(1, 0, 0); } }

		public static Color green { get { return new Color(0, 1, 0); } }

		public static Color yellow { get { return new Color(1, 0.92f, 0.016f); } }

		public static Color white { get { return new Color(1, 1, 1); } }
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class CanvasGroup : Behaviour
	{
		float a = 1f;

		public float alpha
		{
			get { return a; }
			set { a = value < 0 ? 0 : value > 1 ? 1 : value; }
		}

		public bool interactable { get; set; } = true;

		public bool blocksRaycasts { get; set; } = true;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
	}

	public class Animation : Behaviour
	{
		string lastPlayed;

		public bool isPlaying { get; private set; }

		/// <summary>
		/// Here Play always returns true and stays playing, as no time runs a clip out; Unity
		/// returns false when there is no clip to play and stops when the clip ends.
		/// </summary>
		public bool Play()
		{
			isPlaying = true;
			lastPlayed = null;
			return true;
		}

		public bool Play(string animation)
		{
			isPlaying = true;
			lastPlayed = animation;
			return true;
		}

		public bool IsPlaying(string animation) { return isPlaying && lastPlayed == animation; }
	}

	public class Animator : Behaviour
	{
	}

	public class AudioBehaviour : Behaviour
	{
	}

	public class AudioSource : AudioBehaviour
	{
		public float volume { get; set; } = 1f;

		public bool loop { get; set; }

		public bool isPlaying { get; private set; }

		/// <summary>The clip of the last one-shot played.</summary>
		public AudioClip oneShotClip { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }

		/// <summary>
		/// This stub only records the clip and ignores volumeScale; Unity plays the sound.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale) { oneShotClip = clip; }
	}
}

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour
	{
	}
}

namespace UnityEngine.UI
{
	public class Graphic : EventSystems.UIBehaviour
	{
		public Color color { get; set; } = Color.white;
	}

	public class MaskableGraphic : Graphic
	{
	}

	public class Text : MaskableGraphic
	{
		public string text { get; set; } = "";
	}

	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }
	}

	public class Selectable : EventSystems.UIBehaviour
	{
		public bool interactable { get; set; } = true;
	}

	public class Button : Selectable
	{
	}

	public class Scrollbar : Selectable
	{
		public float value { get; set; }
	}
}

namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine.Networking
{
}

namespace UnityEngine.Audio
{
}

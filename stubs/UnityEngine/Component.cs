// A stand-in for the Unity engine: the parts that an object holds.
namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		public string name
		{
			get { return gameObject.name; }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class GUITexture : Behaviour
	{
	}

	/// <summary>
	/// Covers a rectangle of the screen, in pixels, where a ray from the camera can hit it.
	/// </summary>
	public class Collider : Component
	{
		public float screenX;
		public float screenY;
		public float screenWidth;
		public float screenHeight;

		public bool Covers (Vector3 point)
		{
			return point.x >= screenX && point.x < screenX + screenWidth && point.y >= screenY && point.y < screenY + screenHeight;
		}
	}
}

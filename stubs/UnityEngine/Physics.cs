// A stand-in for the Unity engine: rays from the camera through the screen, and what they hit.
namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray (Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Camera
	{
		public static Camera main = new Camera ();

		/// <summary>
		/// The ray starts at the screen point and goes straight into the scene.
		/// </summary>
		public Ray ScreenPointToRay (Vector3 position)
		{
			return new Ray (new Vector3 (position.x, position.y, 0), new Vector3 (0, 0, 1));
		}
	}

	public static class Physics
	{
		/// <summary>
		/// Hits the first collider of the current scene under the ray whose object is active. Colliders
		/// lie on the screen plane, at distance 0, so any maxDistance reaches them.
		/// </summary>
		public static bool Raycast (Ray ray, out RaycastHit hit, float maxDistance)
		{
			hit = new RaycastHit ();
			foreach (GameObject sceneObject in Application.sceneObjects)
			{
				if (!sceneObject.active)
				{
					continue;
				}
				foreach (Collider collider in sceneObject.GetComponents<Collider> ())
				{
					if (collider.Covers (ray.origin))
					{
						hit.collider = collider;
						return true;
					}
				}
			}
			return false;
		}
	}
}

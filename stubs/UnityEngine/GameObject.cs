// A stand-in for the Unity engine: a scene object with a name, a tag, an active flag and components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public bool active = true;
		private List<Component> components = new List<Component> ();

		/// <summary>
		/// A new object belongs to the current scene, as in the engine.
		/// </summary>
		public GameObject (string name)
		{
			this.name = name;
			Application.sceneObjects.Add (this);
		}

		public Component AddComponent (Type type)
		{
			Component component = (Component) Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T) AddComponent (typeof (T));
		}

		public T[] GetComponents<T> () where T : Component
		{
			List<T> found = new List<T> ();
			foreach (Component component in components)
			{
				if (component is T)
				{
					found.Add ((T) component);
				}
			}
			return found.ToArray ();
		}
	}
}

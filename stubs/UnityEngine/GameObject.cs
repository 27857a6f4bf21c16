// Stands in for the game engine's GameObject: a named object in the scene that holds components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform(this);
		}

		public string name { get; set; }

		public Transform transform { get; private set; }

		public MonoBehaviour AddComponent(Type componentType)
		{
			var component = (MonoBehaviour)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			return (T)components.Find(component => component is T);
		}

		internal void RemoveComponents()
		{
			components.Clear();
		}

		/// <summary>
		/// This stand-in loads no scenes, so every object already outlives a scene load.
		/// </summary>
		public static void DontDestroyOnLoad(GameObject target)
		{
		}
	}
}

using System.Collections.Generic;
using UnityEngine;

namespace Utils
{
	public class SingletonBehaviour : MonoBehaviour
	{
		private static List<SingletonBehaviour> instances = new List<SingletonBehaviour>();

		protected static T GetInstance<T>() where T : SingletonBehaviour
		{
			return instances.FindLast(instance => instance is T) as T;
		}

		void Awake()
		{
			RegisterInstance();
		}

		void OnDestroy()
		{
			RemoveInstance();
		}

		protected void RegisterInstance()
		{
			instances.Add(this);
		}

		protected void RemoveInstance()
		{
			instances.Remove(this);
		}
	}
}

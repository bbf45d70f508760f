// Unity エンジンの簡易スタンドイン: スクリプトと example が呼ぶものだけ。
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x; this.y = y; this.z = z;
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Transform transform;
	}

	public class Transform
	{
		public Vector3 position;
		public GameObject gameObject;
		List<Transform> children = new List<Transform>();

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index) { return children[index]; }

		public Transform FindChild(string name) { return children.Find(c => c.gameObject.name == name); }

		/// <summary>
		/// Adds this transform to the new parent's list without removing it from any old parent,
		/// unlike Unity, which moves it.
		/// </summary>
		public void SetParent(Transform parent) { parent.children.Add(this); }
	}

	public class GameObject
	{
		public string name;
		public bool active = true;
		public Transform transform = new Transform();
		List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
			transform.gameObject = this;
		}

		public MonoBehaviour GetComponent(Type type) { return scripts.Find(type.IsInstanceOfType); }

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T script = new T { gameObject = this, transform = transform };
			scripts.Add(script);
			return script;
		}

		// エンジンが Start や Update を呼ぶように、private のメソッドも呼ぶ
		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour script in scripts)
				script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}
}

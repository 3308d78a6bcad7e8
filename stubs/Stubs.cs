// Stand-ins for the mod loader, the modding library, the engine and the game's assembly, which no
// package registry serves: only the members that the mod, the example and the tests use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using UnityEngine;

namespace MelonLoader
{
	public abstract class MelonMod
	{
		public virtual void OnInitializeMelon()
		{
		}
	}

	public static class MelonLaunchOptions
	{
	}
}

namespace BoneLib
{
	public class LevelInfo
	{
		public string barcode;
	}

	public static class Hooking
	{
		public static event Action<LevelInfo> OnLevelLoaded;

		public static void LoadLevel(string barcode)
		{
			OnLevelLoaded?.Invoke(new LevelInfo { barcode = barcode });
		}
	}
}

namespace UnityEngine
{
	public class Object
	{
		static readonly List<Object> live = new List<Object>();

		public Object()
		{
			live.Add(this);
		}

		/// <summary>
		/// This stub removes the object at once, so it tests false immediately; Unity's Destroy
		/// waits until after the current frame's update.
		/// </summary>
		public static void Destroy(Object obj)
		{
			live.Remove(obj);
		}

		public static T FindObjectOfType<T>()
		{
			return live.OfType<T>().LastOrDefault();
		}

		public static implicit operator bool(Object obj)
		{
			return live.Contains(obj);
		}
	}

	public class Transform : Object
	{
		public Vector3 position, localScale;
	}

	public class GameObject : Object
	{
		public bool activeSelf;
		public Transform transform = new Transform();

		/// <summary>
		/// This stub only sets the flag, while Unity also activates children and runs enable
		/// callbacks.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject = new GameObject();
		public Transform transform => gameObject.transform;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
	}
}

namespace Il2CppSLZ.Bonelab
{
	public class GameControl : Component
	{
		public GameObject rootSLZ = new GameObject(), rootCredits = new GameObject(), rootGameTitle = new GameObject(), logoGameTitle = new GameObject();
		public Component fadeVolume = new Component(), animGameTitle = new Component();
		public Transform logoGameTitleTargetTrans = new Transform();
		public GameObject[] panels_ProfileSelect = { new GameObject() }, uiGroups = { new GameObject() };
	}

	public class GameControl_startup : GameControl
	{
	}

	public class GameControl_MenuVoidG114 : GameControl
	{
	}
}

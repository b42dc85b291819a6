// Stand-ins for Valheim, Unity and BepInEx, which load this mod in the game.
using System;
using System.Reflection;

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string guid, string name, string version)
		{
		}
	}

	public class BepInProcess : Attribute
	{
		public BepInProcess(string processName)
		{
		}
	}

	public class BaseUnityPlugin
	{
		public BaseUnityPlugin()
		{
			GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}

namespace BepInEx.Configuration
{
}

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

public class Skills
{
	private float m_DeathLowerFactor = 0.5f;
	public float m_level = 50;

	public void OnDeath()
	{
		m_level -= m_level * m_DeathLowerFactor;
		UnityEngine.Debug.Log(string.Format("Skill level {0}", m_level));
	}
}

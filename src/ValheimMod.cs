/*
 * Loads as a BepInEx plugin for the game process and, through Harmony, runs a prefix before each
 * Skills.OnDeath call that logs the skill-loss factor, sets it to zero and logs it again.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace ValheimMod
{
	[BepInPlugin("Lorimer.SkillMod", "Skill Loss Mod", "1.0.0")]
	[BepInProcess("valheim.exe")]
	public class ValheimMod : BaseUnityPlugin
	{
		private readonly Harmony harmony = new Harmony("Lorimer.SkillMod");

		private void Awake()
		{
			harmony.PatchAll();
		}

		[HarmonyPatch(typeof(Skills), "OnDeath")]
		private class Skills_Patch
		{
			/// <summary>
			/// The three-underscore prefix makes Harmony pass the instance's private
			/// m_DeathLowerFactor field by reference, so the zero assigned here is what the
			/// original method reads.
			/// </summary>
			private static void Prefix(ref float ___m_DeathLowerFactor)
			{
				Debug.Log(string.Format("Skill {0}", ___m_DeathLowerFactor));
				___m_DeathLowerFactor = 0;
				Debug.Log(string.Format("Modified Skill {0}", ___m_DeathLowerFactor));
			}
		}
	}
}

/*
 * Applies two Harmony prefixes at mod load. Each checks a player for the buff buffAvoidBloodmoon
 * and, if it is present, returns false so Harmony skips the original method: AddPlayerToParty for
 * that player, or Current_BloodMoonSurvive for that objective.
 */
using HarmonyLib;
using System;
using System.Reflection;



public class TorsaRa
{
	public class TorsaRa_Init : IModApi
	{
		public void InitMod(Mod _modInstance)
		{
			Log.Out(" Loading Patch: " + GetType().ToString());
			Harmony harmony = new Harmony(GetType().ToString());
			// Applies every HarmonyPatch-attributed class in this assembly, so both nested patch
			// classes take effect here.
			harmony.PatchAll(Assembly.GetExecutingAssembly());
		}
	}

	[HarmonyPatch(typeof(AIDirectorBloodMoonComponent))]
	[HarmonyPatch("AddPlayerToParty")]
	[HarmonyPatch(new Type[] { typeof(EntityPlayer) })]
	private class PatchAIDirectorBloodMoonComponentAddPlayerToParty
	{
		private static bool Prefix(AIDirectorBloodMoonComponent __instance, ref EntityPlayer _player)
		{
			if (_player.Buffs.HasBuff("buffAvoidBloodmoon"))
				return false;
			return true;
		}
	}

	[HarmonyPatch(typeof(Challenges.ChallengeObjectiveBloodmoon))]
	[HarmonyPatch("Current_BloodMoonSurvive")]
	[HarmonyPatch(new Type[] {})]
	private class Patch_ChallengeObjectiveBloodmoon_Current_BloodMoonSurvive
	{
		private static bool Prefix(Challenges.ChallengeObjectiveBloodmoon __instance)
		{
			// The patched method takes no parameters, so the player is read from the objective
			// instance itself.
			if (__instance.Player.Buffs.HasBuff("buffAvoidBloodmoon"))
				return false;
			return true;
		}
	}
}

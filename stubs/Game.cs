// Stand-in for the game's classes that the mod uses; it is not the game.
using System;
using System.Collections.Generic;

public interface IModApi
{
	void InitMod(Mod _modInstance);
}

public class Mod
{
}

public static class Log
{
	public static void Out(string _text)
	{
		Console.WriteLine(_text);
	}
}

public class EntityBuffs : HashSet<string>
{
	public bool HasBuff(string _name)
	{
		return Contains(_name);
	}
}

public class EntityAlive
{
	public EntityBuffs Buffs = new EntityBuffs();
}

public class EntityPlayer : EntityAlive
{
}

public class AIDirectorBloodMoonComponent
{
	public List<EntityPlayer> Party = new List<EntityPlayer>();

	public void AddPlayerToParty(EntityPlayer _player)
	{
		Party.Add(_player);
	}
}

namespace Challenges
{
	public class ChallengeObjectiveBloodmoon
	{
		public EntityPlayer Player;
		public int Progress;

		public void Current_BloodMoonSurvive()
		{
			Progress++;
		}
	}
}

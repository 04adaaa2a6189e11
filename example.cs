// The start: plays the game's part. It loads the mod, then runs a blood moon for one player
// per argument, each holding the buff that the argument names.
#:project src/TorsaRa.csproj
#:property PublishAot=false
new TorsaRa.TorsaRa_Init().InitMod(new Mod());
AIDirectorBloodMoonComponent director = new AIDirectorBloodMoonComponent();
foreach (string buff in args)
{
	EntityPlayer player = new EntityPlayer();
	player.Buffs.Add(buff);
	director.AddPlayerToParty(player);
	Challenges.ChallengeObjectiveBloodmoon objective = new Challenges.ChallengeObjectiveBloodmoon { Player = player };
	objective.Current_BloodMoonSurvive();
	Console.WriteLine(buff + ": in party " + director.Party.Contains(player) + ", progress " + objective.Progress);
}

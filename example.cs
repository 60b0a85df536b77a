#:project src/TitanBuff
// Does the host's part.
using EntityStates.TitanMonster;
using RoR2;
using RoR2.CharacterAI;
using UnityEngine;

GameObject titanMaster = new GameObject();
// Two drivers share the Special slot, and the printout lists every driver, so each shows whether
// it was changed.
foreach (SkillSlot slot in new[] { SkillSlot.Primary, SkillSlot.Special, SkillSlot.Special })
{
    AISkillDriver skillDriver = titanMaster.AddComponent<AISkillDriver>();
    skillDriver.skillSlot = slot;
    skillDriver.minDistance = 20f;
}
Resources.Registered["prefabs/charactermasters/titanmaster"] = titanMaster;
TitanBuff.TitanBuff plugin = new TitanBuff.TitanBuff();
// Awake runs before Start, the order Unity calls them in.
plugin.Awake();
plugin.Start();
foreach (AISkillDriver skillDriver in titanMaster.GetComponents<AISkillDriver>())
{
    Console.Write(skillDriver.skillSlot + " " + skillDriver.minDistance + ", ");
}
Console.WriteLine(FireMegaLaser.procCoefficientPerTick + ", " + RechargeRocks.baseDuration);

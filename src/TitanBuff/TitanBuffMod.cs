/*
 * Tunes Titan enemies from config settings: Awake reads three settings and edits the Titan master
 * prefab's AI, then Start writes the stored values into two static entity-state fields. Unity
 * calls Awake before Start, so Start applies the configured numbers rather than the field
 * defaults.
 */
using System;
using BepInEx;
using BepInEx.Configuration;
using R2API.Utils;
using RoR2;
using EnigmaticThunder;
using UnityEngine;

namespace R2API.Utils
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ManualNetworkRegistrationAttribute : Attribute
    {
        public ManualNetworkRegistrationAttribute()
        {
        }
    }
}
namespace EnigmaticThunder
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ManualNetworkRegistrationAttribute : Attribute
    {
        public ManualNetworkRegistrationAttribute()
        {
        }
    }
}

namespace TitanBuff
{
    [BepInPlugin("com.Torrovio.TitanBuff", "TitanBuff", "1.1.1")]

    public class TitanBuff : BaseUnityPlugin
    {
        /// <summary>
        /// Overwritten in Awake before Start copies it out, so this initializer never reaches the
        /// game.
        /// </summary>
        private float laserPC = 0.15f;
        private float knurlStartupTimer = 4f;

        public void Start()
        {
            EntityStates.TitanMonster.FireMegaLaser.procCoefficientPerTick = laserPC;
            EntityStates.TitanMonster.RechargeRocks.baseDuration = knurlStartupTimer;
        }

        public void Awake()
        {
            laserPC = Config.Bind<float>(new ConfigDefinition("Titan Buff", "Laser Proc Coefficient"), 0.5f, new ConfigDescription("Proc Coefficient of the laser. 0.15 is vanilla and 1.0 is what it was at the start of early access.")).Value;

            if (Config.Bind<bool>(new ConfigDefinition("Titan Buff", "Allow Point-Blank Laser"), true, new ConfigDescription("Allow Titans to use their lasers on players that are hugging them.")).Value)
            {
                // This edits the loaded prefab itself, so Titan masters spawned from it afterwards
                // carry the change.
                GameObject titanMaster = Resources.Load<GameObject>("prefabs/charactermasters/titanmaster");
                RoR2.CharacterAI.AISkillDriver[] skillDrivers = titanMaster.GetComponents<RoR2.CharacterAI.AISkillDriver>();
                foreach (RoR2.CharacterAI.AISkillDriver skillDriver in skillDrivers)
                {
                    if (skillDriver.skillSlot == RoR2.SkillSlot.Special)
                    {
                        // A zero minimum distance lets this driver pick the laser at point-blank
                        // range; the break means only the first Special-slot driver is changed.
                        skillDriver.minDistance = 0f;
                        break;
                    }
                }
            }

            knurlStartupTimer = Config.Bind<float>(new ConfigDefinition("Titan Buff", "Knurl Animation Speed"), 4f, new ConfigDescription("How long it takes for Titans to summon their Knurl lasers. 9s is vanilla.")).Value;
        }

    }
   
}

// Stand-in for BepInEx, Unity and Risk of Rain 2.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Configuration;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string GUID;
        public BepInPlugin(string GUID, string Name, string Version) => this.GUID = GUID;
    }

    public class BaseUnityPlugin
    {
        public Configuration.ConfigFile Config;
        public BaseUnityPlugin() => Config = new Configuration.ConfigFile("BepInEx/config/" + ((BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin))).GUID + ".cfg");
    }
}

namespace BepInEx.Configuration
{
    public class ConfigDefinition
    {
        public string Key;
        public ConfigDefinition(string section, string key) => Key = section + ":" + key;
    }

    public class ConfigDescription
    {
        public ConfigDescription(string description)
        {
        }
    }

    public class ConfigEntry<T>
    {
        public T Value;
    }

    public class ConfigFile
    {
        IConfiguration file;
        public ConfigFile(string path) => file = new ConfigurationBuilder().AddIniFile(Path.GetFullPath(path), true).Build();
        /// <summary>
        /// Nothing is written back here, so a missing key only yields the default, unlike BepInEx,
        /// which adds the entry to the file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(ConfigDefinition definition, T defaultValue, ConfigDescription description) => new ConfigEntry<T> { Value = file.GetValue(definition.Key, defaultValue) };
    }
}

namespace UnityEngine
{
    public class GameObject
    {
        List<object> components = new List<object>();

        public T AddComponent<T>() where T : new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
    }

    public static class Resources
    {
        public static Dictionary<string, object> Registered = new Dictionary<string, object>();
        /// <summary>
        /// An unregistered path throws KeyNotFoundException, unlike Unity's Resources.Load, which
        /// returns null.
        /// </summary>
        public static T Load<T>(string path) => (T)Registered[path];
    }
}

namespace RoR2
{
    public enum SkillSlot
    {
        Primary,
        Special
    }
}

namespace RoR2.CharacterAI
{
    public class AISkillDriver
    {
        public SkillSlot skillSlot;
        public float minDistance;
    }
}

namespace EntityStates.TitanMonster
{
    public class FireMegaLaser
    {
        public static float procCoefficientPerTick;
    }

    public class RechargeRocks
    {
        public static float baseDuration;
    }
}

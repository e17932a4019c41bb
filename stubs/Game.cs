// A stand-in for the game and its modding library, which the mod is loaded by: not the game, only the members the mod uses.
using System;
using System.Collections.Generic;
using Config;

namespace TaiwuModdingLib.Core.Plugin
{
    public class PluginConfig : Attribute
    {
        public PluginConfig(string name, string workshopId, string version) { }
    }

    public abstract class TaiwuRemakePlugin : IDisposable
    {
        public abstract void Initialize();
        public abstract void Dispose();
    }
}

namespace Config
{
    public class ProtagonistFeatureItem
    {
        public readonly sbyte Cost;
        public readonly sbyte PrerequisiteCost;

        public ProtagonistFeatureItem(sbyte cost, sbyte prerequisiteCost)
        {
            Cost = cost;
            PrerequisiteCost = prerequisiteCost;
        }
    }
}

public class UI_NewGame
{
    private readonly List<ProtagonistFeatureItem> _abilities;
    private List<ProtagonistFeatureItem> _allAbilityData;

    public UI_NewGame(List<ProtagonistFeatureItem> abilities) => _abilities = abilities;

    // The game's part: load the abilities the view shows.
    public void AbilityViewAwake() => _allAbilityData = _abilities;
}

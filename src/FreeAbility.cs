/*
 * Registers a Taiwu plugin that applies the Harmony patches declared in this class once it is
 * initialized. Its one patch runs after the new-game screen's ability view setup and sets the
 * PrerequisiteCost and Cost fields of every entry in that view's ability list to zero.
 */
using System.Collections.Generic;
using Config;
using HarmonyLib;
using TaiwuModdingLib.Core.Plugin;

namespace FreeAbility
{
    [PluginConfig(
        // 模组在Mod创意工坊的名称，也是在游戏的mod管理器里看到的名称
        "FreeAbility",
        //模组的创意工坊id, steam创意工坊标识id
        "000000000", // 要认真填写不然会出现一些问题
        //模组的版本，语义化版本号
        "1.0.0"
    )]
    public class FreeAbility : TaiwuRemakePlugin


    {
        // 实现 IDisposable 接口用作关闭插件时候的必要代码，即使啥都不写
        public override void Dispose()
        {

        }

        /// <summary>
        /// 初始化函数，在模组开启和游戏Mod目录全载入库后执行
        /// </summary>
        public override void Initialize()
        {
            /// 为什么放到Initialize方法而不是构造函数的原因：
            //  由于Mod加载方式的特质，在构造函数调用相关方法会导致在获取游戏程序集时获取出错
            new Harmony("FreeAbility").CreateClassProcessor(typeof(FreeAbility)).Patch();
        }

        /// <summary>
        /// 强制修改的方法
        /// </summary>
        /// <param name="____allAbilityData">原方法所在实例的私有字段 _allAbilityData，由Harmony按名称注入</param>
        [HarmonyPostfix]
        [HarmonyPatch(typeof(UI_NewGame), "AbilityViewAwake")]
        public static void FreeAbility_MOD(List<ProtagonistFeatureItem> ____allAbilityData)
        {
            // The list comes by name from the patched instance; when it is null, the postfix
            // leaves everything unchanged.
            if (____allAbilityData != null)
            {
                foreach (ProtagonistFeatureItem item in ____allAbilityData)
                {
                    // Both fields are looked up by name through reflection and given a zero boxed
                    // as sbyte.
                    typeof(ProtagonistFeatureItem).GetField("PrerequisiteCost").SetValue(item, (sbyte)0);
                    typeof(ProtagonistFeatureItem).GetField("Cost").SetValue(item, (sbyte)0);
                }
            }
            
        }

    }
}

/*
 * Checks that, after the mod is initialized, opening the ability view sets each listed ability's
 * cost and prerequisite cost to zero.
 */
using System.Collections.Generic;
using Config;
using Xunit;

public class FreeAbilityTests
{
    [Fact]
    public void AbilityViewMakesEveryAbilityFree()
    {
        new FreeAbility.FreeAbility().Initialize();
        var abilities = new List<ProtagonistFeatureItem> { new(3, 1), new(5, 2) };
        new UI_NewGame(abilities).AbilityViewAwake();
        Assert.All(abilities, a => Assert.Equal((0, 0), (a.Cost, a.PrerequisiteCost)));
        // Nothing is asserted here, so the test fails only if a null ability list throws.
        new UI_NewGame(null).AbilityViewAwake();
    }
}

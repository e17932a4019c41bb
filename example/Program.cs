#:project ../src/FreeAbility.csproj
#:property PublishAot=false
// Plays the game's part: loads the mod, opens the new-game screen's ability view and shows the costs.
using Config;

var mod = new FreeAbility.FreeAbility();
mod.Initialize();
var abilities = new List<ProtagonistFeatureItem> { new(3, 1), new(5, 2), new(8, 4) };
new UI_NewGame(abilities).AbilityViewAwake();
foreach (var ability in abilities)
    Console.WriteLine($"Cost {ability.Cost}, PrerequisiteCost {ability.PrerequisiteCost}");
mod.Dispose();

using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using Xunit;

// Dice thrown in a combat come to rest on a face that follows from their throw, and the game reads each one's
// symbol from its top face: a Sun or a Rot comes up as well as the four faces of the dice's waiting poses.
public class DiceJobTests : EngineTest
{
    // The local player's part: its prompts answered, and its combat dice thrown by a click once they wait.
    bool PlayUntil(Func<bool> until, int frames)
    {
        for (int f = 0; f < frames && !until(); f++)
        {
            EngineHost.Player.Step();
            if (f % 10 != 5) continue;
            AnswerPrompts();
            if (Game.Instance.Combat.InCombat) RollCombatDice();
        }
        return until();
    }

    [Fact]
    public void CombatDiceThrownShowASunOrRotFace()
    {
        StartSingleplayerMatch();
        LocalPlayer local = Game.Instance.LocalPlayer;
        var thrown = new List<DiceSymbol>();
        var register = new RaldeRa.Common.MessageRegister();
        // A die thrown on the table has its launch's id; dice rolled without one have none.
        register.Add<DiceRollConfig.Message.ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction>((creature, die, data, tx) =>
        {
            if (die != InstanceId.Invalid && data.ResolveType == RollResolveType.Rolled) thrown.Add(data.Symbol);
        });
        try
        {
            // Combats with the King's Guards, as many as it takes (a few dice a side each) for a Sun or a Rot to land.
            for (int combat = 0; combat < 8 && !thrown.Contains(DiceSymbol.Sun) && !thrown.Contains(DiceSymbol.Rot); combat++)
            {
                Assert.NotNull(AttackAKingsGuard(local.Hero));
                Assert.True(PlayUntil(() => Game.Instance.Combat.InCombat, 600));
                Assert.True(PlayUntil(() => !Game.Instance.Combat.InCombat && local.Hero.CreatureState != CreatureState.Combat, 4000));
            }
            Assert.NotEmpty(thrown);
            Assert.True(thrown.Contains(DiceSymbol.Sun) || thrown.Contains(DiceSymbol.Rot), string.Join(", ", thrown));
        }
        finally { register.Clear(); }
    }
}

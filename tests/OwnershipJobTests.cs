using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using Steamworks.StandIn;
using UnityEngine;
using Xunit;

// With no Steam client nothing is owned and no achievement is recorded; only the test's own calls to the
// Steam stand-in make the client run and an item owned.
public class OwnershipJobTests : EngineTest
{
    public OwnershipJobTests() { SteamStandIn.Reset(); }

    public override void Dispose()
    {
        if (MetaGame.HasInstance) MetaGame.Instance.DestroyGame();
        base.Dispose();
        SteamStandIn.Reset();
    }

    static T Asset<T>(string id) where T : GameDatabaseAsset
    {
        return MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<T>(new GameDatabaseAssetId(id));
    }

    static NetworkManager Network { get { return MonoBehaviourSingleton<NetworkManager>.Instance; } }

    static uint BanditAppId { get { return (uint)Asset<DLCAsset>("BanditClan").SteamAppId; } }

    [Fact]
    public void NothingOwnedWithoutSteam()
    {
        // Even a DLC and an item this account would own stay locked while the client is not running.
        SteamStandIn.SetDlcOwned(BanditAppId, true);
        SteamStandIn.SetItemOwned(Asset<InventoryAsset>("INV_DICE_01").Steam.Id, true);
        EngineHost.Player.Run(3);

        Assert.False(Asset<DieAsset>("BackerDice").IsAvailableToLocalPlayer);
        Assert.False(Asset<DieAsset>("InventoryDice").IsAvailableToLocalPlayer);
        Assert.True(Asset<DieAsset>("Default").IsAvailableToLocalPlayer);
        Assert.False(Network.DLC.IsItemAvailable(DLCItem.BanditClan));
        Assert.Empty(Network.DLC.GetAvailableItems());
        Assert.Empty(Network.Inventory.Items);
        Assert.False(Network.Achievements.SetAchievement(null, "ACH_100_001"));
        Assert.False(SteamStandIn.IsAchievementSet("ACH_100_001"));
    }

    // An installed DLC unlocks its own items only.
    [Fact]
    public void InstalledDlcUnlocksOnlyItsItems()
    {
        SteamStandIn.SetClientRunning(true);
        SteamStandIn.SetDlcOwned(BanditAppId, true);
        Assert.True(Network.DLC.IsItemAvailable(DLCItem.BanditClan));
        Assert.Equal(DLCItem.BanditClan, Assert.Single(Network.DLC.GetAvailableItems()));
        Assert.False(Asset<DieAsset>("BackerDice").IsAvailableToLocalPlayer);
    }

    // An inventory item reported by Steam unlocks the die tied to it once the inventory result arrives.
    [Fact]
    public void OwnedInventoryItemUnlocksItsDie()
    {
        SteamStandIn.SetClientRunning(true);
        SteamStandIn.SetItemOwned(Asset<InventoryAsset>("INV_DICE_01").Steam.Id, true);
        DieAsset die = Asset<DieAsset>("InventoryDice");
        Assert.False(die.IsAvailableToLocalPlayer);
        EngineHost.Player.Run(3);
        Assert.True(die.IsAvailableToLocalPlayer);
        Assert.False(Asset<DieAsset>("BackerDice").IsAvailableToLocalPlayer);
        // A full inventory read is not a new reward.
        Assert.Null(Network.Inventory.PopRewardItem());
    }

    // Achievements earned in a match reach Steam, through the match scene's achievements part, for the local player
    // only.
    [Fact]
    public void MatchAchievementsAreRecordedForTheLocalPlayerOnly()
    {
        SteamStandIn.SetClientRunning(true);
        StartSingleplayerMatch();
        Player ai = Game.Instance.Players.First(p => p != Game.Instance.LocalPlayer);

        PlayerGameplayRecord.Message.AchievementSet.Send(ai, new GameDatabaseAssetId("ACH_100_010"));
        PlayerGameplayRecord.Message.AchievementSet.Send(Game.Instance.LocalPlayer, new GameDatabaseAssetId("ACH_100_011"));

        Assert.False(SteamStandIn.IsAchievementSet("ACH_100_010"));
        Assert.True(SteamStandIn.IsAchievementSet("ACH_100_011"));
    }
    // A DLC sold on another platform only is neither owned nor on offer here, even if its app is installed.
    [Fact]
    public void DlcOfOtherPlatformsIsNotOwnedHere()
    {
        Asset<DLCAsset>("BanditClan").SupportedPlatforms = DLCPlatform.PS4;
        SteamStandIn.SetClientRunning(true);
        SteamStandIn.SetDlcOwned(BanditAppId, true);
        Assert.False(Network.DLC.IsItemAvailable(DLCItem.BanditClan));
        Assert.False(Network.DLC.IsItemAvailableOnPlatform(DLCItem.BanditClan));
    }

    // Wins recorded in the player's stats unlock an amulet at its count, while an amulet of a DLC not owned stays
    // locked whatever the stats say.
    [Fact]
    public void RecordedWinsUnlockAmuletsButNotUnownedDlc()
    {
        LoadoutItemAsset amulet = Asset<LoadoutItemAsset>("AMU01");
        amulet.LoadoutItemData.UnlockType = LoadoutItemUnlockType.WinsWithPrestige;
        typeof(LoadoutItem).GetField("_unlockCount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(amulet.LoadoutItemData, 3);
        GameDatabaseAssetId clan = new GameDatabaseAssetId("BEAR");
        SaveGame stats = MonoBehaviourSingleton<SaveGame>.Instance;

        stats.SetInt(SaveGameCategory.PlayerStats, "WINS_WITH_PRESTIGE", 2);
        Assert.True(amulet.IsLockedForLocalPlayer(clan));
        stats.SetInt(SaveGameCategory.PlayerStats, "WINS_WITH_PRESTIGE", 3);
        Assert.False(amulet.IsLockedForLocalPlayer(clan));

        amulet.DLCItem = DLCItem.ListenerAmulet;
        Assert.True(amulet.IsLockedForLocalPlayer(clan));
    }
}

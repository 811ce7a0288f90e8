using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// Video clips through the Theora stand-in (a clip has no frames: it ends the frame after it starts) and
// audio events through the FMOD stand-in (an event plays until it is stopped).
public class MediaJobTests : EngineTest
{
    public override void Dispose()
    {
        if (MetaGame.HasInstance) MetaGame.Instance.DestroyGame();
        base.Dispose();
    }

    static UITextureVideoClip Clip(string file, bool loop = false)
    {
        var go = new GameObject("Video");
        go.AddComponent<UITexture>();
        var clip = go.AddComponent<UITextureVideoClip>();
        clip.FilePath = file;
        clip.Loop = loop;
        return clip;
    }

    static FMODAudioEvent Event(string path)
    {
        var audio = new FMODAudioEvent { Asset = ScriptableObject.CreateInstance<FMODAsset>() };
        audio.Asset.id = path;
        audio.Asset.path = path;
        return audio;
    }

    [Fact]
    public void ClipPlaysToItsEndAndAudioEventStartsAndStops()
    {
        UITextureVideoClip clip = Clip("LoG");
        clip.Play();
        Assert.True(clip.IsPlaying);
        EngineHost.Player.Step();
        Assert.True(clip.IsDone);

        var listener = new GameObject("Listener");
        FMODAudioSource source = Event("event:/UI/Click").Play(listener.transform);
        Assert.True(source.IsPlaying);
        EngineHost.Player.Run(3);
        Assert.True(source.IsPlaying);
        // When the event is stopped, its source is removed.
        source.Stop();
        EngineHost.Player.Step();
        Assert.Null(listener.GetComponent<FMODAudioSource>());
    }

    // A clip set to loop before it is created keeps playing until it is stopped.
    [Fact]
    public void LoopingClipPlaysUntilStopped()
    {
        UITextureVideoClip clip = Clip("Trailer", loop: true);
        clip.Play();
        EngineHost.Player.Run(5);
        Assert.True(clip.IsPlaying);
        clip.Stop();
        Assert.True(clip.IsDone);
    }

    // Playing a finished clip again restarts the same clip.
    [Fact]
    public void FinishedClipPlaysAgain()
    {
        UITextureVideoClip clip = Clip("FV");
        clip.Play();
        EngineHost.Player.Step();
        Assert.True(clip.IsDone);
        clip.Play();
        Assert.True(clip.IsPlaying);
    }

    // A clip with no file never plays and counts as done.
    [Fact]
    public void ClipWithoutFileIsDoneAtOnce()
    {
        UITextureVideoClip clip = Clip("");
        clip.Play();
        Assert.False(clip.IsPlaying);
        Assert.True(clip.IsDone);
        Assert.Equal(VideoManager.Instance.DefaultTexture, clip.Material.mainTexture);
    }

    // Giving a playing source another event stops the first one, whose completion runs.
    [Fact]
    public void NewEventOnSourceStopsThePlayingOne()
    {
        var go = new GameObject("Music");
        FMODAudioSource source = go.AddComponent<FMODAudioSource>();
        var done = new List<string>();
        source.Audio = Event("event:/Music/Day1");
        source.Play(1f, () => done.Add("day"));
        Assert.True(source.IsPlaying);
        source.Audio = Event("event:/Music/Night1");
        Assert.Equal(new[] { "day" }, done);
        Assert.False(source.IsPlaying);
    }

    // An event with no path plays nothing and adds no source.
    [Fact]
    public void EmptyEventPlaysNothing()
    {
        var go = new GameObject("Listener");
        Assert.Null(new FMODAudioEvent().Play(go.transform));
        Assert.Null(go.GetComponent<FMODAudioSource>());
    }
    // An event named only by its custom path (no asset) plays like one given by asset.
    [Fact]
    public void EventByCustomPathPlays()
    {
        var go = new GameObject("Listener");
        FMODAudioSource source = new FMODAudioEvent { CustomPath = "event:/UI/Hover" }.Play(go.transform);
        Assert.True(source.IsPlaying);
    }
    // A texture's size estimate (bits over its mip levels) past int's range keeps its value.
    [Fact]
    public void LargeTextureSizeDoesNotWrap()
    {
        Assert.Equal(8192L * 8192 * 32, TextureUtility.CalculateSize(8192, 8192, 1, 1, 32, 1));
    }
    // The match's audio, as the match scene holds it: the ambience is given at the start; as the first day begins its
    // music starts, and no combat loop; as night falls the music changes to the night's.
    [Fact]
    public void MatchAudioPlaysTheDayMusicThenTheNights()
    {
        // What plays as each phase begins (heard after the audio's own handler, which is added later).
        var playing = new Dictionary<PhaseType, string[]>();
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<TurnManager.Message.PrepareToChangePhase, PhaseType, SimpleTransaction>((phase, t) =>
        {
            GameAudioController scene = UnityEngine.Object.FindObjectOfType<GameAudioController>();
            if (scene != null) playing[phase] = scene.GetComponents<FMODAudioSource>().Where(x => x.IsPlaying).Select(x => x.Audio.Name).ToArray();
        });
        try
        {
            StartSingleplayerMatch();
            GameAudioController audio = UnityEngine.Object.FindObjectOfType<GameAudioController>();
            Assert.Contains(audio.GetComponents<FMODAudioSource>(), x => x.Audio == audio.AmbienceAudio);
            for (int f = 0; f < 20000 && Game.Instance.TurnManager.PhaseCount < 2; f++)
            {
                EngineHost.Player.Step();
                if (f % 10 != 5) continue;
                AnswerPrompts();
                if (Game.Instance.Combat.InCombat) RollCombatDice();
                if (LocalPlayerReady()) NGUIHost.UIClick.Click("UINextTurnButton");
            }
            Assert.Contains(audio.Day1Audio.Name, playing[PhaseType.Day]);
            Assert.DoesNotContain(audio.CombatAudio.Name, playing[PhaseType.Day]);
            Assert.DoesNotContain(audio.Day1Audio.Name, playing[PhaseType.Night]);
            Assert.Contains(playing[PhaseType.Night], name => name.StartsWith("DayToNight"));
        }
        finally { register.Clear(); }
    }
}

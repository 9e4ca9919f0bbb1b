/*
 * Plays clips on the one shared STSound and reads what each call did from its AudioSource array:
 * the channel at audio_index keeps the clip in lastOneShot, with the pitch and volume it was
 * given. Time.time is set by hand to step through the repeat window, and channel 0 is checked on
 * its own as the music channel.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// STSound.Instance is shared by every test, so each test plays clips of its own.
public class SoundTests
{
    static readonly STSound sound = STSound.Instance;
    static readonly AudioSource[] channels = sound.GetComponents<AudioSource>();

    static AudioSource Played
    {
        get { return channels[sound.audio_index]; }
    }

    [Fact]
    public void EffectsTakeChannelsOneToFourInTurn()
    {
        HashSet<int> used = new HashSet<int>();
        for (int i = 0; i < 4; i++)
        {
            int previous = sound.audio_index;
            sound.Play_Tank();
            // previous % 4 + 1 walks 1, 2, 3, 4 and from 4 back to 1, so the check holds whatever
            // index earlier tests left.
            Assert.Equal(previous % 4 + 1, sound.audio_index);
            Assert.Equal("Tank", Played.lastOneShot.name);
            used.Add(sound.audio_index);
        }
        Assert.Equal(new HashSet<int> { 1, 2, 3, 4 }, used);
        // No one-shot has reached channel 0, even with other tests run first; music sets its clip,
        // not lastOneShot.
        Assert.Null(channels[0].lastOneShot);

        sound.PlayEffect_Jet(0.5f, 0.8f, 0.2f, 0.3f);
        Assert.Equal("Jet", Played.lastOneShot.name);
        Assert.InRange(Played.pitch, 0.5f, 0.8f);
        Assert.InRange(Played.volume, 0.2f, 0.3f);
    }

    [Fact]
    public void RepeatsInsideTheWindowPlayNothing()
    {
        Time.time = 100f;
        sound.Play_Cobra(1f);
        int played = sound.audio_index;
        Time.time = 100.5f;
        sound.PlayEffect_Cobra(1, 1, 1, 1, 1f);
        Assert.Equal(played, sound.audio_index);
        // Exactly 1 s after the play at 100 the repeat goes through, where at 100.5 it did not;
        // 101.5 is again inside the window that starts at 101.
        Time.time = 101f;
        sound.PlayEffect_Cobra(1, 1, 1, 1, 1f);
        Assert.NotEqual(played, sound.audio_index);
        played = sound.audio_index;
        Time.time = 101.5f;
        sound.Play_Cobra(1f);
        Assert.Equal(played, sound.audio_index);

        // A variant group has one clock for all of its clips.
        sound.PlayList_Ricocht(0, 1f);
        played = sound.audio_index;
        Time.time = 101.9f;
        sound.PlayList_Ricocht(2, 1f);
        Assert.Equal(played, sound.audio_index);
    }

    [Fact]
    public void VariantGroupsPlayTheChosenClip()
    {
        sound.PlayList_Soldead(2);
        // Index 2 gives Soldead3: the group's index counts from 0 and its clip names from 1.
        Assert.Equal("Soldead3", Played.lastOneShot.name);

        sound.PlayList_Soldead(0, -1, -1, 3f, 0.1f, 0.2f);
        Assert.Equal("Soldead1", Played.lastOneShot.name);
        Assert.Equal(1f, Played.volume);

        sound.PlayList_Ricocht__random(-1, 0.5f, 0.6f, 0.1f, 0.2f);
        Assert.Matches("^Ricocht[1-4]$", Played.lastOneShot.name);
        Assert.InRange(Played.pitch, 0.5f, 0.6f);
        Assert.InRange(Played.volume, 0.1f, 0.2f);
    }

    [Fact]
    public void MusicLoopsOnChannelZero()
    {
        AudioClip music = sound._Bomber;
        sound.playMusic(music);
        Assert.Same(music, channels[0].clip);
        Assert.True(channels[0].loop);
        Assert.True(channels[0].isPlaying);
    }
}

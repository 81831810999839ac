// Stand-in for Master Audio (DarkTonic.MasterAudio): PlaySound by sound group name, and the
// player's mixer and music volumes kept in PlayerPrefs. No audio is played; the sounds asked for
// are recorded so a host can see them.
using System.Collections.Generic;
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    public static class MasterAudio
    {
        /// <summary>Host side: the group names played, oldest first (cleared by Engine.Reset).</summary>
        public static readonly List<string> playedSounds = new List<string>();
        /// <summary>Host side: the last group name played, or null.</summary>
        public static string lastSound;

        static MasterAudio()
        {
            Engine.Resetting += () => { playedSounds.Clear(); lastSound = null; };
        }

        public static void PlaySound(string sType)
        {
            playedSounds.Add(sType);
            lastSound = sType;
        }
    }

    public static class PersistentAudioSettings
    {
        const string MixerKey = "MA_MixerVolume";
        const string MusicKey = "MA_MusicVolume";

        /// <summary>The whole mix's volume, 0..1; 1 until set.</summary>
        public static float MixerVolume
        {
            get { return PlayerPrefs.GetFloat(MixerKey, 1f); }
            set { PlayerPrefs.SetFloat(MixerKey, value); }
        }

        /// <summary>The music's volume, 0..1; 1 until set.</summary>
        public static float MusicVolume
        {
            get { return PlayerPrefs.GetFloat(MusicKey, 1f); }
            set { PlayerPrefs.SetFloat(MusicKey, value); }
        }
    }
}

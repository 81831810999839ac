/*
 * Binds the settings toggles to saved audio volumes: Start turns off a toggle whose volume is
 * zero, and toggle changes store 1 or 0. Sound changes also post notifications that SoundOpenClose
 * handles by enabling or disabling its audio sources.
 */
using DarkTonic.MasterAudio;
using UnityEngine;
using UnityEngine.UI;

public class SoundSetting : MonoBehaviour {
    public Toggle music;
    public Toggle sound;
    void Start() {
        if (PersistentAudioSettings.MixerVolume == 0) {
            sound.isOn = false;
        }
        if (PersistentAudioSettings.MusicVolume == 0) {
            music.isOn = false;
        }
    }
    public void OnSound(bool ison) {
        if (ison) {
            PersistentAudioSettings.MixerVolume = 1f;
            NotificationCenter.DefaultCenter.PostNotification(this, "OpenAudioSource");
        }
        else {
            PersistentAudioSettings.MixerVolume = 0f;
            NotificationCenter.DefaultCenter.PostNotification(this, "CloseAudioSource");
        }
    }

    public void OnMusic(bool ison) {
        if (ison) {
            PersistentAudioSettings.MusicVolume = 1f;
        }
        else {
            PersistentAudioSettings.MusicVolume = 0f;
        }
    }

    public void OnBack() {
        NotificationCenter.DefaultCenter.PostNotification(this, "OnPanelBack");
    }
}

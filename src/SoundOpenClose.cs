/*
 * Enables or disables every AudioSource under this object in response to the "CloseAudioSource"
 * and "OpenAudioSource" notifications, and applies the saved mixer volume at startup, treating
 * zero as muted.
 */
using DarkTonic.MasterAudio;
using System.Collections.Generic;
using UnityEngine;

public class SoundOpenClose : MonoBehaviour {
    public List<AudioSource> audioSource;
    public List<float> audioSourceValue;
    void Start() {
        //添加观察者，监听
        NotificationCenter.DefaultCenter.AddObserver(this, "CloseAudioSource");
        NotificationCenter.DefaultCenter.AddObserver(this, "OpenAudioSource");
        //查找所有子物体上的AudioSource,并且加入到列表中
        SearchAudioSources();
        //打开静音
        if (PersistentAudioSettings.MixerVolume == 0) {
            CloseAudioSource();
        }
        else {
            OpenAudioSource();
        }
    }
    //查找所有子物体上的AudioSource,并且加入到列表中
    public void SearchAudioSources() {
        // GetComponentsInChildren also returns a source on this object itself and, by default,
        // skips inactive children.
        AudioSource[] sources = this.transform.GetComponentsInChildren<AudioSource>();
        audioSource.Clear();
        audioSource.AddRange(sources);
    }

    [ContextMenu("CloseAudioSource")]
    public void CloseAudioSource() {
        //查找所有子物体上的AudioSource,并且加入到列表中
        SearchAudioSources();
        // Close rescans the children first, so sources added since Start are disabled too; Open
        // reuses the list and skips entries whose objects were destroyed.
        for (int i = 0; i < audioSource.Count; i++) {
            audioSource[i].enabled = false;
        }
    }

    [ContextMenu("OpenAudioSource")]
    public void OpenAudioSource() {
        for (int i = 0; i < audioSource.Count; i++) {
            if (audioSource[i] != null) {
                audioSource[i].enabled = true;
            }
        }
    }
}

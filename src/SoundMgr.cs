using UnityEngine;

public class SoundMgr : UnitySingleton<SoundMgr>
{
    AudioSource audioSource;

    public override void Awake()
    {
        base.Awake();
        audioSource = gameObject.AddComponent<AudioSource>();
    }

    /// <summary>
    /// Plays the clip loaded from url on this manager's AudioSource.
    /// </summary>
    public void play_one_shot(string url, bool is_loop = false)
    {
        audioSource.clip = Resources.Load<AudioClip>(url);
        audioSource.loop = is_loop;
        audioSource.Play();
    }
}

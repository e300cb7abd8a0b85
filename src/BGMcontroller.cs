/*
 * Plays looping background music and crossfades between tracks using two AudioSources that Start
 * adds to the same GameObject, so Start must run before any other public method is called. Awake
 * stores the component in a static field so it can be reached from anywhere. SwapMusic turns an
 * AudioTrack value into a clip, and SwapBack reuses the clip left on the silent source. Both
 * cancel any running fade, start FadeTrack and then flip isPlayingTrack1. FadeTrack runs
 * synchronously up to its first yield inside StartCoroutine, so it reads the flag before the flip
 * and loads the clip into the source that was silent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BGMcontroller : MonoBehaviour
{
    /// <summary>
    /// Each Awake overwrites this, so if several controllers exist, the last one to wake is the one
    /// returned.
    /// </summary>
    private static BGMcontroller instance;
    public static BGMcontroller Instance
    {
        get { return instance; }
    }
    /// <summary>
    /// Clips assigned in the Inspector; SwapMusic picks one for each AudioTrack value it handles,
    /// and a clip left unassigned is passed on as null.
    /// </summary>
    public AudioClip mainMenu;
    public AudioClip overview;
    public AudioClip heroes;
    public AudioClip inventory;
    public AudioClip fortress;
    public AudioClip market;
    public AudioClip blacksmith;
    public AudioClip artifacts;
    public AudioClip exped;
    public AudioClip research;
    public AudioClip blessings;
    public AudioClip dungeonDive;
    public AudioClip library;
    public AudioClip garden;
    public AudioClip computing;
    public AudioClip dojo;
    public AudioClip relics;
    public AudioClip settings;
    public AudioClip mapSelection;

    public AudioClip overworld;
    public AudioClip dungeon;
    public AudioClip secret;
    public AudioClip infinity;
    public AudioClip trial;
    public AudioClip tunnel;
    public AudioClip tavern;
    public AudioClip portals;
    public AudioClip factions;
    public AudioClip bestiary;
    public AudioClip resupply;
    public AudioClip boss;
    public AudioClip wipeout;

    /// <summary>
    /// One source is audible while the other is silent or fading; isPlayingTrack1 tracks which is
    /// which.
    /// </summary>
    private AudioSource audioSource1;
    private AudioSource audioSource2;
    /// <summary>
    /// True when audioSource1 is, or is becoming, the audible source; every swap that starts a fade
    /// inverts it.
    /// </summary>
    public bool isPlayingTrack1;

    private void Awake()
    {
        instance = this;
    }

    void Start()
    {
        audioSource1 = gameObject.AddComponent<AudioSource>();
        audioSource2 = gameObject.AddComponent<AudioSource>();
        audioSource1.loop = true;
        audioSource2.loop = true;
        // Because track 1 starts as current, the first SwapMusic loads its clip into audioSource2
        // and fades it in.
        isPlayingTrack1 = true;
    }

    /// <summary>
    /// Only the current source is changed; while a fade runs, FadeTrack overwrites both volumes
    /// every frame and ends by setting the new source to the volume the fade was started with.
    /// </summary>
    public void ChangeVolume(float volume)
    {
        if (isPlayingTrack1)
        {
            audioSource1.volume = volume;
        }
        else
        {
            audioSource2.volume = volume;
        }
    }

    /// <summary>
    /// Fades back to whatever clip is still assigned to the silent source, normally the track
    /// playing before the last swap, because stopping a source keeps its clip.
    /// </summary>
    public void SwapBack(float volume)
    {
        // Cancelling the running fade first keeps two coroutines from writing the same volumes.
        StopAllCoroutines();
        if (isPlayingTrack1)
        {
            StartCoroutine(FadeTrack(audioSource2.clip, volume));
        }
        else
        {
            StartCoroutine(FadeTrack(audioSource1.clip, volume));
        }
        isPlayingTrack1 = !isPlayingTrack1;
    }

    public void SwapMusic(AudioTrack clipID, float volume)
    {
        AudioClip newClip;
        switch (clipID) 
        {
            case AudioTrack.mainMenu:
                newClip = mainMenu;
                break;
            case AudioTrack.overview:
                newClip = overview;
                break;
            case AudioTrack.heroes:
                newClip = heroes;
                break;
            case AudioTrack.inventory:
                newClip = inventory;
                break;
            case AudioTrack.fortress:
                newClip = fortress;
                break;
            case AudioTrack.marketplace:
                newClip = market;
                break;
            case AudioTrack.blacksmith:
                newClip = blacksmith;
                break;
            case AudioTrack.artifacts:
                newClip = artifacts;
                break;
            case AudioTrack.expedition:
                newClip = exped;
                break;
            case AudioTrack.research:
                newClip = research;
                break;
            case AudioTrack.blessings:
                newClip = blessings;
                break;
            case AudioTrack.dungeonDiving:
                newClip = dungeonDive;
                break;
            case AudioTrack.library:
                newClip = library;
                break;
            case AudioTrack.garden:
                newClip = garden;
                break;
            case AudioTrack.computing:
                newClip = computing;
                break;
            case AudioTrack.dojo:
                newClip = dojo;
                break;
            case AudioTrack.relics:
                newClip = relics;
                break;
            case AudioTrack.mapSelection:
                newClip = mapSelection;
                break;
            case AudioTrack.overworld:
                newClip = overworld;
                break;
            case AudioTrack.dungeon:
                newClip = dungeon;
                break;
            case AudioTrack.secret:
                newClip = secret;
                break;
            case AudioTrack.tunnel:
                newClip = tunnel;
                break;
            case AudioTrack.infinity:
                newClip = infinity;
                break;
            case AudioTrack.trial:
                newClip = trial;
                break;
            case AudioTrack.tavern:
                newClip = tavern;
                break;
            case AudioTrack.portals:
                newClip = portals;
                break;
            case AudioTrack.faction:
                newClip = factions;
                break;
            case AudioTrack.beastiary:
                newClip = bestiary;
                break;
            case AudioTrack.resupply:
                newClip = resupply;
                break;
            case AudioTrack.boss:
                newClip = boss;
                break;
            case AudioTrack.wipeout:
                newClip = wipeout;
                break;
            default:
                //return Settings banned from music changes
                return;
        }

        // Compares with the clip on the current source; because the flag flips as soon as a fade
        // starts, a repeat request for the same track during its fade is also ignored rather than
        // restarting it.
        if (isPlayingTrack1 && audioSource1.clip == newClip)
        {
            return;
        }
        if (!isPlayingTrack1 && audioSource2.clip == newClip)
        {
            return;
        }
        StopAllCoroutines();
        // Same order as SwapBack: the coroutine has to start before the flag flips, because its
        // opening branch reads the old value.
        StartCoroutine(FadeTrack(newClip, volume));
        isPlayingTrack1 = !isPlayingTrack1;
    }

    /// <summary>
    /// Starts newClip on the silent source and crossfades the two sources linearly over one second,
    /// scaled by Time.deltaTime. At the end the new source is set to the full volume and the old
    /// source is stopped.
    /// </summary>
    private IEnumerator FadeTrack(AudioClip newClip, float volume)
    {
        // Fade length in seconds of scaled game time; at 60 frames per second this takes about 60
        // steps.
        float timeToFade = 1.0f;
        float timeElapsed = 0f;

        if (isPlayingTrack1)
        {
            audioSource2.clip = newClip;
            audioSource2.Play();
            while (timeElapsed < timeToFade)
            {
                // Example with volume 0.8: halfway through, t is 0.5, so the incoming source is at
                // 0.4 and the outgoing one is also at 0.4.
                audioSource2.volume = Mathf.Lerp(0.0f, volume, timeElapsed / timeToFade);
                audioSource1.volume = Mathf.Lerp(volume, 0.0f, timeElapsed / timeToFade);
                timeElapsed += Time.deltaTime;
                yield return null;
            }
            // The loop exits on the first frame where elapsed time reaches the fade length, and
            // its last assignment used a t below 1, so the exact target volume is set here.
            audioSource2.volume = volume;
            audioSource1.Stop();
        }
        else
        {
            audioSource1.clip = newClip;
            audioSource1.Play();

            while (timeElapsed < timeToFade)
            {
                audioSource1.volume = Mathf.Lerp(0.0f, volume, timeElapsed / timeToFade);
                audioSource2.volume = Mathf.Lerp(volume, 0.0f, timeElapsed / timeToFade);
                timeElapsed += Time.deltaTime;
                yield return null;
            }
            audioSource1.volume = volume;
            audioSource2.Stop();
        }
    }

    /// <summary>
    /// Stops both sources but leaves their clips and volumes, any running fade, and isPlayingTrack1
    /// unchanged.
    /// </summary>
    public void StopMusic()
    {
        if (audioSource1.isPlaying)
        {
            audioSource1.Stop();
        }
        if (audioSource2.isPlaying)
        {
            audioSource2.Stop();
        }
    }
}

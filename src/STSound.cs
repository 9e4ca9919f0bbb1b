using UnityEngine;

/// <summary>
/// Sound manager holding one lazily loaded clip per named effect, with a per-effect timestamp that
/// throttles repeats. Channel 0 of the AudioSource array is kept for looping music; one-shot
/// effects rotate over channels 1 and up.
/// </summary>
public class STSound : MonoBehaviour
{
    private static STSound _instance; // để SINGLETON

    // đây cũng là singleton, thế thì lợi gì?
    // DontDestroyOnLoad - giữ nguyên cái object này tồn tại trong cả lần chơi
    public static STSound Instance
    {
        get
        {
            // The first access builds the object with five AudioSources before adding STSound.
            // GetComponents inside the play methods then finds all five, giving one music channel
            // and four effect channels.
            if (_instance == null)
            {
                // nếu mà chưa có, thì tự dưng tạo cái mới
                GameObject go = new GameObject();

                go.AddComponent<AudioSource>();
                go.AddComponent<AudioSource>();
                go.AddComponent<AudioSource>();
                go.AddComponent<AudioSource>();
                go.AddComponent<AudioSource>();

                // gán cho STSound
                go.AddComponent<STSound>();
                // The instance is only set when created through this getter. A copy of STSound
                // placed in a scene by hand is never assigned here and does not survive scene
                // loads.
                _instance = go.GetComponent<STSound>();
                // This keeps the object and its AudioSources alive across scene loads, so loaded
                // clips and throttle timestamps persist for the whole session.
                DontDestroyOnLoad(go.gameObject);

              
            }

            // trả về instance
            return _instance;
        }
    }

    
    public AudioSource[] audio;
    /// <summary>
    /// This is the rotation cursor for effect channels. It is incremented before each use and wraps
    /// back to 1, so index 0, the music channel, is always skipped.
    /// </summary>
    public int audio_index = 1;
    private string path_inclass = "audioclip";


    #region Ricocht

    /// <summary>
    /// Array slots stay null until that index is first played, then keep the loaded clip. Its
    /// length must match Ricocht_length and the count of names below.
    /// </summary>
    AudioClip[] Ricocht_;
    float Ricocht_time;
    int Ricocht_length = 4;
    string[] Ricocht_childrennames=new string[]{
            "Ricocht/Ricocht1",
"Ricocht/Ricocht2",
"Ricocht/Ricocht3",
"Ricocht/Ricocht4",
            
    };


    /// <summary>
    /// The index must lie in 0..Ricocht_length-1, or the array accesses throw. Passing pit_start =
    /// -1 selects plain playback at pitch 1 and volume 1, ignoring the other ranges. The time
    /// argument is the minimum gap in seconds between plays of any clip in this group.
    /// </summary>
    public void PlayList_Ricocht(int index, float time = -1,float pit_start=1,float pit_end=1 ,float volum_start=1 ,float volum_end=1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (Ricocht_ == null)
        {
            Ricocht_ = new AudioClip[Ricocht_length];
        }
        // The clip is loaded before the throttle check, so a call that is throttled still loads
        // and caches it.
        if (Ricocht_[index] == null)
        {
            Ricocht_[index] = Resources.Load<AudioClip>(path_inclass + "/" + Ricocht_childrennames[index]);
        }
        if (Ricocht_[index] == null)
        {
            Debug.Log("khong load dc:" + path_inclass + "/" + Ricocht_childrennames[index]);
        }
        // One timestamp is shared by all four variants, so throttling applies to the group as a
        // whole. For example, with time = 1, playing index 0 at t = 5.0 blocks index 2 at t = 5.4,
        // but index 2 plays at t = 6.0.
        if (time > 0 && Time.time - Ricocht_time < time)
        {
            return;
        }
        // The timestamp is recorded even when loading failed, so a missing clip still starts the
        // throttle window.
        Ricocht_time = Time.time;
        if (pit_start == -1)
        {
            PLayOneShot(Ricocht_[index]);
        }
        else
        {
            PLayOneShotEffect(Ricocht_[index], pit_start, pit_end, volum_start, volum_end);
        }
    }
    /// <summary>
    /// The upper bound of Random.Range is exclusive for ints, so rd lies in 0..3. The pitch and
    /// volume ranges are passed on to PlayList_Ricocht.
    /// </summary>
    public void PlayList_Ricocht__random(float time = -1, float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1)
    {
        int rd = Random.Range(0, Ricocht_length);
        PlayList_Ricocht(rd, time, pit_start, pit_end, volum_start, volum_end);

    }
    #endregion

    #region Soldead
    /// <summary>
    /// Same layout as the Ricocht group: lazily filled slots and one shared throttle timestamp for
    /// all variants.
    /// </summary>
    AudioClip[] Soldead_;
    float Soldead_time;
    int Soldead_length = 4;
    string[] Soldead_childrennames = new string[]{
            
"Soldead/Soldead1",
"Soldead/Soldead2",
"Soldead/Soldead3",
"Soldead/Soldead4"   
    };

    /// <summary>
    /// The index must lie in 0..Soldead_length-1. Passing pit_start = -1 selects plain playback.
    /// The time argument is the minimum gap in seconds within this group.
    /// </summary>
    public void PlayList_Soldead(int index, float time = -1,float pit_start=1,float pit_end=1 ,float volum_start=1 ,float volum_end=1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (Soldead_ == null)
        {
            Soldead_ = new AudioClip[Soldead_length];
        }
        if (Soldead_[index] == null)
        {
            Soldead_[index] = Resources.Load<AudioClip>(path_inclass + "/" + Soldead_childrennames[index]);
        }
        if (Soldead_[index] == null)
        {
            Debug.Log("khong load dc:" + path_inclass + "/" + Soldead_childrennames[index]);
        }
        // The check is skipped when time <= 0, so the default of -1 means no throttling at all.
        if (time > 0 && Time.time - Soldead_time < time)
        {
            return;
        }
        Soldead_time = Time.time;
        if (pit_start == -1)
        {
            PLayOneShot(Soldead_[index]);
        }
        else
        {
            PLayOneShotEffect(Soldead_[index],pit_start,pit_end,volum_start,volum_end);
        }

    }
    /// <summary>
    /// rd lies in 0..3 because the int upper bound is exclusive. The pitch and volume ranges are
    /// passed on to PlayList_Soldead.
    /// </summary>
    public void PlayList_Soldead__random(float time = -1, float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1)
    {
        int rd = Random.Range(0, Soldead_length);
        PlayList_Soldead(rd, time, pit_start, pit_end, volum_start, volum_end);

    }
    #endregion

    #region autoclip
    /// <summary>
    /// Each clip property loads from Resources/audioclip/&lt;Name&gt; on first access and caches
    /// the result. If the load returns null, the next access tries again.
    /// </summary>
    public AudioClip _AntiAir
    {
        get
        {
            if (AntiAir_ == null)
            {
                AntiAir_ = Resources.Load<AudioClip>(path_inclass + "/AntiAir");
            }
            return AntiAir_;
        }
    }
    public AudioClip _Bomber
    {
        get
        {
            if (Bomber_ == null)
            {
                Bomber_ = Resources.Load<AudioClip>(path_inclass + "/Bomber");
            }
            return Bomber_;
        }
    }
    public AudioClip _C130
    {
        get
        {
            if (C130_ == null)
            {
                C130_ = Resources.Load<AudioClip>(path_inclass + "/C130");
            }
            return C130_;
        }
    }
    public AudioClip _CannonClose
    {
        get
        {
            if (CannonClose_ == null)
            {
                CannonClose_ = Resources.Load<AudioClip>(path_inclass + "/CannonClose");
            }
            return CannonClose_;
        }
    }
    public AudioClip _CannonFar
    {
        get
        {
            if (CannonFar_ == null)
            {
                CannonFar_ = Resources.Load<AudioClip>(path_inclass + "/CannonFar");
            }
            return CannonFar_;
        }
    }
    public AudioClip _CH53
    {
        get
        {
            if (CH53_ == null)
            {
                CH53_ = Resources.Load<AudioClip>(path_inclass + "/CH53");
            }
            return CH53_;
        }
    }
    public AudioClip _Cobra
    {
        get
        {
            if (Cobra_ == null)
            {
                Cobra_ = Resources.Load<AudioClip>(path_inclass + "/Cobra");
            }
            return Cobra_;
        }
    }
    public AudioClip _ExBig
    {
        get
        {
            if (ExBig_ == null)
            {
                ExBig_ = Resources.Load<AudioClip>(path_inclass + "/ExBig");
            }
            return ExBig_;
        }
    }
    public AudioClip _ExClose
    {
        get
        {
            if (ExClose_ == null)
            {
                ExClose_ = Resources.Load<AudioClip>(path_inclass + "/ExClose");
            }
            return ExClose_;
        }
    }
    public AudioClip _ExFar
    {
        get
        {
            if (ExFar_ == null)
            {
                ExFar_ = Resources.Load<AudioClip>(path_inclass + "/ExFar");
            }
            return ExFar_;
        }
    }
    public AudioClip _ExHit
    {
        get
        {
            if (ExHit_ == null)
            {
                ExHit_ = Resources.Load<AudioClip>(path_inclass + "/ExHit");
            }
            return ExHit_;
        }
    }
    public AudioClip _ExMuffle
    {
        get
        {
            if (ExMuffle_ == null)
            {
                ExMuffle_ = Resources.Load<AudioClip>(path_inclass + "/ExMuffle");
            }
            return ExMuffle_;
        }
    }
    public AudioClip _HeliAttack
    {
        get
        {
            if (HeliAttack_ == null)
            {
                HeliAttack_ = Resources.Load<AudioClip>(path_inclass + "/HeliAttack");
            }
            return HeliAttack_;
        }
    }
    public AudioClip _Jet
    {
        get
        {
            if (Jet_ == null)
            {
                Jet_ = Resources.Load<AudioClip>(path_inclass + "/Jet");
            }
            return Jet_;
        }
    }
    public AudioClip _MachineGun
    {
        get
        {
            if (MachineGun_ == null)
            {
                MachineGun_ = Resources.Load<AudioClip>(path_inclass + "/MachineGun");
            }
            return MachineGun_;
        }
    }
    public AudioClip _Metalbig
    {
        get
        {
            if (Metalbig_ == null)
            {
                Metalbig_ = Resources.Load<AudioClip>(path_inclass + "/Metalbig");
            }
            return Metalbig_;
        }
    }
    public AudioClip _Metalshort
    {
        get
        {
            if (Metalshort_ == null)
            {
                Metalshort_ = Resources.Load<AudioClip>(path_inclass + "/Metalshort");
            }
            return Metalshort_;
        }
    }
    public AudioClip _Missile
    {
        get
        {
            if (Missile_ == null)
            {
                Missile_ = Resources.Load<AudioClip>(path_inclass + "/Missile");
            }
            return Missile_;
        }
    }
    public AudioClip _Pistol
    {
        get
        {
            if (Pistol_ == null)
            {
                Pistol_ = Resources.Load<AudioClip>(path_inclass + "/Pistol");
            }
            return Pistol_;
        }
    }
    public AudioClip _Prize
    {
        get
        {
            if (Prize_ == null)
            {
                Prize_ = Resources.Load<AudioClip>(path_inclass + "/Prize");
            }
            return Prize_;
        }
    }
    public AudioClip _Rifle
    {
        get
        {
            if (Rifle_ == null)
            {
                Rifle_ = Resources.Load<AudioClip>(path_inclass + "/Rifle");
            }
            return Rifle_;
        }
    }
    public AudioClip _Tank
    {
        get
        {
            if (Tank_ == null)
            {
                Tank_ = Resources.Load<AudioClip>(path_inclass + "/Tank");
            }
            return Tank_;
        }
    }
    public AudioClip _Truck
    {
        get
        {
            if (Truck_ == null)
            {
                Truck_ = Resources.Load<AudioClip>(path_inclass + "/Truck");
            }
            return Truck_;
        }
    }

    /// <summary>
    /// Each clip has its own *_time field, shared by its Play_ and PlayEffect_ methods, so the two
    /// throttle each other.
    /// </summary>
    AudioClip AntiAir_;
    float AntiAir_time;
    AudioClip Bomber_;
    float Bomber_time;
    AudioClip C130_;
    float C130_time;
    AudioClip CannonClose_;
    float CannonClose_time;
    AudioClip CannonFar_;
    float CannonFar_time;
    AudioClip CH53_;
    float CH53_time;
    AudioClip Cobra_;
    float Cobra_time;
    AudioClip ExBig_;
    float ExBig_time;
    AudioClip ExClose_;
    float ExClose_time;
    AudioClip ExFar_;
    float ExFar_time;
    AudioClip ExHit_;
    float ExHit_time;
    AudioClip ExMuffle_;
    float ExMuffle_time;
    AudioClip HeliAttack_;
    float HeliAttack_time;
    AudioClip Jet_;
    float Jet_time;
    AudioClip MachineGun_;
    float MachineGun_time;
    AudioClip Metalbig_;
    float Metalbig_time;
    AudioClip Metalshort_;
    float Metalshort_time;
    AudioClip Missile_;
    float Missile_time;
    AudioClip Pistol_;
    float Pistol_time;
    AudioClip Prize_;
    float Prize_time;
    AudioClip Rifle_;
    float Rifle_time;
    AudioClip Tank_;
    float Tank_time;
    AudioClip Truck_;
    float Truck_time;
#endregion
    #region function normal

    /// <summary>
    /// Throttled one-shot: if time &gt; 0 and less than time seconds have passed since the last
    /// play of this clip, the call does nothing. With the default of -1, it always plays.
    /// </summary>
    public void Play_AntiAir(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        // All *_time fields start at 0, so within the first time seconds of Time.time even the
        // first call is suppressed.
        if (time > 0 && Time.time - AntiAir_time < time)
        {
            return;
        }
        AntiAir_time = Time.time;
        PLayOneShot(_AntiAir);

    }
    public void Play_Bomber(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Bomber_time < time)
        {
            return;
        }
        Bomber_time = Time.time;
        PLayOneShot(_Bomber);

    }
    public void Play_C130(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - C130_time < time)
        {
            return;
        }
        C130_time = Time.time;
        PLayOneShot(_C130);

    }
    public void Play_CannonClose(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - CannonClose_time < time)
        {
            return;
        }
        CannonClose_time = Time.time;
        PLayOneShot(_CannonClose);
    }
    public void Play_CannonFar(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - CannonFar_time < time)
        {
            return;
        }
        CannonFar_time = Time.time;
        PLayOneShot(_CannonFar);
    }
    public void Play_CH53(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - CH53_time < time)
        {
            return;
        }
        CH53_time = Time.time;
        PLayOneShot(_CH53);
    }
    public void Play_Cobra(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Cobra_time < time)
        {
            return;
        }
        Cobra_time = Time.time;
        PLayOneShot(_Cobra);
    }
    public void Play_ExBig(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExBig_time < time)
        {
            return;
        }
        ExBig_time = Time.time;
        PLayOneShot(_ExBig);
    }
    public void Play_ExClose(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExClose_time < time)
        {
            return;
        }
        ExClose_time = Time.time;
        PLayOneShot(_ExClose);
    }
    public void Play_ExFar(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExFar_time < time)
        {
            return;
        }
        ExFar_time = Time.time;
        PLayOneShot(_ExFar);
    }
    public void Play_ExHit(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExHit_time < time)
        {
            return;
        }
        ExHit_time = Time.time;
        PLayOneShot(_ExHit);
    }
    public void Play_ExMuffle(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExMuffle_time < time)
        {
            return;
        }
        ExMuffle_time = Time.time;
        PLayOneShot(_ExMuffle);
    }
    public void Play_HeliAttack(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - HeliAttack_time < time)
        {
            return;
        }
        HeliAttack_time = Time.time;
        PLayOneShot(_HeliAttack);
    }
    public void Play_Jet(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Jet_time < time)
        {
            return;
        }
        Jet_time = Time.time;
        PLayOneShot(_Jet);
    }
    public void Play_MachineGun(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - MachineGun_time < time)
        {
            return;
        }
        MachineGun_time = Time.time;
        PLayOneShot(_MachineGun);
    }
    public void Play_Metalbig(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Metalbig_time < time)
        {
            return;
        }
        Metalbig_time = Time.time;
        PLayOneShot(_Metalbig);
    }
    public void Play_Metalshort(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Metalshort_time < time)
        {
            return;
        }
        Metalshort_time = Time.time;
        PLayOneShot(_Metalshort);
    }
    public void Play_Missile(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Missile_time < time)
        {
            return;
        }
        Missile_time = Time.time;
        PLayOneShot(_Missile);
    }
    public void Play_Pistol(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Pistol_time < time)
        {
            return;
        }
        Pistol_time = Time.time;
        // The -1 is passed as delta_time, which PLayOneShot never reads.
        PLayOneShot(_Pistol,-1);
    }
    public void Play_Prize(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Prize_time < time)
        {
            return;
        }
        Prize_time = Time.time;
        PLayOneShot(_Prize);
    }
    public void Play_Rifle(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Rifle_time < time)
        {
            return;
        }
        Rifle_time = Time.time;
        PLayOneShot(_Rifle);
    }
    public void Play_Tank(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Tank_time < time)
        {
            return;
        }
        Tank_time = Time.time;
        PLayOneShot(_Tank);
    }
    public void Play_Truck(float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Truck_time < time)
        {
            return;
        }
        Truck_time = Time.time;
        PLayOneShot(_Truck);
    }
    #endregion


    #region function Effect


    /// <summary>
    /// Same throttle as Play_AntiAir, but the clip plays with pitch and volume drawn from the given
    /// ranges. The time argument comes last here, unlike in the Play_ methods.
    /// </summary>
    public void PlayEffect_AntiAir(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - AntiAir_time < time)
        {
            return;
        }
        AntiAir_time = Time.time;
        PLayOneShotEffect(_AntiAir, pit_start, pit_end, volum_start, volum_end);

    }
    public void PlayEffect_Bomber(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Bomber_time < time)
        {
            return;
        }
        Bomber_time = Time.time;
        PLayOneShotEffect(_Bomber, pit_start, pit_end, volum_start, volum_end);

    }
    public void PlayEffect_C130(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - C130_time < time)
        {
            return;
        }
        C130_time = Time.time;
        PLayOneShotEffect(_C130, pit_start, pit_end, volum_start, volum_end);

    }
    public void PlayEffect_CannonClose(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - CannonClose_time < time)
        {
            return;
        }
        CannonClose_time = Time.time;
        PLayOneShotEffect(_CannonClose, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_CannonFar(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - CannonFar_time < time)
        {
            return;
        }
        CannonFar_time = Time.time;
        PLayOneShotEffect(_CannonFar, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_CH53(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - CH53_time < time)
        {
            return;
        }
        CH53_time = Time.time;
        PLayOneShotEffect(_CH53, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Cobra(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Cobra_time < time)
        {
            return;
        }
        Cobra_time = Time.time;
        PLayOneShotEffect(_Cobra, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_ExBig(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExBig_time < time)
        {
            return;
        }
        ExBig_time = Time.time;
        PLayOneShotEffect(_ExBig, pit_start, pit_end, volum_start, volum_end);
    }

    public void PlayEffect_ExClose(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExClose_time < time)
        {
            return;
        }
        ExClose_time = Time.time;
        PLayOneShotEffect(_ExClose, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_ExFar(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExFar_time < time)
        {
            return;
        }

        ExFar_time = Time.time;
        PLayOneShotEffect(_ExFar, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_ExHit(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExHit_time < time)
        {
            return;
        }
        ExHit_time = Time.time;
        PLayOneShotEffect(_ExHit, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_ExMuffle(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - ExMuffle_time < time)
        {
            return;
        }
        ExMuffle_time = Time.time;
        PLayOneShotEffect(_ExMuffle, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_HeliAttack(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - HeliAttack_time < time)
        {
            return;
        }
        HeliAttack_time = Time.time;
        PLayOneShotEffect(_HeliAttack, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Jet(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Jet_time < time)
        {
            return;
        }
        Jet_time = Time.time;
        PLayOneShotEffect(_Jet, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_MachineGun(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - MachineGun_time < time)
        {
            return;
        }
        MachineGun_time = Time.time;
        PLayOneShotEffect(_MachineGun, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Metalbig(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Metalbig_time < time)
        {
            return;
        }
        Metalbig_time = Time.time;
        PLayOneShotEffect(_Metalbig, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Metalshort(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Metalshort_time < time)
        {
            return;
        }
        Metalshort_time = Time.time;
        PLayOneShotEffect(_Metalshort, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Missile(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Missile_time < time)
        {
            return;
        }
        Missile_time = Time.time;
        PLayOneShotEffect(_Missile, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Pistol(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Pistol_time < time)
        {
            return;
        }
        Pistol_time = Time.time;
        PLayOneShotEffect(_Pistol, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Prize(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Prize_time < time)
        {
            return;
        }
        Prize_time = Time.time;
        PLayOneShotEffect(_Prize, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Rifle(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Rifle_time < time)
        {
            return;
        }
        Rifle_time = Time.time;
        PLayOneShotEffect(_Rifle, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Tank(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Tank_time < time)
        {
            return;
        }
        Tank_time = Time.time;
        PLayOneShotEffect(_Tank, pit_start, pit_end, volum_start, volum_end);
    }
    public void PlayEffect_Truck(float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float time = -1) // yeu cau khong duoc phat lien tuc = 1s
    {
        if (time > 0 && Time.time - Truck_time < time)
        {
            return;
        }
        Truck_time = Time.time;
        PLayOneShotEffect(_Truck, pit_start, pit_end, volum_start, volum_end);
    }
    #endregion


    #region Main action play
    // phat am thanh
    public void PLayOneShot(AudioClip c, float delta_time = -1)
    {

        // The channel array is fetched once, on first use, from the AudioSources on this object.
        if (audio == null)
        {
            audio = GetComponents<AudioSource>();
        }

        if (audio == null || audio.Length == 0)
        {
            Debug.LogError("Can phai add AudioSource vao gameobject nay");

        }
        // The cursor moves before use. With five sources it cycles 2, 3, 4, 1, 2 and so on,
        // starting at 2 because of the initial value of 1. A new one-shot therefore only shares a
        // channel with a sound started four plays earlier.
        audio_index++;
        if (audio_index >= audio.Length)
        {
            audio_index = 1;
        }
        // Pitch and volume are reset because the channel may still hold randomized values from
        // PLayOneShotEffect.
        audio[audio_index].pitch = 1;
        audio[audio_index].volume = 1;
        audio[audio_index].PlayOneShot(c);

    }

   /// <summary>
   /// Like PLayOneShot, but the channel's pitch and volume are randomized within the given ranges.
   /// Equal bounds give a fixed value. For example, a pitch range of 0.9 to 1.1 makes each play
   /// differ slightly. delta_time is not used.
   /// </summary>
   public void PLayOneShotEffect(AudioClip c, float pit_start = 1, float pit_end = 1, float volum_start = 1, float volum_end = 1, float delta_time = -1)
    {

        if (audio == null)
        {
            audio = GetComponents<AudioSource>();
        }

        if (audio == null || audio.Length == 0)
        {
            Debug.LogError("Can phai add AudioSource vao gameobject nay");

        }
        audio_index++;
        if (audio_index >= audio.Length)
        {
            audio_index = 1;
        }
        audio[audio_index].pitch = 1;
        audio[audio_index].volume = 1;

        // Float Random.Range includes both ends. Pitch and volume are set on the AudioSource
        // itself, so they also affect other one-shots still sounding on this channel.
        audio[audio_index].pitch = Random.Range(pit_start, pit_end);
        audio[audio_index].volume = Random.Range(volum_start, volum_end);
        audio[audio_index].PlayOneShot(c);

    }
    /// <summary>
    /// Background music always uses channel 0 and loops. Assigning a new clip replaces the current
    /// track.
    /// </summary>
    public void playMusic(AudioClip sound)
    {
        // Reading Instance here creates the singleton object if none exists yet.
        if (Instance != null)
        {
            if (audio == null)
            {
                audio = GetComponents<AudioSource>();
            }

            if (audio == null || audio.Length == 0)
            {
                Debug.LogError("Can phai add AudioSource vao gameobject nay");

            }
            audio[0].clip = sound;
            audio[0].loop = true;
            audio[0].Play();
        }
    }


    #endregion
}

// The engine's part: builds the keyboard scene as it stands, runs its frames at 1/60 s, clicks the
// scene button once, then calls the sound manager and reads the tables.
using UnityEngine;

GameObject display = new GameObject();
display.AddComponent<ME>();

GameObject camera = new GameObject();
camera.transform.position = new Vector3(0, 4, -12);
csFollowCamera follow = camera.AddComponent<csFollowCamera>();
follow.target = display.transform;
follow.height = 3;
follow.Distance = 8;
follow.smoothRotation = true;

GameObject button = new GameObject();
button.AddComponent<csSceneChange>().KeyBoard = true;

// SendMessage calls the named parameterless method on every MonoBehaviour of the object and skips
// those without one, so Start runs once per script here, before any Update.
GameObject[] scene = { display, camera, button };
foreach (GameObject o in scene)
{
    o.SendMessage("Start");
}
// st is static, so this shows what the last Start, the button's, set; SceneChangeTests shows
// KeyBoard alone gives "Change Mouse Type".
System.Console.WriteLine("Scene button label: " + csSceneChange.st);

Time.deltaTime = 1f / 60f;
for (int frame = 1; frame <= 180; frame++)
{
    // Set before the frame's calls, so frame 180 reads 3 s, and Time.time stays at 3 for every
    // sound call below.
    Time.time = frame * Time.deltaTime;
    if (frame == 180)
    {
        // The click waits in GUI until a drawn button's rectangle holds the point, so setting it
        // before this frame's OnGUI calls lets a button take it in the same frame.
        GUI.Click(100, 260);
    }
    foreach (GameObject o in scene)
    {
        o.SendMessage("Update");
        o.SendMessage("OnGUI");
    }
    if (frame % 60 == 0)
    {
        Vector3 turned = display.transform.TransformPoint(0, 0, 1) - display.transform.position;
        // Yaw from the forward's X and Z: (0, 0, 1) gives 0, and (0.970, -0.242, 0) gives
        // atan2(0.970, 0) = 90.0.
        float yaw = System.MathF.Atan2(turned.x, turned.z) * 180f / System.MathF.PI;
        System.Console.WriteLine($"Frame {frame}: display turned {yaw:F1} degrees about Y, forward {turned}; "
            + $"camera at {camera.transform.position}, facing {camera.transform.rotation * new Vector3(0, 0, 1)}");
    }
}

System.Console.WriteLine("Clicked the scene button; level loaded: " + Application.loadedLevelName);
GameObject loadedButton = new GameObject();
csSceneChange loaded = loadedButton.AddComponent<csSceneChange>();
// Sets the flags as the loaded scene would; a null level name leaves both false.
loaded.KeyBoard = Application.loadedLevelName == "KeyBoardControl";
loaded.Mouse = Application.loadedLevelName == "MouseControl";
loadedButton.SendMessage("Start");
System.Console.WriteLine("Its scene button label: " + csSceneChange.st);

STSound sound = STSound.Instance;
AudioSource[] channels = sound.GetComponents<AudioSource>();
void Play(string call, System.Action play)
{
    // SoundTests shows each played effect moves audio_index to index % 4 + 1, so an unchanged
    // index means the call played nothing.
    int before = sound.audio_index;
    play();
    AudioSource channel = channels[sound.audio_index];
    System.Console.WriteLine(sound.audio_index == before ? call + ": nothing played"
        : $"{call}: channel {sound.audio_index} played {channel.lastOneShot.name} at pitch {channel.pitch:F2}, volume {channel.volume:F2}");
}
Play("Play_MachineGun(0.5)", () => sound.Play_MachineGun(0.5f));
// Same Time.time as the call above, so no time has passed between them.
Play("Play_MachineGun(0.5) again at once", () => sound.Play_MachineGun(0.5f));
Play("PlayEffect_ExBig(0.8, 1.2, 0.5, 1)", () => sound.PlayEffect_ExBig(0.8f, 1.2f, 0.5f, 1f));
Play("PlayList_Ricocht(3, -1, 0.9, 1.1, 0.7, 0.9)", () => sound.PlayList_Ricocht(3, -1, 0.9f, 1.1f, 0.7f, 0.9f));
Play("PlayList_Soldead__random(-1, 0.9, 1.1, 0.6, 0.8)", () => sound.PlayList_Soldead__random(-1, 0.9f, 1.1f, 0.6f, 0.8f));
sound.playMusic(sound._Bomber);
System.Console.WriteLine($"playMusic(Bomber): channel 0 holds {channels[0].clip.name}, loop {channels[0].loop}, playing {channels[0].isPlaying}");

foreach (st_enemy enemy in st_enemyTable.I.VALUE.Values)
{
    // An enemy bullet of -1, as the apc row has, gives null and prints none.
    st_bullet bullet = st_bulletTable.getst_bulletByID(enemy.bullet);
    System.Console.WriteLine($"Enemy {enemy.id} {enemy.name}: hearth {enemy.hearth}, score {enemy.score}, bullet {(bullet == null ? "none" : bullet.name)}");
}

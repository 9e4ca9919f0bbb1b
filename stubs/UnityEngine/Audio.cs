// A stand-in for the Unity engine: clips loaded from Resources, and sources that play them. There
// is no sound device, so a source keeps what it last played for the engine's part to see.
using System.IO;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public float pitch = 1;
        public float volume = 1;
        public AudioClip clip;
        public bool loop;
        public bool isPlaying;
        public AudioClip lastOneShot;

        public void Play()
        {
            isPlaying = true;
        }

        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null)
            {
                Debug.LogError("PlayOneShot was called with a null AudioClip.");
                return;
            }
            lastOneShot = clip;
        }
    }

    public static class Resources
    {
        // Finds Resources/<path> with any extension beside the running program.
        public static T Load<T>(string path) where T : Object, new()
        {
            string file = Path.Combine(System.AppContext.BaseDirectory, "Resources", path);
            string folder = Path.GetDirectoryName(file);
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, Path.GetFileName(file) + ".*").Length == 0)
            {
                return null;
            }
            return new T { name = Path.GetFileName(file) };
        }
    }
}

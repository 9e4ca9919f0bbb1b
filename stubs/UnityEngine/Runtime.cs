// A stand-in for the Unity engine: time, random numbers, the log, the GUI button and scene loads.
// The engine's part sets Time each frame and clicks with GUI.Click.
namespace UnityEngine
{
    public static class Time
    {
        public static float time;
        public static float deltaTime;
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        // The upper bound is left out.
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }

        // Both ends are in.
        public static float Range(float min, float max)
        {
            return min + (max - min) * (generator.Next() / (float)(int.MaxValue - 1));
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class GUI
    {
        private static float clickX;
        private static float clickY;
        private static bool clicked;

        // The engine's part clicks a point; the next button drawn around it takes the click.
        public static void Click(float x, float y)
        {
            clickX = x;
            clickY = y;
            clicked = true;
        }

        // Nothing is drawn: there is no renderer here.
        public static bool Button(Rect position, string text)
        {
            if (clicked && clickX >= position.x && clickX < position.x + position.width
                && clickY >= position.y && clickY < position.y + position.height)
            {
                clicked = false;
                return true;
            }
            return false;
        }
    }

    public static class Application
    {
        public static string loadedLevelName;

        // Scenes are not written, so the name is only recorded and logged.
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Debug.Log("LoadLevel: " + name);
        }
    }
}

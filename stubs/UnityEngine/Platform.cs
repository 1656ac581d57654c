// Stand-in for the Unity engine and its Android calls, not the engine: the
// platform, keys and Android activity that restart2 asks for.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android,
        LinuxPlayer
    }

    public enum KeyCode
    {
        Escape,
        Home,
        Menu
    }

    public class Application
    {
        // The game's platform; a test may set another.
        public static RuntimePlatform platform = RuntimePlatform.Android;

        public static void Quit()
        {
            Engine.quit = true;
        }
    }

    public class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.key == key;
        }

        public static bool GetKey(KeyCode key)
        {
            // True only in the press frame, unlike Unity, where it stays true while held.
            return Engine.key == key;
        }
    }

    // The Android activity: it takes the calls and does nothing more.
    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject(fieldName);
        }

        public void Call(string methodName, params object[] args)
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}

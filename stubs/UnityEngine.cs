// A plain stand-in for the Unity engine: only what the scripts and the start use, and its fixed step.
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            (this.x, this.y, this.z) = (x, y, z);
        }
    }

    public class Transform
    {
        /// <summary>
        /// This is a settable field here, whereas Unity's childCount is a read-only count of child
        /// transforms.
        /// </summary>
        public int childCount;
        public Vector3 localScale;
    }

    public class GameObject
    {
        public bool activeSelf;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class AudioClip
    {
    }

    public class AudioSource
    {
        public int shots;

        public void PlayOneShot(AudioClip clip)
        {
            shots++;
        }
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();
        string invoked;
        int steps, due, repeat;

        /// <summary>
        /// This keeps only the latest request, whereas Unity can run several repeating invokes at
        /// once.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invoked = methodName;
            due = steps + (int)(time * 50);
            repeat = (int)(repeatRate * 50);
        }

        public void Step()
        {
            if (steps == 0)
                Call("Start");
            steps++;
            Call("FixedUpdate");
            if (invoked != null && steps == due)
            {
                due += repeat;
                Call(invoked);
            }
            Call("Update");
        }

        void Call(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

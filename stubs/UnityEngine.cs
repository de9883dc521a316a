// A plain stand-in for the Unity engine: only the members that Game, the ad stand-in and the start
// call. There is no renderer and no sound device; standard output stands in for the screen and
// the speakers, one line a sound, sprite or animation, each starting with the engine clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine {
    public class Object {
        public string name;
    }

    public class GameObject : Object {
        private List<Component> components = new List<Component>();
        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            PlayerLoop.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.name = name;
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// The active object of that name, else null.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject gameObject in PlayerLoop.objects)
            {
                if (gameObject.active && gameObject.name == name)
                {
                    return gameObject;
                }
            }
            return null;
        }
    }

    public class Component : Object {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component {
        /// <summary>
        /// Runs the coroutine at once up to its first yield; PlayerLoop.Step resumes it later.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Coroutine coroutine = new PlayerLoop.Coroutine();
            coroutine.owner = this;
            coroutine.routine = routine;
            PlayerLoop.coroutines.Add(coroutine);
            PlayerLoop.Resume(coroutine);
        }

        /// <summary>
        /// Ends the coroutines started on this behaviour only.
        /// </summary>
        public void StopAllCoroutines()
        {
            foreach (PlayerLoop.Coroutine coroutine in PlayerLoop.coroutines.ToArray())
            {
                if (coroutine.owner == this)
                {
                    PlayerLoop.coroutines.Remove(coroutine);
                }
            }
        }
    }

    public class WaitForSeconds {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Random {
        private static System.Random random = new System.Random();

        /// <summary>
        /// A whole number from min up to max, max excluded.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    /// <summary>
    /// A blank placeholder: a name, no sound.
    /// </summary>
    public class AudioClip : Object {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    /// <summary>
    /// A blank placeholder: a name, no image.
    /// </summary>
    public class Sprite : Object {
        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Component {
        public AudioClip clip;

        /// <summary>
        /// Starts the clip from the beginning.
        /// </summary>
        public void Play()
        {
            PlayerLoop.Print(name + " plays " + clip.name);
        }

        public void Stop()
        {
            PlayerLoop.Print(name + " stops");
        }
    }

    public class Animation : Component {
        public void Play()
        {
            PlayerLoop.Print(name + " animates");
        }

        public void Stop()
        {
        }
    }

    /// <summary>
    /// Stands in for the engine's frame loop: the scene's objects, the running coroutines and the
    /// engine clock in seconds.
    /// </summary>
    public static class PlayerLoop {
        internal class Coroutine {
            internal MonoBehaviour owner;
            internal IEnumerator routine;
            internal double resumeAt;
        }

        // Waits end this much early, so that float rounding does not cost a whole frame.
        private const double Rounding = 0.0001;

        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        private static double time;

        /// <summary>
        /// Starts a new scene: no objects, no coroutines, the clock at 0.
        /// </summary>
        public static void Reset()
        {
            objects.Clear();
            coroutines.Clear();
            time = 0;
        }

        /// <summary>
        /// Moves the clock on by deltaTime and resumes, once, each coroutine whose wait is over.
        /// Says whether any coroutine is still running.
        /// </summary>
        public static bool Step(float deltaTime)
        {
            time += deltaTime;
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutines.Contains(coroutine) && time >= coroutine.resumeAt - Rounding)
                {
                    Resume(coroutine);
                }
            }
            return coroutines.Count > 0;
        }

        internal static void Resume(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                coroutines.Remove(coroutine);
                return;
            }
            coroutine.resumeAt = time + ((WaitForSeconds)coroutine.routine.Current).seconds;
        }

        internal static void Print(string text)
        {
            Console.WriteLine(time.ToString("0.000", CultureInfo.InvariantCulture) + " " + text);
        }
    }
}

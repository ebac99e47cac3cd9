// Plain stand-in for what Unity's player does around the scripts: loading a scene in build order,
// filling its empty references, Awake, Start, Update each frame, coroutines and quitting. Which
// behaviours each build index holds is handed in by the start (player/).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static Func<MonoBehaviour[]>[] buildOrder;
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static int pendingScene = -1;

        public static IReadOnlyList<MonoBehaviour> Behaviours => behaviours;
        public static int ActiveScene { get; private set; } = -1;
        public static bool Quitting { get; internal set; }

        // Starts over with the given build order; the next frame loads scene 0.
        public static void Boot(Func<MonoBehaviour[]>[] scenes)
        {
            buildOrder = scenes;
            behaviours.Clear();
            coroutines.Clear();
            ActiveScene = -1;
            pendingScene = 0;
            Quitting = false;
        }

        internal static void LoadScene(int buildIndex)
        {
            pendingScene = buildIndex;
        }

        // One frame, given the seconds that passed. Returns true when it loaded a scene.
        public static bool Frame(float seconds)
        {
            // A coroutine started during this frame waits from now on.
            Coroutine[] waiting = coroutines.ToArray();
            bool loaded = pendingScene >= 0;
            if (loaded)
            {
                Load();
            }
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                Call(behaviour, "Update");
            }
            foreach (Coroutine coroutine in waiting)
            {
                coroutine.wait -= seconds;
                if (coroutine.wait <= 0 && coroutines.Contains(coroutine))
                {
                    Step(coroutine);
                }
            }
            return loaded;
        }

        internal static Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { routine = routine };
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        static void Step(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                coroutines.Remove(coroutine);
                return;
            }
            WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
            coroutine.wait = wait == null ? 0 : wait.seconds;
        }

        static void Load()
        {
            int buildIndex = pendingScene;
            pendingScene = -1;
            behaviours.Clear();
            coroutines.Clear();
            ActiveScene = buildIndex;
            behaviours.AddRange(buildOrder[buildIndex]());
            // As Unity fills a scene's references: each empty public field of an engine type gets
            // a new object.
            foreach (MonoBehaviour behaviour in behaviours)
            {
                foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (typeof(Object).IsAssignableFrom(field.FieldType) && field.GetValue(behaviour) == null)
                    {
                        field.SetValue(behaviour, Activator.CreateInstance(field.FieldType));
                    }
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                Call(behaviour, "Awake");
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                Call(behaviour, "Start");
            }
        }

        static void Call(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message,
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        // Switches at the next frame.
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.LoadScene(sceneBuildIndex);
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = Engine.ActiveScene };
        }
    }
}

// Stand-in for the engine (not the engine itself): the host's part of a running game. It keeps the
// live behaviours, wakes them, and runs a frame: time advances, due Invoke calls run, Update is called.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }

        public static float time { get; internal set; }
    }

    public static class Host
    {
        private class Call
        {
            public MonoBehaviour behaviour;
            public string methodName;
            public float dueTime;
        }

        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Call> calls = new List<Call>();

        /// <summary>Runs one frame of the given length.</summary>
        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;

            List<Call> due = calls.FindAll(call => call.dueTime <= Time.time);
            due.Sort((a, b) => a.dueTime.CompareTo(b.dueTime));
            foreach (Call call in due)
            {
                calls.Remove(call);
                if (IsLive(call.behaviour))
                {
                    call.behaviour.SendMessage(call.methodName);
                }
            }

            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (IsLive(behaviour) && behaviour.enabled)
                {
                    behaviour.SendMessage("Update");
                }
            }
        }

        /// <summary>
        /// Still on its object (Destroy takes it off) and the object active; an active object's
        /// behaviours have all been woken.
        /// </summary>
        private static bool IsLive(MonoBehaviour behaviour)
        {
            return behaviour.gameObject.activeSelf && behaviour.gameObject.components.Contains(behaviour);
        }

        internal static void Add(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
        }

        internal static void Remove(MonoBehaviour behaviour)
        {
            behaviours.Remove(behaviour);
            calls.RemoveAll(call => call.behaviour == behaviour);
        }

        internal static void Awake(MonoBehaviour behaviour)
        {
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                behaviour.SendMessage("Awake");
            }
        }

        internal static void Invoke(MonoBehaviour behaviour, string methodName, float delay)
        {
            calls.Add(new Call { behaviour = behaviour, methodName = methodName, dueTime = Time.time + delay });
        }

        internal static T Find<T>() where T : Object
        {
            return (T)(Object)behaviours.Find(behaviour => behaviour is T && behaviour.gameObject.activeSelf);
        }
    }
}

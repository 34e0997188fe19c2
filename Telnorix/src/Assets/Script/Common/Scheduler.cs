using System.Collections.Generic;
using UnityEngine;

namespace Assets.Script.Common
{
    /// <summary>
    /// Timers, frame counts and per-frame updators. Nothing advances by itself: each Update (which
    /// Boot calls once a frame) adds the frame's time to the timers, counts one frame off the frame
    /// waits, and calls the updators.
    /// </summary>
    public class Scheduler : Singleton<Scheduler>
    {
        public delegate void OnScheduler();

        private class Entry
        {
            public float Time;
            public uint Frame;
            public bool Loop;
            public float Elapsed;
            public uint Frames;
            public OnScheduler Callback;
        }

        private readonly List<Entry> _timers = new List<Entry>();
        private readonly List<Entry> _frames = new List<Entry>();
        private readonly List<OnScheduler> _updators = new List<OnScheduler>();

        /// <summary>Calls callback after time seconds, and again every time seconds when loop is set.</summary>
        public void AddTimer(float time, bool loop, OnScheduler callback)
        {
            _timers.Add(new Entry { Time = time, Loop = loop, Callback = callback });
        }

        /// <summary>Calls callback after frame updates, and again every frame updates when loop is set.</summary>
        public void AddFrame(uint frame, bool loop, OnScheduler callback)
        {
            _frames.Add(new Entry { Frame = frame, Loop = loop, Callback = callback });
        }

        public void AddUpdator(OnScheduler callback)
        {
            if (!_updators.Contains(callback))
            {
                _updators.Add(callback);
            }
        }

        /// <summary>Removes every timer and frame wait that calls callback.</summary>
        public void RemoveTimer(OnScheduler callback)
        {
            _timers.RemoveAll(e => e.Callback == callback);
            _frames.RemoveAll(e => e.Callback == callback);
        }

        public void RemoveUpdator(OnScheduler callback)
        {
            _updators.Remove(callback);
        }

        /// <summary>Whether a timer with this interval, loop setting and callback is already added.</summary>
        public bool IsAddTimer(float time, bool loop, OnScheduler callback)
        {
            return _timers.Exists(e => e.Time == time && e.Loop == loop && e.Callback == callback);
        }

        public void Update()
        {
            float dt = UnityEngine.Time.deltaTime;
            foreach (Entry e in _timers.ToArray())
            {
                if (!_timers.Contains(e))
                {
                    continue;
                }
                e.Elapsed += dt;
                if (e.Elapsed >= e.Time)
                {
                    if (e.Loop)
                    {
                        e.Elapsed -= e.Time;
                    }
                    else
                    {
                        _timers.Remove(e);
                    }
                    e.Callback();
                }
            }
            foreach (Entry e in _frames.ToArray())
            {
                if (!_frames.Contains(e))
                {
                    continue;
                }
                e.Frames++;
                if (e.Frames >= e.Frame)
                {
                    if (e.Loop)
                    {
                        e.Frames = 0;
                    }
                    else
                    {
                        _frames.Remove(e);
                    }
                    e.Callback();
                }
            }
            foreach (OnScheduler u in _updators.ToArray())
            {
                if (_updators.Contains(u))
                {
                    u();
                }
            }
        }
    }
}

// Stand-in for the Android host (Mono.Android): just the members that the apps call.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.App
{
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity : Android.Content.Context
    {
        Dictionary<int, object> _views;

        protected internal virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        public void SetContentView(int layoutResID)
        {
            _views = new Dictionary<int, object>();
        }

        // Null until a content view is set; then one view per id, made on its first look-up.
        public T FindViewById<T>(int id) where T : class, new()
        {
            if (_views == null)
            {
                return null;
            }
            if (!_views.TryGetValue(id, out var view))
            {
                _views[id] = view = new T();
            }
            return (T)view;
        }
    }

    public class Instrumentation
    {
        public void CallActivityOnCreate(Activity activity, Android.OS.Bundle icicle)
        {
            activity.OnCreate(icicle);
        }
    }
}

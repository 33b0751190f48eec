// Stand-in for Android, AndroidX and Xamarin.Essentials; Activity.Main is the launcher.
namespace Android.Runtime { }
namespace Android.Views { }
namespace Android.OS { public class Bundle { } }
namespace Android.Content { public class Intent { public Type Type; public Intent(object packageContext, Type type) => Type = type; } }
namespace Android.Widget
{
    public class EditText { public string Text { get; set; } = ""; }
    public class Button { public event EventHandler Click; public void PerformClick() => Click?.Invoke(this, EventArgs.Empty); }
}
namespace AndroidX.AppCompat.Widget { public class Toolbar { } }
namespace AndroidX.AppCompat.App { public class AppCompatActivity : Android.App.Activity { public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) { } } }
namespace Xamarin.Essentials { public static class Preferences { static Dictionary<string, string> values = new(); public static string Get(string key, string defaultValue) => values.GetValueOrDefault(key, defaultValue); public static void Set(string key, string value) => values[key] = value; } }
namespace Android.App
{
    using Android.Content; using Android.OS; using Android.Widget; using ContactsXML;
    public class ActivityAttribute : Attribute { public string Label, Theme; public bool MainLauncher; }
    public class Activity
    {
        static List<Activity> backStack = new();
        List<string> ids = new();
        Dictionary<string, object> views = new();
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        static string NameOf(Type names, int value) => names.GetFields().First(f => (int)f.GetValue(null) == value).Name;
        public void SetContentView(int layoutResID) => ids = File.ReadAllText($"src/Resources/layout/{NameOf(typeof(Resource.Layout), layoutResID)}.xml").Split("@+id/").Skip(1).Select(s => s[..s.IndexOf('"')]).ToList();
        public T FindViewById<T>(int id) where T : new() { var name = NameOf(typeof(Resource.Id), id); if (!views.ContainsKey(name)) views[name] = ids.Contains(name) ? new T() : throw new KeyNotFoundException(name); return (T)views[name]; }
        public void StartActivity(Intent intent) { var activity = (Activity)Activator.CreateInstance(intent.Type); backStack.Add(activity); activity.OnCreate(null); }
        public void Finish() => backStack.Remove(this);
        string Screen() => string.Join(" | ", ids.Select(id => $"{id}: {(views.GetValueOrDefault(id) as EditText)?.Text}"));
        public static void Main()
        {
            new Activity().StartActivity(new Intent(null, typeof(MainActivity)));
            for (var line = ""; line != null; line = Console.ReadLine())
            {
                var parts = line.Split(' ', 2);
                var view = backStack[^1].views.GetValueOrDefault(parts[0]);
                if (view is EditText field) field.Text = parts.ElementAtOrDefault(1) ?? "";
                else (view as Button)?.PerformClick();
                Console.WriteLine(backStack[^1].Screen());
            }
        }
    }
}

// Stand-in for the Android framework's android.content and android.net types (Context, Intent,
// IntentFilter, ComponentName, ContentResolver, BroadcastReceiver, Uri): plain in-process objects.
// A Context delivers broadcasts at once to the receivers registered with a matching filter.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object {
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri Parse (string text) => new Uri (text);
		public string Scheme => text.Contains (':') ? text.Substring (0, text.IndexOf (':')) : null;
		public override string ToString () => text;
		public override bool Equals (object obj) => obj is Uri u && u.text == text;
		public override int GetHashCode () => text.GetHashCode ();
	}
}

namespace Android.Content {

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public class ComponentName : Java.Lang.Object {
		public ComponentName (string packageName, string className) { PackageName = packageName; ClassName = className; }
		public ComponentName (Context context, Type type) : this (context.PackageName, type.FullName) { }
		public string PackageName { get; }
		public string ClassName { get; }
		public string FlattenToShortString () => PackageName + "/" + ClassName;
		public override bool Equals (object obj) => obj is ComponentName c && c.PackageName == PackageName && c.ClassName == ClassName;
		public override int GetHashCode () => (PackageName + "/" + ClassName).GetHashCode ();
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object { }

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		readonly List<string> categories = new List<string> ();
		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (Intent other)
		{
			Action = other.Action; Data = other.Data; Type = other.Type; Component = other.Component;
			categories.AddRange (other.categories);
			if (other.Extras != null) Extras = new Bundle (other.Extras);
		}
		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public ComponentName Component { get; set; }
		public Bundle Extras { get; private set; }
		public ICollection<string> Categories => categories;
		public Intent SetAction (string action) { Action = action; return this; }
		public Intent AddCategory (string category) { if (!categories.Contains (category)) categories.Add (category); return this; }
		public bool HasCategory (string category) => categories.Contains (category);
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent SetComponent (ComponentName component) { Component = component; return this; }
		Bundle Put () => Extras ??= new Bundle ();
		public Intent PutExtra (string key, string value) { Put ().PutString (key, value); return this; }
		public Intent PutExtra (string key, int value) { Put ().PutInt (key, value); return this; }
		public Intent PutExtra (string key, long value) { Put ().PutLong (key, value); return this; }
		public Intent PutExtra (string key, bool value) { Put ().PutBoolean (key, value); return this; }
		public Intent PutExtra (string key, Bundle value) { Put ().PutBundle (key, value); return this; }
		public Intent PutExtra (string key, Java.Lang.Object value) { Put ().PutParcelable (key, value); return this; }
		public Intent PutExtras (Bundle extras) { if (extras != null) Put ().PutAll (extras); return this; }
		public bool HasExtra (string key) => Extras != null && Extras.ContainsKey (key);
		public string GetStringExtra (string key) => Extras?.GetString (key);
		public int GetIntExtra (string key, int fallback) => Extras == null ? fallback : Extras.GetInt (key, fallback);
		public long GetLongExtra (string key, long fallback) => Extras == null ? fallback : Extras.GetLong (key, fallback);
		public bool GetBooleanExtra (string key, bool fallback) => Extras == null ? fallback : Extras.GetBoolean (key, fallback);
		public Bundle GetBundleExtra (string key) => Extras?.GetBundle (key);
		public object GetParcelableExtra (string key) => Extras?.GetParcelable (key);
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object {
		readonly List<string> actions = new List<string> ();
		readonly List<string> categories = new List<string> ();
		readonly List<string> types = new List<string> ();
		public IntentFilter () { }
		public IntentFilter (string action) { AddAction (action); }
		public IntentFilter (IntentFilter other) { actions.AddRange (other.actions); categories.AddRange (other.categories); types.AddRange (other.types); }
		public void AddAction (string action) { if (!actions.Contains (action)) actions.Add (action); }
		public void AddCategory (string category) { if (!categories.Contains (category)) categories.Add (category); }
		public void AddDataType (string type) { if (!types.Contains (type)) types.Add (type); }
		public int CountActions () => actions.Count;
		public string GetAction (int index) => actions [index];
		public int CountCategories () => categories.Count;
		public string GetCategory (int index) => categories [index];
		public bool HasAction (string action) => actions.Contains (action);
		public bool HasCategory (string category) => categories.Contains (category);
		/// <summary>
		/// Match relies on this, so an intent with no action never matches here, while Android's
		/// IntentFilter.match passes it when the filter lists an action; Match also skips the data
		/// and lets an untyped intent through a filter with types, which Android rejects.
		/// </summary>
		public bool MatchAction (string action) => action != null && actions.Contains (action);
		/// An intent matches when its action is listed and each of its categories is listed.
		public bool Match (Intent intent) => MatchAction (intent.Action) && intent.Categories.All (categories.Contains)
			&& (types.Count == 0 || intent.Type == null || types.Contains (intent.Type));
		public override bool Equals (object obj) => obj is IntentFilter f && f.actions.SequenceEqual (actions) && f.categories.SequenceEqual (categories) && f.types.SequenceEqual (types);
		public override int GetHashCode () => string.Join (",", actions.Concat (categories)).GetHashCode ();
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object {
		protected BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract void OnReceive (Context context, Intent intent);
	}

	/// The application context: keeps registered receivers and delivers broadcasts to them at once.
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		readonly List<(BroadcastReceiver, IntentFilter)> receivers = new List<(BroadcastReceiver, IntentFilter)> ();
		readonly Dictionary<string, object> services = new Dictionary<string, object> ();
		public Context () { }
		public Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Context Self => JavaSide<Context> () ?? this;
		public virtual Context ApplicationContext => this;
		public string PackageName { get; set; } = "app";
		public ContentResolver ContentResolver { get; } = new ContentResolver ();
		/// <summary>
		/// Only gives what SetSystemService stored, else null; Android returns its system services
		/// by name.
		/// </summary>
		public object GetSystemService (string name) => Self.services.TryGetValue (name, out var s) ? s : null;
		public void SetSystemService (string name, object service) => Self.services [name] = service;
		/// <summary>
		/// Always returns null because no sticky broadcast is kept; Android returns the last sticky
		/// intent that matches.
		/// </summary>
		public Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter) { Self.receivers.Add ((receiver, filter)); return null; }
		public void UnregisterReceiver (BroadcastReceiver receiver) => Self.receivers.RemoveAll (r => ReferenceEquals (r.Item1, receiver));
		public int ReceiverCount => Self.receivers.Count;
		public void SendBroadcast (Intent intent)
		{
			// Delivers at once, in registration order, over a copy so a receiver may unregister
			// during delivery; Android queues broadcasts and runs receivers later on the main
			// thread.
			foreach (var (r, f) in Self.receivers.ToList ())
				if (f.Match (intent) && (intent.Component == null || intent.Component.ClassName == r.GetType ().FullName))
					r.OnReceive (this, intent);
		}
	}
}

namespace Android.Content.PM {

	/// The namespace that src/ names in its usings; the stand-in needs nothing of it.
	static class Namespace { }
}

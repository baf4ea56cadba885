// Stand-in for the Android framework's android.app (with PendingIntent), android.view, android.widget and support-v4
// types (Application, Service, Dialog, View, ViewGroup, Display, ArrayAdapter, AdapterView, ListView, LinearLayout,
// TextView, SeekBar, Fragment, DialogFragment, FragmentManager, FragmentActivity, ActionProvider): plain state,
// no drawing.
// A member called on a binding wrapper acts on the Java-side object behind its handle.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {

	public static class Application {
		/// The process's application context.
		public static Context Context { get; } = new Context ();
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Context {
		protected Service () { }
		protected Service (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override Context ApplicationContext => Application.Context;
		public abstract IBinder OnBind (Intent intent);
		public virtual void OnCreate () { }
		public virtual void OnDestroy () { }
	}

	/// A broadcast to send later: Send delivers the intent, filled in with the sender's extras.
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object {
		readonly Context context;
		readonly Intent intent;
		PendingIntent (Context context, Intent intent) { this.context = context; this.intent = intent; }
		/// <summary>
		/// Ignores requestCode and flags and wraps a fresh copy of the intent on each call; Android
		/// can return or update a matching existing PendingIntent.
		/// </summary>
		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, int flags) => new PendingIntent (context, new Intent (intent));
		/// <summary>
		/// Merges only the fill-in's extras and ignores code; Android's fill-in can also set the
		/// action, data and other fields the stored intent leaves empty.
		/// </summary>
		public void Send (Context sender, int code, Intent fillIn)
		{
			var sent = new Intent (intent);
			if (fillIn != null)
				sent.PutExtras (fillIn.Extras);
			context.SendBroadcast (sent);
		}
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object {
		bool created, showing;
		readonly Context context;
		string title;
		Android.Views.View content;
		public Dialog (Context context, int theme = 0) { this.context = context; }
		protected Dialog (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Dialog Self => JavaSide<Dialog> () ?? this;
		public Context Context => Self.context;
		public string Title { get => Self.title; set => Self.title = value; }
		public bool IsShowing => Self.showing;
		/// Raised once the dialog is dismissed; a dialog fragment removes itself on it.
		EventHandler dismissed;
		public event EventHandler DismissEvent { add => Self.dismissed += value; remove => Self.dismissed -= value; }
		public void SetContentView (Android.Views.View view) => Self.content = view;
		public Android.Views.View FindViewById (int id) => Self.content?.FindViewById (id);
		protected virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual void OnAttachedToWindow () { }
		public virtual void OnDetachedFromWindow () { }
		public void Show ()
		{
			var d = Self;
			if (d.showing)
				return;
			if (!d.created) {
				d.created = true;
				d.OnCreate (null);
			}
			d.showing = true;
			d.OnAttachedToWindow ();
		}
		public void Dismiss ()
		{
			var d = Self;
			if (!d.showing)
				return;
			d.showing = false;
			d.OnDetachedFromWindow ();
			d.dismissed?.Invoke (d, EventArgs.Empty);
		}
	}
}

namespace Android.Views {

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public class Display : Java.Lang.Object {
		public Display (int displayId) { DisplayId = displayId; }
		public int DisplayId { get; }
	}

	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		readonly Context context;
		public View (Context context) { this.context = context; }
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		View Self => JavaSide<View> () ?? this;
		public Context Context => Self.context;
		public int Id { get; set; }
		public bool Enabled { get; set; } = true;
		public ViewStates Visibility { get; set; }
		/// This view when it has the id, else the first of its children that has it.
		public virtual View FindViewById (int id) => Self.Id == id ? Self : null;
		public event EventHandler Click;
		/// Runs the click: a Java-side view overrides OnClick (), a plain view raises Click.
		public bool PerformClick () => Self.OnClick ();
		protected virtual bool OnClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}
	}
}

namespace Android.Views {

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View {
		readonly List<View> children = new List<View> ();
		protected ViewGroup (Context context) : base (context) { }
		public void AddView (View child) => children.Add (child);
		public override View FindViewById (int id) => base.FindViewById (id) ?? children.Select (c => c.FindViewById (id)).FirstOrDefault (v => v != null);
	}
}

namespace Android.Widget {

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Android.Views.ViewGroup {
		public LinearLayout (Context context) : base (context) { }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View {
		public TextView (Context context) : base (context) { }
		public string Text { get; set; }
	}

	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public class SeekBar : Android.Views.View {
		int progress;
		public SeekBar (Context context) : base (context) { }
		public int Max { get; set; }
		/// Raised when Progress takes a new value.
		public event EventHandler ProgressChanged;
		public int Progress {
			get => progress;
			// Progress is not clamped to 0..Max here, unlike Android's SeekBar.
			set {
				if (progress == value)
					return;
				progress = value;
				ProgressChanged?.Invoke (this, EventArgs.Empty);
			}
		}
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public class AdapterView : Android.Views.ViewGroup {
		public AdapterView (Context context) : base (context) { }
		public interface IOnItemClickListener : IJavaObject {
			void OnItemClick (AdapterView parent, Android.Views.View view, int position, long id);
		}
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : AdapterView {
		public ListView (Context context) : base (context) { }
		public ArrayAdapter Adapter { get; set; }
		public AdapterView.IOnItemClickListener OnItemClickListener { get; set; }
		/// <summary>
		/// The listener gets a null view and the position as its id; Android's PerformItemClick
		/// takes both from the caller.
		/// </summary>
		public bool PerformItemClick (int position)
		{
			OnItemClickListener?.OnItemClick (this, null, position, position);
			return OnItemClickListener != null;
		}
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : Java.Lang.Object {
		readonly List<object> items = new List<object> ();
		readonly Context context;
		public ArrayAdapter (Context context) { this.context = context; }
		protected ArrayAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		ArrayAdapter Self => JavaSide<ArrayAdapter> () ?? this;
		public Context Context => Self.context;
		public int Count => Self.items.Count;
		public object GetItem (int position) => Self.items [position];
		/// The row shown for an item: its text.
		public virtual Android.Views.View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
			=> new TextView (Context) { Text = GetItem (position)?.ToString () };
		public void Add (object item) => Self.items.Add (item);
		public void AddAll (System.Collections.IEnumerable values) { foreach (var v in values) Self.items.Add (v); }
		public void Clear () => Self.items.Clear ();
		/// <summary>
		/// List.Sort is unstable, so equal items may swap, unlike Android's ArrayAdapter, which
		/// sorts stably with Collections.sort.
		/// </summary>
		public void Sort (IComparer<object> comparer) => Self.items.Sort (comparer);
		public void NotifyDataSetChanged () { }
	}
}

namespace Android.Support.V4.App {

	/// Runs the lifecycle of the fragments added to it: add creates and starts, remove stops and destroys.
	public class FragmentManager : Java.Lang.Object {
		readonly Dictionary<string, Fragment> fragments = new Dictionary<string, Fragment> ();
		internal Context Host;
		public Fragment FindFragmentByTag (string tag) => tag != null && fragments.TryGetValue (tag, out var f) ? f : null;
		/// <summary>
		/// Runs OnCreate and OnStart at once; Android commits fragment changes later through a
		/// FragmentTransaction.
		/// </summary>
		public void Add (Fragment fragment, string tag)
		{
			var f = (Fragment) Jvm.Unwrap (fragment);
			// Adding under a tag already in use replaces the map entry without stopping the
			// earlier fragment; Android keeps both added.
			fragments [tag ?? f.GetHashCode ().ToString ()] = f;
			f.Manager = this;
			f.Tag = tag;
			f.OnCreate (null);
			f.OnStart ();
		}
		public void Remove (Fragment fragment)
		{
			var f = (Fragment) Jvm.Unwrap (fragment);
			var key = fragments.FirstOrDefault (kv => ReferenceEquals (kv.Value, f)).Key;
			if (key == null)
				return;
			fragments.Remove (key);
			f.OnStop ();
			f.OnDestroy ();
			f.Manager = null;
		}
	}

	/// An activity: a context with a fragment manager.
	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Context {
		public FragmentActivity () { SupportFragmentManager = new FragmentManager { Host = this }; }
		public FragmentManager SupportFragmentManager { get; }
	}

	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		public Fragment () { }
		protected Fragment (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Fragment Self => JavaSide<Fragment> () ?? this;
		internal FragmentManager Manager;
		public string Tag { get; internal set; }
		public Bundle Arguments { get; set; }
		public FragmentManager FragmentManager => Self.Manager;
		public Context Activity => Self.Manager?.Host;
		public bool IsAdded => Self.Manager != null;
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnStop () { }
		public virtual void OnDestroy () { }
	}

	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment {
		public DialogFragment () { }
		protected DialogFragment (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		DialogFragment Self => JavaSide<DialogFragment> () ?? this;
		Android.App.Dialog dialog;
		public Android.App.Dialog Dialog => Self.dialog;
		public virtual Android.App.Dialog OnCreateDialog (Bundle savedInstanceState) => new Android.App.Dialog (Activity);
		public override void OnStart ()
		{
			if (dialog == null) {
				dialog = OnCreateDialog (null);
				dialog.DismissEvent += (sender, e) => Dismiss ();
			}
			dialog.Show ();
		}
		/// <summary>
		/// Dismisses the dialog where Android's DialogFragment only hides it; when Remove calls
		/// this, the dismiss event's Dismiss finds the fragment already out of the map and returns.
		/// </summary>
		public override void OnStop () => dialog?.Dismiss ();
		public void Show (FragmentManager manager, string tag) => manager.Add (Self, tag);
		public void Dismiss () => Self.Manager?.Remove (Self);
	}
}

namespace Android.Support.V4.View {

	[Register ("android/support/v4/view/ActionProvider", DoNotGenerateAcw = true)]
	public class ActionProvider : Java.Lang.Object {
		readonly Context context;
		public ActionProvider (Context context) { this.context = context; }
		protected ActionProvider (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		ActionProvider Self => JavaSide<ActionProvider> () ?? this;
		public Context Context => Self.context;
		public virtual Android.Views.View OnCreateActionView () => null;
		public virtual bool OverridesItemVisibility () => JavaSide<ActionProvider> ()?.OverridesItemVisibility () ?? false;
		public virtual bool IsVisible => JavaSide<ActionProvider> ()?.IsVisible ?? true;
		public virtual void RefreshVisibility () { }
	}
}

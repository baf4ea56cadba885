// Stand-in for the Android framework's android.os types (Bundle, Handler, Message, Messenger,
// IBinder, IBinderDeathRecipient): plain in-process objects, each its own Java-side object.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle () { }
		public Bundle (Bundle other) { if (other != null) PutAll (other); }

		public ICollection<string> KeySet () => values.Keys.ToList ();
		public bool ContainsKey (string key) => values.ContainsKey (key);
		public bool IsEmpty => values.Count == 0;
		public int Size () => values.Count;
		public void Remove (string key) => values.Remove (key);
		public void PutAll (Bundle other) { foreach (var kv in other.values) values [kv.Key] = kv.Value; }
		public object Get (string key) => values.TryGetValue (key, out var v) ? v : null;

		T Read<T> (string key, T fallback) => values.TryGetValue (key, out var v) && v is T t ? t : fallback;

		public void PutString (string key, string value) => values [key] = value;
		public string GetString (string key) => Read<string> (key, null);
		public void PutInt (string key, int value) => values [key] = value;
		public int GetInt (string key, int fallback = 0) => Read (key, fallback);
		public void PutLong (string key, long value) => values [key] = value;
		public long GetLong (string key, long fallback = 0) => Read (key, fallback);
		public void PutBoolean (string key, bool value) => values [key] = value;
		public bool GetBoolean (string key, bool fallback = false) => Read (key, fallback);
		public void PutBundle (string key, Bundle value) => values [key] = value;
		public Bundle GetBundle (string key) => Read<Bundle> (key, null);
		/// <summary>
		/// Stores a copy of the list, where Android's Bundle keeps the caller's list itself, so
		/// later changes to that list don't show here.
		/// </summary>
		public void PutStringArrayList (string key, IList<string> value) => values [key] = value?.ToList ();
		public IList<string> GetStringArrayList (string key) => Read<List<string>> (key, null);
		public void PutParcelableArrayList (string key, System.Collections.IList value) => values [key] = value;
		public System.Collections.IList GetParcelableArrayList (string key) => Read<System.Collections.IList> (key, null);
		public void PutParcelable (string key, object value) => values [key] = value;
		public object GetParcelable (string key) => Get (key);

		public override string ToString () => "Bundle[{" + string.Join (", ", values.Select (kv => kv.Key + "=" + kv.Value)) + "}]";
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public class Message : Java.Lang.Object {
		public int What, Arg1, Arg2;
		public object Obj;
		public Messenger ReplyTo;
		public Bundle Data { get; set; } = new Bundle ();
		public static Message Obtain () => new Message ();
		public static Message Obtain (Handler h, int what, int arg1, int arg2, object obj)
			=> new Message { What = what, Arg1 = arg1, Arg2 = arg2, Obj = obj, Target = h };
		public Handler Target;
		public void SendToTarget () => Target.SendMessage (this);
	}

	/// Runs posted work and messages at once, on the calling thread.
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object {
		public Handler () { }
		public Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Handler Self => JavaSide<Handler> () ?? this;
		/// <summary>
		/// Android would queue the action on the handler's looper and return first, so the order
		/// relative to the caller differs here.
		/// </summary>
		public bool Post (Action action) { action (); return true; }
		public virtual void HandleMessage (Message msg) { }
		public bool SendMessage (Message msg) { msg.Target = Self; Self.HandleMessage (msg); return true; }
		public Message ObtainMessage (int what, object obj) => Message.Obtain (Self, what, 0, 0, obj);
		public Message ObtainMessage (int what, int arg1, int arg2, object obj) => Message.Obtain (Self, what, arg1, arg2, obj);
	}

	public interface IBinderDeathRecipient : IJavaObject {
		void BinderDied ();
	}

	public interface IBinder : IJavaObject {
		void LinkToDeath (IBinderDeathRecipient recipient, int flags);
		bool UnlinkToDeath (IBinderDeathRecipient recipient, int flags);
	}

	/// The binder behind a Messenger: sends go to its handler; Die () tells the death recipients.
	public class Binder : Java.Lang.Object, IBinder {
		internal readonly Handler Target;
		readonly List<IBinderDeathRecipient> recipients = new List<IBinderDeathRecipient> ();
		public Binder (Handler target) { Target = target; }
		public void LinkToDeath (IBinderDeathRecipient recipient, int flags) => recipients.Add (recipient);
		public bool UnlinkToDeath (IBinderDeathRecipient recipient, int flags) => recipients.Remove (recipient);
		public void Die () { foreach (var r in recipients.ToList ()) r.BinderDied (); }
	}

	[Register ("android/os/Messenger", DoNotGenerateAcw = true)]
	public class Messenger : Java.Lang.Object {
		public Messenger (Handler target) { Binder = new Binder (target); }
		public Messenger (IBinder target) { Binder = target; }
		public IBinder Binder { get; }
		/// <summary>
		/// Runs the target handler's HandleMessage on the calling thread; Android delivers to the
		/// handler's queue, possibly in another process.
		/// </summary>
		public void Send (Message message) => ((Binder) Jvm.Unwrap (Binder)).Target.SendMessage (message);
		public override bool Equals (object obj) => obj is Messenger m && ReferenceEquals (Jvm.Unwrap (m.Binder), Jvm.Unwrap (Binder));
		public override int GetHashCode () => Jvm.Unwrap (Binder).GetHashCode ();
	}
}

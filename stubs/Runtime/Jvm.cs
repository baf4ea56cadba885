// Stand-in for the Android runtime's Java VM: a small in-process JVM. Java-side objects are the
// plain C# objects of stubs/ (the Java classes live in lower-case namespaces such as
// android.support.v7.media, the framework classes are their own Java-side objects). It keeps a
// table of handles, resolves classes, methods and fields by Java name and signature, converts
// arguments and results, remembers managed peers, and calls a peer's override back through its
// [Register] connector.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {

	public static class Jvm {

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object> ();
		static readonly List<Member> members = new List<Member> ();
		static readonly Dictionary<(Type, string, string, bool), IntPtr> memberIds = new Dictionary<(Type, string, string, bool), IntPtr> ();
		static long next;

		[ThreadStatic] static object nonvirtualSelf;
		[ThreadStatic] static string nonvirtualName;

		internal sealed class Member {
			public Type Class;
			public string Name, Signature;
			public MemberInfo Info;
		}

		// Handles

		public static IntPtr Register (object value)
		{
			// The same object always gets the same handle, and no handle is ever freed; JNI
			// instead hands out a new reference on each call, which must be deleted and compared
			// with IsSameObject.
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				if (handles.TryGetValue (value, out var h))
					return h;
				h = new IntPtr (++next * 8);
				handles [value] = h;
				objects [h] = value;
				return h;
			}
		}

		public static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue (handle, out var o))
					return o;
			}
			throw new InvalidOperationException ("No Java-side object has handle 0x" + handle.ToString ("x"));
		}

		/// The handle of a value: a wrapper gives the handle of its Java-side object.
		public static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is Java.Lang.Object jo)
				return jo.Handle;
			if (value is IJavaObject ij)
				return ij.Handle;
			return Register (value);
		}

		/// The Java-side object behind a value (the value itself for a Java-side object).
		public static object Unwrap (object value) => value is IJavaObject ij ? Get (ij.Handle) : value;

		internal static void SetPeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (gate) {
				if (objects.TryGetValue (handle, out var o) && ReferenceEquals (o, peer))
					return;
				peers [handle] = peer;
			}
		}

		public static Java.Lang.Object Peer (IntPtr handle)
		{
			lock (gate)
				return peers.TryGetValue (handle, out var p) ? p : null;
		}

		public static T GetObject<T> (IntPtr handle) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = Peer (handle);
			if (peer is T t)
				return t;
			var o = Get (handle);
			if (o is T self)
				return self;
			var type = typeof (T);
			if (type.IsAbstract || type.IsInterface)
				type = type.Assembly.GetType (type.FullName + "Invoker") ?? type;
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new InvalidCastException ("Cannot wrap " + o.GetType () + " as " + typeof (T));
			return (T) ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
		}

		// Classes

		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> ();

		public static Type FindType (string jniName)
		{
			lock (gate) {
				if (classes.TryGetValue (jniName, out var known))
					return known;
			}
			var name = jniName.Replace ('/', '.').Replace ('$', '+');
			Type t = null;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				t = a.GetType (name);
				if (t != null)
					break;
			}
			if (t == null)
				throw new TypeLoadException ("No Java-side class " + jniName);
			lock (gate)
				classes [jniName] = t;
			return t;
		}

		public static string JniName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return r.Name;
			}
			return type.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		// Members

		static char[] Kinds (string sig, out char ret)
		{
			var list = new List<char> ();
			int i = sig.IndexOf ('(') + 1;
			while (sig [i] != ')')
				list.Add (Skip (sig, ref i));
			i++;
			ret = Skip (sig, ref i);
			return list.ToArray ();
		}

		static readonly Dictionary<string, List<string>> paramNames = new Dictionary<string, List<string>> ();

		static List<string> Params (string sig)
		{
			var list = new List<string> ();
			int i = sig.IndexOf ('(') + 1;
			while (sig [i] != ')') {
				int start = i;
				Skip (sig, ref i);
				list.Add (sig.Substring (start, i - start));
			}
			return list;
		}

		static char Skip (string sig, ref int i)
		{
			char c = sig [i];
			if (c == '[') {
				while (sig [i] == '[')
					i++;
				Skip (sig, ref i);
				return 'L';
			}
			if (c == 'L') {
				i = sig.IndexOf (';', i) + 1;
				return 'L';
			}
			i++;
			return c;
		}

		static int Score (Type p, string desc)
		{
			switch (desc [0]) {
			case 'Z': return p == typeof (bool) ? 2 : -1;
			case 'I': return p == typeof (int) ? 2 : -1;
			case 'J': return p == typeof (long) ? 2 : -1;
			case 'F': return p == typeof (float) ? 2 : -1;
			case 'D': return p == typeof (double) ? 2 : -1;
			case 'B': return p == typeof (sbyte) || p == typeof (byte) ? 2 : -1;
			case 'S': return p == typeof (short) ? 2 : -1;
			case 'C': return p == typeof (char) ? 2 : -1;
			}
			if (p.IsValueType)
				return -1;
			var name = desc.Substring (1, desc.Length - 2);
			if (name == "java/lang/String")
				return p == typeof (string) ? 2 : -1;
			if (p == typeof (string))
				return -1;
			try {
				var t = FindType (name);
				if (t == p)
					return 3;
				if (p.IsAssignableFrom (t))
					return 2;
			} catch (TypeLoadException) {
				if (JniName (p) == name || p.Name == name.Substring (name.LastIndexOfAny (new [] { '/', '$' }) + 1))
					return 3;
			}
			return 1;
		}

		static MethodBase Resolve (IEnumerable<MethodBase> candidates, string sig)
		{
			var ps = Params (sig);
			MethodBase best = null;
			int bestScore = -1;
			foreach (var m in candidates) {
				var mp = m.GetParameters ();
				if (mp.Length != ps.Count)
					continue;
				int score = 0;
				for (int i = 0; i < mp.Length && score >= 0; i++) {
					int s = Score (mp [i].ParameterType, ps [i]);
					score = s < 0 ? -1 : score + s;
				}
				if (score > bestScore) {
					best = m;
					bestScore = score;
				}
			}
			return best;
		}

		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

		/// <summary>
		/// Unlike JNI GetMethodID, which needs an exact name and full signature and fails with
		/// NoSuchMethodError, this tries the name, then its capitalized form, then a matching
		/// property getter or setter. It chooses among overloads by scoring parameter types against
		/// the signature, never checks the return type, and throws MissingMethodException.
		/// </summary>
		public static IntPtr MethodId (Type type, string name, string sig, bool isStatic)
		{
			var key = (type, name, sig, isStatic);
			lock (gate) {
				if (memberIds.TryGetValue (key, out var known))
					return known;
			}
			MemberInfo info;
			if (name == "<init>") {
				info = Resolve (type.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic), sig);
			} else {
				var flags = Any | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
				var pascal = char.ToUpperInvariant (name [0]) + name.Substring (1);
				var all = type.GetMethods (flags);
				info = Resolve (all.Where (m => m.Name == name), sig) ?? Resolve (all.Where (m => m.Name == pascal), sig);
				if (info == null && Params (sig).Count == 0)
					info = Property (type, flags, name, pascal, name.StartsWith ("get") ? 3 : name.StartsWith ("is") ? 2 : -1)?.GetMethod;
				if (info == null && Params (sig).Count == 1 && name.StartsWith ("set"))
					info = Property (type, flags, name, pascal, 3)?.SetMethod;
			}
			if (info == null)
				throw new MissingMethodException (type.FullName, name + sig);
			return Add (key, info);
		}

		static PropertyInfo Property (Type type, BindingFlags flags, string name, string pascal, int prefix)
		{
			var p = type.GetProperty (name, flags) ?? type.GetProperty (pascal, flags);
			if (p == null && prefix > 0)
				p = type.GetProperty (pascal.Substring (prefix), flags) ?? type.GetProperty (name.Substring (prefix), flags);
			return p;
		}

		/// <summary>
		/// JNI GetFieldID matches the name and type signature exactly; here the signature is not
		/// used, a property of that name also serves, and a miss throws MissingFieldException
		/// rather than NoSuchFieldError.
		/// </summary>
		public static IntPtr FieldId (Type type, string name, string sig, bool isStatic)
		{
			var key = (type, name, sig, isStatic);
			lock (gate) {
				if (memberIds.TryGetValue (key, out var known))
					return known;
			}
			var flags = Any | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			MemberInfo info = (MemberInfo) type.GetField (name, flags) ?? type.GetProperty (name, flags);
			if (info == null)
				throw new MissingFieldException (type.FullName, name);
			return Add (key, info);
		}

		static IntPtr Add ((Type, string, string, bool) key, MemberInfo info)
		{
			var m = new Member { Class = key.Item1, Name = key.Item2, Signature = key.Item3, Info = info };
			lock (gate) {
				members.Add (m);
				var id = new IntPtr (members.Count);
				memberIds [key] = id;
				return id;
			}
		}

		internal static Member GetMember (IntPtr id)
		{
			lock (gate)
				return members [(int) id - 1];
		}

		// Conversion

		static object FromJValue (JValue v, char kind, Type target)
		{
			switch (kind) {
			case 'Z': return v.z != 0;
			case 'I': return v.i;
			case 'J': return v.j;
			case 'F': return v.f;
			case 'D': return v.d;
			case 'B': return (sbyte) v.b;
			case 'S': return v.s;
			case 'C': return v.c;
			}
			return Convert (Get (v.l), target);
		}

		/// Fits a Java-side value to a parameter type: lists are copied into the list type asked for.
		public static object Convert (object value, Type target)
		{
			if (value == null || target == null || target.IsInstanceOfType (value))
				return value;
			if (value is IJavaObject && Get (((IJavaObject) value).Handle) is object inner && target.IsInstanceOfType (inner))
				return inner;
			if (value is IEnumerable items && target.IsGenericType) {
				var element = target.GetGenericArguments () [0];
				var list = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (element));
				foreach (var item in items)
					list.Add (Convert (item is IJavaObject ? Unwrap (item) : item, element));
				if (target.IsInstanceOfType (list))
					return list;
			}
			return value;
		}

		static object [] Arguments (MethodBase m, string sig, JValue [] args)
		{
			var kinds = Kinds (sig, out _);
			var ps = m.GetParameters ();
			var result = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				result [i] = FromJValue (args [i], kinds [i], ps [i].ParameterType);
			return result;
		}

		static object Invoke (MethodBase m, object target, object [] args)
		{
			try {
				return m is ConstructorInfo c ? c.Invoke (args) : m.Invoke (target, args);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// Calls

		public static object Call (IntPtr self, IntPtr methodId, JValue [] args, bool nonvirtual)
		{
			var m = GetMember (methodId);
			var target = self == IntPtr.Zero ? null : Get (self);
			var method = (MethodBase) m.Info;
			if (target != null && !nonvirtual && method is MethodInfo mi && mi.IsVirtual && target.GetType () != m.Class) {
				var exact = target.GetType ().GetMethods (BindingFlags.Instance | Any)
					.FirstOrDefault (x => x.GetBaseDefinition () == mi.GetBaseDefinition () && x.GetParameters ().Length == mi.GetParameters ().Length);
				method = exact ?? method;
			}
			var values = Arguments (method, m.Signature, args ?? new JValue [0]);
			if (!nonvirtual)
				return Invoke (method, target, values);
			var (oldSelf, oldName) = (nonvirtualSelf, nonvirtualName);
			nonvirtualSelf = target;
			nonvirtualName = m.Name;
			try {
				return Invoke (method, target, values);
			} finally {
				nonvirtualSelf = oldSelf;
				nonvirtualName = oldName;
			}
		}

		public static IntPtr Create (Type type, IntPtr ctorId, JValue [] args)
		{
			var m = GetMember (ctorId);
			var ctor = (ConstructorInfo) m.Info;
			return Register (Invoke (ctor, null, Arguments (ctor, m.Signature, args ?? new JValue [0])));
		}

		public static object GetField (IntPtr self, IntPtr fieldId)
		{
			var m = GetMember (fieldId);
			var target = self == IntPtr.Zero ? null : Get (self);
			return m.Info is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) m.Info).GetValue (target);
		}

		public static void SetField (IntPtr self, IntPtr fieldId, object value)
		{
			var m = GetMember (fieldId);
			var target = self == IntPtr.Zero ? null : Get (self);
			var type = m.Info is FieldInfo f ? f.FieldType : ((PropertyInfo) m.Info).PropertyType;
			if (value is IntPtr h && type != typeof (IntPtr))
				value = Convert (Get (h), type);
			if (m.Info is FieldInfo fi)
				fi.SetValue (target, value);
			else
				((PropertyInfo) m.Info).SetValue (target, value);
		}

		// Calls back into managed peers

		static readonly Dictionary<(Type, string, int), MethodInfo> overrides = new Dictionary<(Type, string, int), MethodInfo> ();

		/// Called first thing by an overridable Java-side method: when the object's managed peer
		/// overrides the bound member, runs that override through its [Register] connector and
		/// its n_* method, and returns true with its result. A nonvirtual call returns false.
		public static bool Up (object self, string name, out object result, params object [] args)
		{
			result = null;
			if (ReferenceEquals (nonvirtualSelf, self) && nonvirtualName == name) {
				nonvirtualSelf = null;
				nonvirtualName = null;
				return false;
			}
			IntPtr handle;
			lock (gate) {
				if (!handles.TryGetValue (self, out handle))
					return false;
			}
			var peer = Peer (handle);
			if (peer == null || ReferenceEquals (peer, self))
				return false;
			var bound = Bound (peer.GetType (), name, args.Length);
			if (bound == null)
				return false;
			var reg = bound.GetCustomAttribute<RegisterAttribute> ();
			var connector = reg.Connector;
			var owner = bound.DeclaringType;
			int colon = connector.IndexOf (':');
			if (colon >= 0) {
				owner = Type.GetType (connector.Substring (colon + 1).Trim ()) ?? owner;
				connector = connector.Substring (0, colon);
			}
			var factory = owner.GetMethod (connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var d = (Delegate) factory.Invoke (null, null);
			var dps = d.Method.GetParameters ();
			var values = new object [dps.Length];
			values [0] = IntPtr.Zero;
			values [1] = handle;
			for (int i = 0; i < args.Length; i++)
				values [i + 2] = dps [i + 2].ParameterType == typeof (IntPtr) && !(args [i] is IntPtr) ? ToHandle (args [i]) : args [i];
			object r;
			try {
				r = d.DynamicInvoke (values);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			result = d.Method.ReturnType == typeof (IntPtr) ? Get ((IntPtr) r) : r;
			return true;
		}

		/// The bound member (the one carrying [Register (name, sig, connector)]) that the type
		/// overrides outside the binding classes, or null.
		static MethodInfo Bound (Type type, string name, int count)
		{
			var key = (type, name, count);
			lock (gate) {
				if (overrides.TryGetValue (key, out var known))
					return known;
			}
			MethodInfo found = null;
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				if (!m.IsVirtual || m.GetParameters ().Length != count && !m.IsSpecialName)
					continue;
				var def = Declaration (m, name);
				if (def != null && !IsBinding (m.DeclaringType)) {
					found = def;
					break;
				}
			}
			lock (gate)
				overrides [key] = found;
			return found;
		}

		static MethodInfo Declaration (MethodInfo m, string name)
		{
			for (var cur = m; cur != null; ) {
				var r = cur.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.Name == name && !string.IsNullOrEmpty (r.Connector))
					return cur;
				var bt = cur.DeclaringType.BaseType;
				if (bt == null || cur.GetBaseDefinition () == cur)
					return null;
				var ps = cur.GetParameters ().Select (p => p.ParameterType).ToArray ();
				cur = bt.GetMethod (cur.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, ps, null);
			}
			return null;
		}

		static bool IsBinding (Type t) => t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.DoNotGenerateAcw;
	}
}

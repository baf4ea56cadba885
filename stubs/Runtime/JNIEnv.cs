// Stand-in for the Android runtime's JNI surface (Android.Runtime.JNIEnv, JValue, JniHandleOwnership,
// RegisterAttribute, JNINativeWrapper, IJavaObject): each call goes to the in-process JVM of Jvm.cs.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged; Xamarin.Android instead wraps it so that a managed
		/// exception thrown inside is caught and handed to the runtime rather than crossing into
		/// Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z0;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		internal int z => z0 ? 1 : 0;

		public JValue (bool value) : this () { z0 = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNIEnv {

		public static IntPtr FindClass (string classname) => Jvm.Register (Jvm.FindType (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static Type Class (IntPtr jclass) => (Type) Jvm.Get (jclass);

		public static string GetJniName (Type type) => Jvm.JniName (type);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.MethodId (Class (kls), name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Jvm.MethodId (Class (kls), name, signature, true);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Jvm.FieldId (Class (kls), name, signature, false);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Jvm.FieldId (Class (kls), name, signature, true);

		// Creation

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
			=> Jvm.Create (Class (jclass), constructorId, constructorParameters);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			var kls = FindClass (Jvm.JniName (type));
			return StartCreateInstance (kls, GetMethodID (kls, "<init>", jniCtorSignature), constructorParameters);
		}

		/// <summary>
		/// Empty here because StartCreateInstance has already run the constructor; in
		/// Xamarin.Android, StartCreateInstance only allocates the object and FinishCreateInstance
		/// runs the Java constructor on it.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }

		// Strings and references

		public static IntPtr NewString (string text) => Jvm.Register (text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Jvm.Get (value);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		/// <summary>
		/// No reference is released here, and GetString ignores its transfer argument;
		/// Xamarin.Android deletes the local reference here, and in GetString when ownership is
		/// transferred.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) { }

		// Calls

		static T Call<T> (IntPtr self, IntPtr id, JValue [] args, bool nonvirtual) => (T) Jvm.Call (self, id, args, nonvirtual);
		static IntPtr CallObject (IntPtr self, IntPtr id, JValue [] args, bool nonvirtual) => Jvm.ToHandle (Jvm.Call (self, id, args, nonvirtual));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Jvm.Call (jobject, jmethod, parms, false);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call<bool> (jobject, jmethod, parms, false);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call<int> (jobject, jmethod, parms, false);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call<long> (jobject, jmethod, parms, false);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => CallObject (jobject, jmethod, parms, false);

		/// <summary>
		/// jclass is ignored here and the method id alone picks the C# member; JNI uses jclass to
		/// choose which class's implementation runs.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Jvm.Call (jobject, jmethod, parms, true);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call<bool> (jobject, jmethod, parms, true);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call<int> (jobject, jmethod, parms, true);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call<long> (jobject, jmethod, parms, true);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => CallObject (jobject, jmethod, parms, true);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => CallObject (IntPtr.Zero, jmethod, parms, false);

		// Fields

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Jvm.ToHandle (Jvm.GetField (jobject, jfieldID));
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => (int) Jvm.GetField (jobject, jfieldID);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Jvm.ToHandle (Jvm.GetField (IntPtr.Zero, jfieldID));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Jvm.SetField (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Jvm.SetField (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => Jvm.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Jvm.SetField (IntPtr.Zero, jfieldID, val);
	}
}

// Stand-in for the Java.Lang and Java.Interop part of Xamarin.Android's Mono.Android assembly: the
// managed peers of Java objects, and the event helper that generated bindings use.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	/// <summary>
	/// The managed peer of a Java object. There is one peer per Java object: it holds a global
	/// reference and stays known, so that GetObject returns it, until it is disposed.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();
		static readonly HashSet<Type> types = new HashSet<Type> ();
		static IntPtr java_class_handle;
		int identity_hash;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		/// <summary>
		/// Makes this the peer of the Java object. The first peer of a type that registers its own
		/// generated Java class also registers that class's native methods.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			identity_hash = JNIEnv.IdentityHash (Handle);
			lock (peers) {
				if (!peers.TryGetValue (identity_hash, out List<Object> bucket))
					peers [identity_hash] = bucket = new List<Object> ();
				bucket.Add (this);
				RegisterAttribute register = GetType ().GetCustomAttribute<RegisterAttribute> (false);
				if (types.Add (GetType ()) && register != null && !register.DoNotGenerateAcw)
					JNIEnv.RegisterNatives (GetType (), register.Name);
			}
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The peer that already stands for the Java object, else a new one made with the
		/// (IntPtr, JniHandleOwnership) constructor of T or, for an interface, of its invoker.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers) {
				if (peers.TryGetValue (JNIEnv.IdentityHash (handle), out List<Object> bucket)) {
					Object peer = bucket.Find (p => JNIEnv.IsSameObject (p.Handle, handle));
					if (type.IsInstanceOfType (peer)) {
						JNIEnv.DeleteRef (handle, transfer);
						return peer;
					}
				}
				if (type.IsInterface)
					type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
				return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			}
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [identity_hash].Remove (this);
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		public override string ToString ()
		{
			return Handle == IntPtr.Zero ? base.ToString () : JNIEnv.ObjectToString (Handle, JniHandleOwnership.DoNotTransfer);
		}

		public static implicit operator Object (string value)
		{
			return value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// A Java exception, thrown in .NET with the Java exception's text as its message.
	/// </summary>
	public class Throwable : Exception {
		public Throwable (string message) : base (message) {}
	}
}

namespace Java.Interop {

	/// <summary>
	/// Joins a C# event to a Java listener: one implementor per event source, installed with the
	/// first handler and removed with the last.
	/// </summary>
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}

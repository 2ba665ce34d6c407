// Stand-in for the runtime part of Xamarin.Android's Mono.Android assembly (Android.Runtime), which
// no registry serves. It loads the JDK's JVM into this process on first use, with every .jar beside
// the running assemblies on its class path, and does each call through the JNI function table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Names the Java class, method or field that a .NET member stands for. On a method, Connector
	/// names the static method that returns the delegate Java calls, as "Handler:Type, Assembly".
	/// </summary>
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// One JNI jvalue: the union of every type a Java argument can have.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		/// <summary>
		/// This stub's JValue takes only bool, int, float and reference values, while
		/// Xamarin.Android's JValue also has constructors for sbyte, char, short, long and double.
		/// </summary>
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value)
		{
			z = value ? (byte) 1 : (byte) 0;
		}

		public JValue (int value)
		{
			i = value;
		}

		public JValue (float value)
		{
			f = value;
		}

		public JValue (IntPtr value)
		{
			l = value;
		}

		public JValue (IJavaObject value)
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public static unsafe class JNIEnv {
		const int JNI_VERSION_1_8 = 0x00010008;

		static readonly object gate = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static IntPtr system_class, to_string, class_get_name, identity_hash;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JNINativeMethod {
			public IntPtr name;
			public IntPtr signature;
			public IntPtr fnPtr;
		}

		/// <summary>
		/// This thread's JNIEnv*: the JVM is started by the first call of the process, and a thread
		/// is attached on its first call.
		/// </summary>
		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (gate)
					if (vm == IntPtr.Zero)
						vm = CreateJavaVM ();
				IntPtr e;
				((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7]) (vm, &e, IntPtr.Zero);
				return env = e;
			}
		}

		static IntPtr CreateJavaVM ()
		{
			IntPtr jvm = NativeLibrary.Load (Path.Combine (FindJavaHome (), "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (jvm, "JNI_CreateJavaVM");
			string classPath = string.Join (":", Directory.GetFiles (AppContext.BaseDirectory, "*.jar"));
			JavaVMOption option = new JavaVMOption { optionString = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath) };
			JavaVMInitArgs args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = 1, options = &option };
			IntPtr created, e;
			int result = create (&created, &e, &args);
			Marshal.FreeCoTaskMem (option.optionString);
			if (result != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + result);
			return created;
		}

		/// <summary>
		/// JAVA_HOME when set, else the JDK that the java on PATH resolves to.
		/// </summary>
		static string FindJavaHome ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				return home;
			foreach (string dir in Environment.GetEnvironmentVariable ("PATH").Split (':')) {
				var java = new FileInfo (Path.Combine (dir, "java"));
				if (java.Exists)
					return Path.GetDirectoryName (Path.GetDirectoryName ((java.ResolveLinkTarget (true) ?? java).FullName));
			}
			throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put java on PATH.");
		}

		static IntPtr Function (int index)
		{
			return (*(IntPtr**) Env) [index];
		}

		/// <summary>
		/// Clears a pending Java exception and throws it as Java.Lang.Throwable.
		/// </summary>
		static void Check ()
		{
			IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr>) Function (15)) (Env);
			if (e == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Function (17)) (Env);
			// Every Java exception arrives here as a plain Java.Lang.Throwable that carries only
			// its toString text. Xamarin.Android instead surfaces a peer of the bound exception
			// class, such as Java.Lang.IllegalArgumentException.
			throw new Java.Lang.Throwable (ObjectToString (e, JniHandleOwnership.TransferLocalRef));
		}

		static byte[] CString (string value)
		{
			return Encoding.UTF8.GetBytes (value + "\0");
		}

		public static IntPtr FindClass (string classname)
		{
			IntPtr local;
			fixed (byte* name = CString (classname))
				local = ((delegate* unmanaged<IntPtr, byte*, IntPtr>) Function (6)) (Env, name);
			Check ();
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		/// <summary>
		/// Returns a global reference to the class, looked up on the first call and cached.
		/// </summary>
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static IntPtr GetMemberID (int function, IntPtr kls, string name, string signature)
		{
			IntPtr id;
			fixed (byte* n = CString (name), s = CString (signature))
				id = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Function (function)) (Env, kls, n, s);
			Check ();
			return id;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (33, kls, name, signature);
		}

		internal static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (94, kls, name, signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (113, kls, name, signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (144, kls, name, signature);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Function (145)) (Env, jclass, jfieldID);
		}

		internal static float GetFloatField (IntPtr jobject, IntPtr jfieldID)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float>) Function (102)) (Env, jobject, jfieldID);
		}

		// Each of these calls the virtual Call<Type>MethodA when no class is given, else the
		// nonvirtual one.

		static IntPtr CallObject (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr result = jclass == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (36)) (Env, jobject, jmethod, parms)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (66)) (Env, jobject, jclass, jmethod, parms);
			Check ();
			return result;
		}

		static bool CallBoolean (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			byte result = jclass == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Function (39)) (Env, jobject, jmethod, parms)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Function (69)) (Env, jobject, jclass, jmethod, parms);
			Check ();
			return result != 0;
		}

		static void CallVoid (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			if (jclass == IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Function (63)) (Env, jobject, jmethod, parms);
			else
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Function (93)) (Env, jobject, jclass, jmethod, parms);
			Check ();
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallObjectMethod (jobject, jmethod, null);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return CallObject (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualObjectMethod (jobject, jclass, jmethod, null);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return CallObject (jobject, jclass, jmethod, parms);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticObjectMethod (jclass, jmethod, null);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (116)) (Env, jclass, jmethod, parms);
			Check ();
			return result;
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallBooleanMethod (jobject, jmethod, null);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return CallBoolean (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, null);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return CallBoolean (jobject, jclass, jmethod, parms);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			CallVoidMethod (jobject, jmethod, null);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			CallVoid (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			CallVoid (jobject, jclass, jmethod, parms);
		}

		internal static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null)
		{
			int result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Function (51)) (Env, jobject, jmethod, parms);
			Check ();
			return result;
		}

		internal static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			int result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Function (131)) (Env, jclass, jmethod, parms);
			Check ();
			return result;
		}

		internal static float CallFloatMethod (IntPtr jobject, IntPtr jmethod)
		{
			float result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, float>) Function (57)) (Env, jobject, jmethod, null);
			Check ();
			return result;
		}

		static IntPtr AllocObject (IntPtr jclass)
		{
			IntPtr result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (27)) (Env, jclass);
			Check ();
			return result;
		}

		// Creating a Java object is split in two: StartCreateInstance allocates it, so that the
		// peer's Handle can be set, and FinishCreateInstance runs its Java constructor.

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return AllocObject (jclass);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature)
		{
			return StartCreateInstance (jniClassName, jniCtorSignature, null);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr jclass = FindClass (jniClassName);
			try {
				return AllocObject (jclass);
			} finally {
				DeleteGlobalRef (jclass);
			}
		}

		/// <summary>
		/// Serves a managed subclass: with no generated Java wrapper for it, the object is of the
		/// nearest Java class that its bases register.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			RegisterAttribute register = null;
			while (register == null) {
				type = type.BaseType;
				register = type.GetCustomAttribute<RegisterAttribute> (false);
			}
			return StartCreateInstance (register.Name, jniCtorSignature, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature)
		{
			FinishCreateInstance (instance, jniCtorSignature, null);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr jclass = GetObjectClass (instance);
			try {
				CallNonvirtualVoidMethod (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		/// <summary>
		/// Creates a Java object of the class and returns a local reference to it.
		/// </summary>
		internal static IntPtr CreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* parms = constructorParameters) {
				IntPtr instance = StartCreateInstance (jniClassName, jniCtorSignature, parms);
				FinishCreateInstance (instance, jniCtorSignature, parms);
				return instance;
			}
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (21)) (Env, jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			((delegate* unmanaged<IntPtr, IntPtr, void>) Function (22)) (Env, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			((delegate* unmanaged<IntPtr, IntPtr, void>) Function (23)) (Env, jobject);
		}

		/// <summary>
		/// Frees the reference that the ownership hands over, if any.
		/// </summary>
		internal static void DeleteRef (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}

		internal static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Function (24)) (Env, ref1, ref2) != 0;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (31)) (Env, jobject);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Function (32)) (Env, obj, clazz) != 0;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (25)) (Env, value.Handle);
		}

		/// <summary>
		/// System.identityHashCode, which sorts peers into buckets.
		/// </summary>
		internal static int IdentityHash (IntPtr jobject)
		{
			IntPtr system = FindClass ("java/lang/System", ref system_class);
			if (identity_hash == IntPtr.Zero)
				identity_hash = GetStaticMethodID (system, "identityHashCode", "(Ljava/lang/Object;)I");
			JValue arg = new JValue (jobject);
			return CallStaticIntMethod (system, identity_hash, &arg);
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Function (163)) (Env, chars, text.Length);
		}

		internal static string GetString (IntPtr jstring, JniHandleOwnership transfer)
		{
			if (jstring == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (164)) (Env, jstring);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Function (165)) (Env, jstring, null);
			string text = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Function (166)) (Env, jstring, chars);
			DeleteRef (jstring, transfer);
			return text;
		}

		/// <summary>
		/// Java's toString () of the object.
		/// </summary>
		internal static string ObjectToString (IntPtr jobject, JniHandleOwnership transfer)
		{
			if (to_string == IntPtr.Zero)
				to_string = GetMethodID (FindClass ("java/lang/Object"), "toString", "()Ljava/lang/String;");
			string text = GetString (CallObjectMethod (jobject, to_string), JniHandleOwnership.TransferLocalRef);
			DeleteRef (jobject, transfer);
			return text;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr jclass = GetObjectClass (jobject);
			if (class_get_name == IntPtr.Zero)
				class_get_name = GetMethodID (FindClass ("java/lang/Class"), "getName", "()Ljava/lang/String;");
			string name = GetString (CallObjectMethod (jclass, class_get_name), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (jclass);
			return name;
		}

		static IntPtr ElementClass (Type elementType)
		{
			return FindClass (elementType.GetCustomAttribute<RegisterAttribute> (false).Name);
		}

		/// <summary>
		/// The IJavaObject constraint limits this stub to arrays of Java objects, while
		/// Xamarin.Android's NewArray&lt;T&gt; also builds arrays of primitives and strings.
		/// </summary>
		public static IntPtr NewArray<T> (T[] array) where T : IJavaObject
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr jclass = ElementClass (typeof (T));
			IntPtr result = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Function (172)) (Env, array.Length, jclass, IntPtr.Zero);
			DeleteGlobalRef (jclass);
			Check ();
			CopyArray (array, result);
			return result;
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			Array result = Array.CreateInstance (element_type, ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (171)) (Env, array_ptr));
			for (int i = 0; i < result.Length; i++)
				result.SetValue (Java.Lang.Object.GetObject (GetArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
			DeleteRef (array_ptr, transfer);
			return result;
		}

		static IntPtr GetArrayElement (IntPtr array, int index)
		{
			IntPtr element = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Function (173)) (Env, array, index);
			Check ();
			return element;
		}

		/// <summary>
		/// Copies the Java array's elements into the managed one.
		/// </summary>
		public static void CopyArray<T> (IntPtr src, T[] dest) where T : class, IJavaObject
		{
			for (int i = 0; i < dest.Length; i++)
				dest [i] = Java.Lang.Object.GetObject<T> (GetArrayElement (src, i), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Copies the managed array's elements into the Java one.
		/// </summary>
		public static void CopyArray<T> (T[] src, IntPtr dest) where T : IJavaObject
		{
			for (int i = 0; i < src.Length; i++) {
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Function (174)) (Env, dest, i, src [i] == null ? IntPtr.Zero : src [i].Handle);
				Check ();
			}
		}

		/// <summary>
		/// Leaves the .NET exception pending in Java as a java.lang.RuntimeException with its text.
		/// </summary>
		internal static void Throw (Exception e)
		{
			IntPtr jclass = FindClass ("java/lang/RuntimeException");
			fixed (byte* message = CString (e.GetType () + ": " + e.Message))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Function (14)) (Env, jclass, message);
			DeleteGlobalRef (jclass);
		}

		/// <summary>
		/// Registers the native methods of a managed type's generated Java class: for each method of
		/// its interfaces, n_ + the Java name, served by the delegate that the method's connector
		/// names.
		/// </summary>
		internal static void RegisterNatives (Type type, string jniClassName)
		{
			var methods = new List<JNINativeMethod> ();
			foreach (Type iface in type.GetInterfaces ())
				foreach (MethodInfo method in iface.GetMethods ()) {
					RegisterAttribute register = method.GetCustomAttribute<RegisterAttribute> ();
					if (register == null || string.IsNullOrEmpty (register.Connector))
						continue;
					string[] connector = register.Connector.Split (':');
					Type handlerType = Type.GetType (connector [1].Replace ('/', '+'), true);
					var handler = (Delegate) handlerType.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
					methods.Add (new JNINativeMethod {
						name = Marshal.StringToCoTaskMemUTF8 ("n_" + register.Name),
						signature = Marshal.StringToCoTaskMemUTF8 (register.Signature),
						fnPtr = Marshal.GetFunctionPointerForDelegate (handler),
					});
				}
			if (methods.Count == 0)
				return;
			IntPtr jclass = FindClass (jniClassName);
			JNINativeMethod[] natives = methods.ToArray ();
			fixed (JNINativeMethod* p = natives)
				((delegate* unmanaged<IntPtr, IntPtr, JNINativeMethod*, int, int>) Function (215)) (Env, jclass, p, natives.Length);
			foreach (JNINativeMethod native in natives) {
				Marshal.FreeCoTaskMem (native.name);
				Marshal.FreeCoTaskMem (native.signature);
			}
			DeleteGlobalRef (jclass);
			Check ();
		}
	}

	public static class JNINativeWrapper {
		static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JNINativeDelegates"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JNINativeDelegates");
		static int count;

		/// <summary>
		/// Returns a delegate of a new non-generic delegate type with the same signature, which
		/// Marshal.GetFunctionPointerForDelegate accepts. It calls dlg and leaves an exception that dlg
		/// throws pending in Java, since one that unwound through Java's frames would end the
		/// process: the C# code that called into Java gets it back as a Java.Lang.Throwable.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			MethodInfo invoke = dlg.GetType ().GetMethod ("Invoke");
			Type[] parameters = Array.ConvertAll (invoke.GetParameters (), p => p.ParameterType);
			TypeBuilder type;
			lock (module)
				type = module.DefineType ("Native" + ++count, TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
			type.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName, CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) })
				.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			type.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, invoke.ReturnType, parameters)
				.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			var wrapper = new DynamicMethod (type.Name, invoke.ReturnType, [dlg.GetType (), .. parameters], typeof (JNINativeWrapper), true);
			ILGenerator il = wrapper.GetILGenerator ();
			LocalBuilder result = invoke.ReturnType == typeof (void) ? null : il.DeclareLocal (invoke.ReturnType);
			il.BeginExceptionBlock ();
			for (int i = 0; i <= parameters.Length; i++)
				il.Emit (OpCodes.Ldarg, (short) i);
			il.Emit (OpCodes.Callvirt, invoke);
			if (result != null)
				il.Emit (OpCodes.Stloc, result);
			il.BeginCatchBlock (typeof (Exception));
			il.Emit (OpCodes.Call, typeof (JNIEnv).GetMethod (nameof (JNIEnv.Throw), BindingFlags.Static | BindingFlags.NonPublic));
			il.EndExceptionBlock ();
			if (result != null)
				il.Emit (OpCodes.Ldloc, result);
			il.Emit (OpCodes.Ret);
			return wrapper.CreateDelegate (type.CreateType (), dlg);
		}
	}

	/// <summary>
	/// Converts between a java.util.List and a managed list. The managed list is a copy: changes
	/// to it reach Java only when it is assigned back.
	/// </summary>
	public static unsafe class JavaList<T> {
		static IntPtr list_class;

		/// <summary>
		/// This stub returns a List&lt;T&gt; snapshot. Xamarin.Android returns a JavaList&lt;T&gt;
		/// that wraps the same Java list, so writes through it reach Java at once.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr list = JNIEnv.FindClass ("java/util/List", ref list_class);
			IntPtr get = JNIEnv.GetMethodID (list, "get", "(I)Ljava/lang/Object;");
			var items = new List<T> ();
			for (int i = 0, count = JNIEnv.CallIntMethod (handle, JNIEnv.GetMethodID (list, "size", "()I")); i < count; i++) {
				JValue index = new JValue (i);
				IntPtr item = JNIEnv.CallObjectMethod (handle, get, &index);
				items.Add ((T) (typeof (T) == typeof (string)
							? JNIEnv.GetString (item, JniHandleOwnership.TransferLocalRef)
							: Java.Lang.Object.GetObject (item, JniHandleOwnership.TransferLocalRef, typeof (T))));
			}
			JNIEnv.DeleteRef (handle, transfer);
			return items;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr result = JNIEnv.CreateInstance ("java/util/ArrayList", "()V");
			IntPtr add = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/List", ref list_class), "add", "(Ljava/lang/Object;)Z");
			foreach (T item in items) {
				IntPtr element = item is string text ? JNIEnv.NewString (text) : JNIEnv.ToLocalJniHandle ((IJavaObject) item);
				JValue value = new JValue (element);
				JNIEnv.CallBooleanMethod (result, add, &value);
				JNIEnv.DeleteLocalRef (element);
			}
			return result;
		}
	}
}

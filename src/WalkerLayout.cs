/*
 * Binds the Java class com.soldetra.walker.WalkerLayout, a RelativeLayout subclass, to .NET. Each
 * constructor, property and method looks up its JNI method or field ID once into a static field,
 * packs arguments into a stack JValue array, and calls Java: virtually for an exact WalkerLayout,
 * non-virtually on the bound class for a managed subclass. Paired n_ static methods, reached
 * through lazily built delegates named in the Register attributes, carry calls from Java back into
 * the virtual managed members. Nested types wrap the Java enums AnimationType and Direction and
 * the CustomAnimationListener interface, whose invoker calls into Java objects that implement it.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;


namespace Com.Soldetra.Walker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']"
	[global::Android.Runtime.Register ("com/soldetra/walker/WalkerLayout", DoNotGenerateAcw=true)]
	public partial class WalkerLayout : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// Holds the Java class reference once class_ref has found it; it starts as zero and is
		/// reused after the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref field looks the class up only while the field is zero.
				// Every method and constructor ID below is resolved against this one reference.
				return JNIEnv.FindClass ("com/soldetra/walker/WalkerLayout", ref java_class_handle);
			}
		}

		/// <summary>
		/// With ThresholdType, this marks where managed dispatch stops: instances whose runtime
		/// type is exactly WalkerLayout are called virtually, others through this class
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WalkerLayout); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells whether the wrapper
		/// takes over the passed reference or only borrows it.
		/// </summary>
		protected WalkerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the (Context, AttributeSet, int) Java constructor; it is fetched on the
		/// first direct WalkerLayout construction and reused after.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/constructor[@name='WalkerLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe WalkerLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle, so Handle is already set only when the Java side is
			// creating this object; then no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments in the Java constructor's order: context, attribute set, then the int.
				// stackalloc keeps them only for this call.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass needs a Java object of its own registered type so Java
				// overrides reach its managed code. The type-based StartCreateInstance creates
				// that type rather than a plain WalkerLayout.
				if (GetType () != typeof (WalkerLayout)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the Java object; this runs the
					// constructor with the same signature and arguments, so both steps must agree.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
					return;
				}

				// Reached only when GetType() is exactly WalkerLayout; the constructor ID is
				// looked up on class_ref once and cached in the static field.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				// TransferLocalRef lets SetHandle take over the local reference returned by
				// allocation and turn it into the wrapper's own handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the (Context, AttributeSet) constructor, which Android's layout inflater
		/// uses when the layout comes from XML; it follows the same steps as the three-argument
		/// form.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/constructor[@name='WalkerLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WalkerLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As above, an already-set handle means the Java side is building this object, and
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two arguments here, context then attribute set, matching the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For example, new MyWalker(context, attrs), where MyWalker derives from
				// WalkerLayout, takes this branch and returns after finishing, never touching the
				// cached ID.
				if (GetType () != typeof (WalkerLayout)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// The cached two-argument constructor ID is kept apart from the three- and
				// one-argument IDs; each is looked up on its first use.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body on the object just allocated from class_ref.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Context-only constructor, used when the layout is created from code
		/// instead of XML.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/constructor[@name='WalkerLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WalkerLayout (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors when the Java side has already supplied
			// the handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass again gets its own Java type; only an exact WalkerLayout uses the
				// cached constructor ID below.
				if (GetType () != typeof (WalkerLayout)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Looked up on the first exact-type construction only, then reused.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that lets Java call the managed getter.
		/// GetGetCustomAnimationListenerHandler, the name given in the getter's Register attribute,
		/// builds it once and returns it after.
		/// </summary>
		static Delegate cb_getCustomAnimationListener;
#pragma warning disable 0169
		static Delegate GetGetCustomAnimationListenerHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCustomAnimationListener so that a managed
			// exception is not thrown straight across the native boundary.
			if (cb_getCustomAnimationListener == null)
				cb_getCustomAnimationListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomAnimationListener);
			return cb_getCustomAnimationListener;
		}

		static IntPtr n_GetCustomAnimationListener (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes borrowed references, so DoNotTransfer leaves them owned by the caller;
			// the result is the managed WalkerLayout bound to this Java object.
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override answers, and returns its
			// listener as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.CustomAnimationListener);
		}
#pragma warning restore 0169

		static IntPtr id_getCustomAnimationListener;
#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for Java calls to setCustomAnimationListener; it is built on first
		/// request and reused after.
		/// </summary>
		static Delegate cb_setCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_;
		static Delegate GetSetCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_Handler ()
		{
			if (cb_setCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_ == null)
				cb_setCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_);
			return cb_setCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_;
		}

		static void n_SetCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming listener is wrapped without ownership. A Java object with no managed
			// peer is wrapped as an ICustomAnimationListenerInvoker, the type named in the
			// interface's Register attribute.
			global::Com.Soldetra.Walker.WalkerLayout.ICustomAnimationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.ICustomAnimationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter so a managed override sees the value Java passed.
			__this.CustomAnimationListener = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the setter, separate from the getter's ID; each is fetched on its first
		/// use.
		/// </summary>
		static IntPtr id_setCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_;
		/// <summary>
		/// The Java layout's animation listener. The CustomAnimation event also assigns and clears
		/// it, so a listener set here and the event share one slot.
		/// </summary>
		public virtual unsafe global::Com.Soldetra.Walker.WalkerLayout.ICustomAnimationListener CustomAnimationListener {
			[Register ("getCustomAnimationListener", "()Lcom/soldetra/walker/WalkerLayout$CustomAnimationListener;", "GetGetCustomAnimationListenerHandler")]
			get {
				// The ID comes from class_ref once; every later call on an exact WalkerLayout
				// reuses it.
				if (id_getCustomAnimationListener == IntPtr.Zero)
					id_getCustomAnimationListener = JNIEnv.GetMethodID (class_ref, "getCustomAnimationListener", "()Lcom/soldetra/walker/WalkerLayout$CustomAnimationListener;");
				try {

					// Exact type: an ordinary virtual call. Subclass: a non-virtual call on
					// ThresholdClass, with the ID looked up on every call, so a managed override
					// calling base does not reach itself again through Java.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.ICustomAnimationListener> (JNIEnv.CallObjectMethod  (Handle, id_getCustomAnimationListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.ICustomAnimationListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomAnimationListener", "()Lcom/soldetra/walker/WalkerLayout$CustomAnimationListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCustomAnimationListener", "(Lcom/soldetra/walker/WalkerLayout$CustomAnimationListener;)V", "GetSetCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_Handler")]
			set {
				if (id_setCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_ == IntPtr.Zero)
					id_setCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_ = JNIEnv.GetMethodID (class_ref, "setCustomAnimationListener", "(Lcom/soldetra/walker/WalkerLayout$CustomAnimationListener;)V");
				try {
					// One slot for the listener, whose handle becomes the single argument of
					// setCustomAnimationListener.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same choice as the getter: virtual for the exact type, non-virtual on the
					// bound class for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCustomAnimationListener_Lcom_soldetra_walker_WalkerLayout_CustomAnimationListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomAnimationListener", "(Lcom/soldetra/walker/WalkerLayout$CustomAnimationListener;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to isEnableAlphaAnimation; built once by
		/// GetIsEnableAlphaAnimationHandler.
		/// </summary>
		static Delegate cb_isEnableAlphaAnimation;
#pragma warning disable 0169
		static Delegate GetIsEnableAlphaAnimationHandler ()
		{
			if (cb_isEnableAlphaAnimation == null)
				cb_isEnableAlphaAnimation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableAlphaAnimation);
			return cb_isEnableAlphaAnimation;
		}

		/// <summary>
		/// Java's boolean result maps straight onto the managed bool, so nothing is wrapped on the
		/// way back.
		/// </summary>
		static bool n_IsEnableAlphaAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a subclass override answers Java's own calls.
			return __this.EnableAlphaAnimation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for Java calls to setEnableAlphaAnimation; the Z in its name is the
		/// JNI code for the boolean parameter.
		/// </summary>
		static Delegate cb_setEnableAlphaAnimation_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableAlphaAnimation_ZHandler ()
		{
			if (cb_setEnableAlphaAnimation_Z == null)
				cb_setEnableAlphaAnimation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableAlphaAnimation_Z);
			return cb_setEnableAlphaAnimation_Z;
		}

		/// <summary>
		/// The boolean argument arrives as a plain bool and is passed on unchanged.
		/// </summary>
		static void n_SetEnableAlphaAnimation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableAlphaAnimation = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate cached IDs; each is looked up on its first use.
		/// </summary>
		static IntPtr id_isEnableAlphaAnimation;
		static IntPtr id_setEnableAlphaAnimation_Z;
		/// <summary>
		/// Bound from the Java pair isEnableAlphaAnimation and setEnableAlphaAnimation, signatures
		/// ()Z and (Z)V.
		/// </summary>
		public virtual unsafe bool EnableAlphaAnimation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='isEnableAlphaAnimation' and count(parameter)=0]"
			[Register ("isEnableAlphaAnimation", "()Z", "GetIsEnableAlphaAnimationHandler")]
			get {
				// Looked up on class_ref once; later reads reuse the ID.
				if (id_isEnableAlphaAnimation == IntPtr.Zero)
					id_isEnableAlphaAnimation = JNIEnv.GetMethodID (class_ref, "isEnableAlphaAnimation", "()Z");
				try {

					// Only an exact WalkerLayout uses the cached ID; subclasses call the bound
					// class non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnableAlphaAnimation);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnableAlphaAnimation", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='setEnableAlphaAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableAlphaAnimation", "(Z)V", "GetSetEnableAlphaAnimation_ZHandler")]
			set {
				// The setter ID is cached separately from the getter's ID.
				if (id_setEnableAlphaAnimation_Z == IntPtr.Zero)
					id_setEnableAlphaAnimation_Z = JNIEnv.GetMethodID (class_ref, "setEnableAlphaAnimation", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A bool fits directly in a JValue, so no local reference is made or freed
					// around this call.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEnableAlphaAnimation_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableAlphaAnimation", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to getIgnoredViewTags, built on first request.
		/// </summary>
		static Delegate cb_getIgnoredViewTags;
#pragma warning disable 0169
		static Delegate GetGetIgnoredViewTagsHandler ()
		{
			if (cb_getIgnoredViewTags == null)
				cb_getIgnoredViewTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIgnoredViewTags);
			return cb_getIgnoredViewTags;
		}

		/// <summary>
		/// Serves Java's call by reading the virtual IgnoredViewTags of the managed peer.
		/// </summary>
		static IntPtr n_GetIgnoredViewTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.ToLocalJniHandle turns the managed list into a java.util.List
			// handle that Java receives as the return value.
			return JavaList<string>.ToLocalJniHandle (__this.IgnoredViewTags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for Java calls to setIgnoredViewTags, which takes a java.util.List.
		/// </summary>
		static Delegate cb_setIgnoredViewTags_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetIgnoredViewTags_Ljava_util_List_Handler ()
		{
			if (cb_setIgnoredViewTags_Ljava_util_List_ == null)
				cb_setIgnoredViewTags_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIgnoredViewTags_Ljava_util_List_);
			return cb_setIgnoredViewTags_Ljava_util_List_;
		}

		static void n_SetIgnoredViewTags_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java List as a managed IList<string> without taking over its reference,
			// then hands it to the virtual setter.
			System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IgnoredViewTags = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for the tag list, each cached on first use.
		/// </summary>
		static IntPtr id_getIgnoredViewTags;
		static IntPtr id_setIgnoredViewTags_Ljava_util_List_;
		/// <summary>
		/// Reading returns a managed IList&lt;string&gt; wrapper over the List the Java getter
		/// returns; writing converts the managed list into a Java List first.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> IgnoredViewTags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='getIgnoredViewTags' and count(parameter)=0]"
			[Register ("getIgnoredViewTags", "()Ljava/util/List;", "GetGetIgnoredViewTagsHandler")]
			get {
				// Fetched from class_ref once and reused for exact-type calls.
				if (id_getIgnoredViewTags == IntPtr.Zero)
					id_getIgnoredViewTags = JNIEnv.GetMethodID (class_ref, "getIgnoredViewTags", "()Ljava/util/List;");
				try {

					// TransferLocalRef passes the returned List reference to the wrapper, so this
					// call leaves no local reference of its own behind.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIgnoredViewTags), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIgnoredViewTags", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='setIgnoredViewTags' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setIgnoredViewTags", "(Ljava/util/List;)V", "GetSetIgnoredViewTags_Ljava_util_List_Handler")]
			set {
				// The setter ID is looked up once, on first assignment.
				if (id_setIgnoredViewTags_Ljava_util_List_ == IntPtr.Zero)
					id_setIgnoredViewTags_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setIgnoredViewTags", "(Ljava/util/List;)V");
				// Converted before the try so the finally block always has the handle it must
				// release.
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The converted list handle is the only argument; the choice of call follows
					// the same threshold rule as the other members.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIgnoredViewTags_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIgnoredViewTags", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the local reference made above, whether the Java call returns or
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Holds the delegate for Java calls to getSpeed; built once and reused.
		/// </summary>
		static Delegate cb_getSpeed;
#pragma warning disable 0169
		static Delegate GetGetSpeedHandler ()
		{
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpeed);
			return cb_getSpeed;
		}

		static IntPtr n_GetSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PointF is an object, so the managed result goes back to Java as a new local
			// reference rather than as two floats.
			return JNIEnv.ToLocalJniHandle (__this.Speed);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for Java calls to setSpeed with a PointF argument.
		/// </summary>
		static Delegate cb_setSpeed_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetSpeed_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setSpeed_Landroid_graphics_PointF_ == null)
				cb_setSpeed_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpeed_Landroid_graphics_PointF_);
			return cb_setSpeed_Landroid_graphics_PointF_;
		}

		static void n_SetSpeed_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming PointF handle without ownership before passing it to the virtual
			// setter.
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Speed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for Speed, each cached when first needed.
		/// </summary>
		static IntPtr id_getSpeed;
		static IntPtr id_setSpeed_Landroid_graphics_PointF_;
		/// <summary>
		/// An android.graphics.PointF read from and written to the Java layout through getSpeed and
		/// setSpeed.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PointF Speed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='getSpeed' and count(parameter)=0]"
			[Register ("getSpeed", "()Landroid/graphics/PointF;", "GetGetSpeedHandler")]
			get {
				// Looked up once on class_ref; later exact-type reads reuse it.
				if (id_getSpeed == IntPtr.Zero)
					id_getSpeed = JNIEnv.GetMethodID (class_ref, "getSpeed", "()Landroid/graphics/PointF;");
				try {

					// Both branches wrap the returned PointF with TransferLocalRef; they differ
					// only in virtual or non-virtual dispatch.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (Handle, id_getSpeed), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpeed", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='setSpeed' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
			[Register ("setSpeed", "(Landroid/graphics/PointF;)V", "GetSetSpeed_Landroid_graphics_PointF_Handler")]
			set {
				// Setter ID, cached on first assignment.
				if (id_setSpeed_Landroid_graphics_PointF_ == IntPtr.Zero)
					id_setSpeed_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setSpeed", "(Landroid/graphics/PointF;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The PointF is passed by its Java handle; no conversion object is made, so
					// nothing needs freeing.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSpeed_Landroid_graphics_PointF_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSpeed", "(Landroid/graphics/PointF;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to getSpeedVariance, built on first request.
		/// </summary>
		static Delegate cb_getSpeedVariance;
#pragma warning disable 0169
		static Delegate GetGetSpeedVarianceHandler ()
		{
			if (cb_getSpeedVariance == null)
				cb_getSpeedVariance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpeedVariance);
			return cb_getSpeedVariance;
		}

		/// <summary>
		/// Like n_GetSpeed, but serves the SpeedVariance property of the managed peer.
		/// </summary>
		static IntPtr n_GetSpeedVariance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the peer's SpeedVariance PointF as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.SpeedVariance);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for Java calls to setSpeedVariance.
		/// </summary>
		static Delegate cb_setSpeedVariance_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetSpeedVariance_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setSpeedVariance_Landroid_graphics_PointF_ == null)
				cb_setSpeedVariance_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpeedVariance_Landroid_graphics_PointF_);
			return cb_setSpeedVariance_Landroid_graphics_PointF_;
		}

		static void n_SetSpeedVariance_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PointF argument is wrapped without ownership, then assigned through the virtual
			// property.
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SpeedVariance = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the SpeedVariance getter and setter.
		/// </summary>
		static IntPtr id_getSpeedVariance;
		static IntPtr id_setSpeedVariance_Landroid_graphics_PointF_;
		/// <summary>
		/// A second PointF property on the Java layout, bound by getSpeedVariance and
		/// setSpeedVariance the same way as Speed.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PointF SpeedVariance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='getSpeedVariance' and count(parameter)=0]"
			[Register ("getSpeedVariance", "()Landroid/graphics/PointF;", "GetGetSpeedVarianceHandler")]
			get {
				// Fetched from class_ref once, then reused.
				if (id_getSpeedVariance == IntPtr.Zero)
					id_getSpeedVariance = JNIEnv.GetMethodID (class_ref, "getSpeedVariance", "()Landroid/graphics/PointF;");
				try {

					// The exact type calls virtually; subclasses call the bound class's
					// implementation directly.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (Handle, id_getSpeedVariance), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpeedVariance", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='setSpeedVariance' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
			[Register ("setSpeedVariance", "(Landroid/graphics/PointF;)V", "GetSetSpeedVariance_Landroid_graphics_PointF_Handler")]
			set {
				// Setter ID, looked up on first use.
				if (id_setSpeedVariance_Landroid_graphics_PointF_ == IntPtr.Zero)
					id_setSpeedVariance_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setSpeedVariance", "(Landroid/graphics/PointF;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The PointF's handle is the single argument.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSpeedVariance_Landroid_graphics_PointF_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSpeedVariance", "(Landroid/graphics/PointF;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to getAnimationType; built once by
		/// GetGetAnimationTypeHandler.
		/// </summary>
		static Delegate cb_getAnimationType;
#pragma warning disable 0169
		static Delegate GetGetAnimationTypeHandler ()
		{
			if (cb_getAnimationType == null)
				cb_getAnimationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnimationType);
			return cb_getAnimationType;
		}

		static IntPtr n_GetAnimationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetAnimationType and returns the enum wrapper's handle as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetAnimationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getAnimationType. The binding exposes it as a method and pairs it with
		/// SetAnimationType further down.
		/// </summary>
		static IntPtr id_getAnimationType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='getAnimationType' and count(parameter)=0]"
		[Register ("getAnimationType", "()Lcom/soldetra/walker/WalkerLayout$AnimationType;", "GetGetAnimationTypeHandler")]
		public virtual global::Com.Soldetra.Walker.WalkerLayout.AnimationType GetAnimationType ()
		{
			// The result is one of the Java AnimationType constants, wrapped as an AnimationType
			// instance.
			if (id_getAnimationType == IntPtr.Zero)
				id_getAnimationType = JNIEnv.GetMethodID (class_ref, "getAnimationType", "()Lcom/soldetra/walker/WalkerLayout$AnimationType;");
			try {

				// The returned local reference is handed to the wrapper with TransferLocalRef in
				// both branches.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.AnimationType> (JNIEnv.CallObjectMethod  (Handle, id_getAnimationType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.AnimationType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationType", "()Lcom/soldetra/walker/WalkerLayout$AnimationType;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to getChildSpeeds, which returns a PointF array.
		/// </summary>
		static Delegate cb_getChildSpeeds;
#pragma warning disable 0169
		static Delegate GetGetChildSpeedsHandler ()
		{
			if (cb_getChildSpeeds == null)
				cb_getChildSpeeds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChildSpeeds);
			return cb_getChildSpeeds;
		}

		static IntPtr n_GetChildSpeeds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a new Java PointF array from the managed result and returns
			// it as a local reference.
			return JNIEnv.NewArray (__this.GetChildSpeeds ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for Java calls to scale; IFF is the JNI code for its int, float,
		/// float parameters.
		/// </summary>
		static Delegate cb_scale_IFF;
#pragma warning disable 0169
		static Delegate GetScale_IFFHandler ()
		{
			if (cb_scale_IFF == null)
				cb_scale_IFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float>) n_Scale_IFF);
			return cb_scale_IFF;
		}

		/// <summary>
		/// Java's int and float arguments arrive as plain values; only the layout itself needs
		/// looking up.
		/// </summary>
		static void n_Scale_IFF (IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards unchanged to the virtual Scale, so a managed override receives Java's own
			// calls.
			__this.Scale (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getChildSpeeds, cached on first use.
		/// </summary>
		static IntPtr id_getChildSpeeds;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='getChildSpeeds' and count(parameter)=0]"
		[Register ("getChildSpeeds", "()[Landroid/graphics/PointF;", "GetGetChildSpeedsHandler")]
		public virtual unsafe global::Android.Graphics.PointF[] GetChildSpeeds ()
		{
			if (id_getChildSpeeds == IntPtr.Zero)
				id_getChildSpeeds = JNIEnv.GetMethodID (class_ref, "getChildSpeeds", "()[Landroid/graphics/PointF;");
			try {

				// GetArray copies the Java array into a new managed PointF[] of the same length;
				// with TransferLocalRef the returned array reference is released afterwards.
				if (GetType () == ThresholdType)
					return (global::Android.Graphics.PointF[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getChildSpeeds), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.PointF));
				else
					return (global::Android.Graphics.PointF[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildSpeeds", "()[Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.PointF));
			} finally {
			}
		}

		/// <summary>
		/// ID for scale(int, float, float), cached on first use.
		/// </summary>
		static IntPtr id_scale_IFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='scale' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("scale", "(IFF)V", "GetScale_IFFHandler")]
		public virtual unsafe void Scale (int p0, float p1, float p2)
		{
			if (id_scale_IFF == IntPtr.Zero)
				id_scale_IFF = JNIEnv.GetMethodID (class_ref, "scale", "(IFF)V");
			try {
				// Arguments in Java order; for example Scale(2, 1.5f, 0.5f) fills int 2, float 1.5
				// and float 0.5.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Exact type calls virtually; subclasses call the bound class non-virtually with
				// an uncached ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_scale_IFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scale", "(IFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to setAnimationType.
		/// </summary>
		static Delegate cb_setAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_;
#pragma warning disable 0169
		static Delegate GetSetAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_Handler ()
		{
			if (cb_setAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_ == null)
				cb_setAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_);
			return cb_setAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_;
		}

		static void n_SetAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The AnimationType argument is wrapped without ownership and passed to the virtual
			// method.
			global::Com.Soldetra.Walker.WalkerLayout.AnimationType p0 = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.AnimationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimationType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setAnimationType, cached on first use.
		/// </summary>
		static IntPtr id_setAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='setAnimationType' and count(parameter)=1 and parameter[1][@type='com.soldetra.walker.WalkerLayout.AnimationType']]"
		[Register ("setAnimationType", "(Lcom/soldetra/walker/WalkerLayout$AnimationType;)V", "GetSetAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_Handler")]
		public virtual unsafe void SetAnimationType (global::Com.Soldetra.Walker.WalkerLayout.AnimationType p0)
		{
			if (id_setAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_ == IntPtr.Zero)
				id_setAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_ = JNIEnv.GetMethodID (class_ref, "setAnimationType", "(Lcom/soldetra/walker/WalkerLayout$AnimationType;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passed by its Java handle, for example the constant returned by
				// AnimationType.Zoom.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAnimationType_Lcom_soldetra_walker_WalkerLayout_AnimationType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationType", "(Lcom/soldetra/walker/WalkerLayout$AnimationType;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to setChildSpeeds with a PointF array.
		/// </summary>
		static Delegate cb_setChildSpeeds_arrayLandroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetChildSpeeds_arrayLandroid_graphics_PointF_Handler ()
		{
			if (cb_setChildSpeeds_arrayLandroid_graphics_PointF_ == null)
				cb_setChildSpeeds_arrayLandroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChildSpeeds_arrayLandroid_graphics_PointF_);
			return cb_setChildSpeeds_arrayLandroid_graphics_PointF_;
		}

		static void n_SetChildSpeeds_arrayLandroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a managed PointF[] so the managed method can work on it.
			global::Android.Graphics.PointF[] p0 = (global::Android.Graphics.PointF[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.PointF));
			__this.SetChildSpeeds (p0);
			// Writes the elements back into the Java array after the call, so changes
			// SetChildSpeeds made are visible to the Java caller; a null array skips this.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setChildSpeeds, cached on first use.
		/// </summary>
		static IntPtr id_setChildSpeeds_arrayLandroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='setChildSpeeds' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF[]']]"
		[Register ("setChildSpeeds", "([Landroid/graphics/PointF;)V", "GetSetChildSpeeds_arrayLandroid_graphics_PointF_Handler")]
		public virtual unsafe void SetChildSpeeds (global::Android.Graphics.PointF[] p0)
		{
			if (id_setChildSpeeds_arrayLandroid_graphics_PointF_ == IntPtr.Zero)
				id_setChildSpeeds_arrayLandroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setChildSpeeds", "([Landroid/graphics/PointF;)V");
			// NewArray makes a Java array from the managed one; three PointF items give a Java
			// array of length three.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The new array's handle is the only argument; dispatch follows the usual
				// threshold rule.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setChildSpeeds_arrayLandroid_graphics_PointF_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChildSpeeds", "([Landroid/graphics/PointF;)V"), __args);
			} finally {
				// For a non-null array, entries Java may have changed are copied back into p0, and
				// only then is the local array reference freed. A p0 of length 3 gets all three
				// entries copied back before DeleteLocalRef.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to setup, built on first request.
		/// </summary>
		static Delegate cb_setup;
#pragma warning disable 0169
		static Delegate GetSetupHandler ()
		{
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Setup);
			return cb_setup;
		}

		static void n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Setup so a managed override runs when Java calls setup.
			__this.Setup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setup, cached on first use.
		/// </summary>
		static IntPtr id_setup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='setup' and count(parameter)=0]"
		[Register ("setup", "()V", "GetSetupHandler")]
		public virtual void Setup ()
		{
			if (id_setup == IntPtr.Zero)
				id_setup = JNIEnv.GetMethodID (class_ref, "setup", "()V");
			try {

				// setup takes no arguments, so the no-argument call overloads are used and no
				// JValue array is built.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setup", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to translation, which takes an int and two floats.
		/// </summary>
		static Delegate cb_translation_IFF;
#pragma warning disable 0169
		static Delegate GetTranslation_IFFHandler ()
		{
			if (cb_translation_IFF == null)
				cb_translation_IFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float>) n_Translation_IFF);
			return cb_translation_IFF;
		}

		static void n_Translation_IFF (IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the three plain values to the virtual Translation unchanged.
			__this.Translation (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for Java calls to walk, which takes a float and a Direction.
		/// </summary>
		static Delegate cb_walk_FLcom_soldetra_walker_WalkerLayout_Direction_;
#pragma warning disable 0169
		static Delegate GetWalk_FLcom_soldetra_walker_WalkerLayout_Direction_Handler ()
		{
			if (cb_walk_FLcom_soldetra_walker_WalkerLayout_Direction_ == null)
				cb_walk_FLcom_soldetra_walker_WalkerLayout_Direction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr>) n_Walk_FLcom_soldetra_walker_WalkerLayout_Direction_);
			return cb_walk_FLcom_soldetra_walker_WalkerLayout_Direction_;
		}

		static void n_Walk_FLcom_soldetra_walker_WalkerLayout_Direction_ (IntPtr jnienv, IntPtr native__this, float p0, IntPtr native_p1)
		{
			global::Com.Soldetra.Walker.WalkerLayout __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the Direction is wrapped, without ownership; the float is passed straight
			// through.
			global::Com.Soldetra.Walker.WalkerLayout.Direction p1 = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.Direction> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Walk (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for translation(int, float, float), cached on first use.
		/// </summary>
		static IntPtr id_translation_IFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='translation' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("translation", "(IFF)V", "GetTranslation_IFFHandler")]
		public virtual unsafe void Translation (int p0, float p1, float p2)
		{
			if (id_translation_IFF == IntPtr.Zero)
				id_translation_IFF = JNIEnv.GetMethodID (class_ref, "translation", "(IFF)V");
			try {
				// Same argument layout as Scale: an int first, then two floats.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_translation_IFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "translation", "(IFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for walk(float, Direction), cached on first use.
		/// </summary>
		static IntPtr id_walk_FLcom_soldetra_walker_WalkerLayout_Direction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout']/method[@name='walk' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='com.soldetra.walker.WalkerLayout.Direction']]"
		[Register ("walk", "(FLcom/soldetra/walker/WalkerLayout$Direction;)V", "GetWalk_FLcom_soldetra_walker_WalkerLayout_Direction_Handler")]
		public virtual unsafe void Walk (float p0, global::Com.Soldetra.Walker.WalkerLayout.Direction p1)
		{
			if (id_walk_FLcom_soldetra_walker_WalkerLayout_Direction_ == IntPtr.Zero)
				id_walk_FLcom_soldetra_walker_WalkerLayout_Direction_ = JNIEnv.GetMethodID (class_ref, "walk", "(FLcom/soldetra/walker/WalkerLayout$Direction;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The Direction goes as its Java handle; the float, for example 0.5f, goes in the
				// first slot as a plain value.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_walk_FLcom_soldetra_walker_WalkerLayout_Direction_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "walk", "(FLcom/soldetra/walker/WalkerLayout$Direction;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.AnimationType']"
		[Register("com/soldetra/walker/WalkerLayout$AnimationType", DoNotGenerateAcw=true)]
		public sealed partial class AnimationType : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID of the Java enum constant Curve. Only the ID is cached; the value itself is
			/// read on every access.
			/// </summary>
			static IntPtr Curve_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.AnimationType']/field[@name='Curve']"
			[Register("Curve")]
			public static global::Com.Soldetra.Walker.WalkerLayout.AnimationType Curve {
				get {
					if (Curve_jfieldId == IntPtr.Zero)
						Curve_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Curve", "Lcom/soldetra/walker/WalkerLayout$AnimationType;");
					// Each read gets a new local reference to the constant, and TransferLocalRef
					// lets GetObject release it after wrapping.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Curve_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.AnimationType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the Custom constant, fetched on its first read.
			/// </summary>
			static IntPtr Custom_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.AnimationType']/field[@name='Custom']"
			[Register("Custom")]
			public static global::Com.Soldetra.Walker.WalkerLayout.AnimationType Custom {
				get {
					if (Custom_jfieldId == IntPtr.Zero)
						Custom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Custom", "Lcom/soldetra/walker/WalkerLayout$AnimationType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Custom_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.AnimationType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the InOut constant; read the same way as Curve.
			/// </summary>
			static IntPtr InOut_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.AnimationType']/field[@name='InOut']"
			[Register("InOut")]
			public static global::Com.Soldetra.Walker.WalkerLayout.AnimationType InOut {
				get {
					if (InOut_jfieldId == IntPtr.Zero)
						InOut_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InOut", "Lcom/soldetra/walker/WalkerLayout$AnimationType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InOut_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.AnimationType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the Linear constant; each access reads the static field anew.
			/// </summary>
			static IntPtr Linear_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.AnimationType']/field[@name='Linear']"
			[Register("Linear")]
			public static global::Com.Soldetra.Walker.WalkerLayout.AnimationType Linear {
				get {
					if (Linear_jfieldId == IntPtr.Zero)
						Linear_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Linear", "Lcom/soldetra/walker/WalkerLayout$AnimationType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Linear_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.AnimationType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the Zoom constant, cached after the first lookup.
			/// </summary>
			static IntPtr Zoom_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.AnimationType']/field[@name='Zoom']"
			[Register("Zoom")]
			public static global::Com.Soldetra.Walker.WalkerLayout.AnimationType Zoom {
				get {
					if (Zoom_jfieldId == IntPtr.Zero)
						Zoom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Zoom", "Lcom/soldetra/walker/WalkerLayout$AnimationType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Zoom_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.AnimationType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// AnimationType keeps its own class cache, separate from WalkerLayout's, because its
			/// fields and methods belong to the nested Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/soldetra/walker/WalkerLayout$AnimationType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Both threshold members point at the enum class, which only has static members and
			/// wrapped instances.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AnimationType); }
			}

			/// <summary>
			/// Internal: instances come only from Java, through GetObject on constants or method
			/// results.
			/// </summary>
			internal AnimationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.AnimationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/soldetra/walker/WalkerLayout$AnimationType;", "")]
			public static unsafe global::Com.Soldetra.Walker.WalkerLayout.AnimationType ValueOf (string p0)
			{
				// ID for the static valueOf, cached on first use.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/soldetra/walker/WalkerLayout$AnimationType;");
				// The name is copied into a new Java string; the finally frees it whether valueOf
				// returns or throws. A name that matches no constant makes Java's valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Soldetra.Walker.WalkerLayout.AnimationType __ret = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.AnimationType>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.AnimationType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/soldetra/walker/WalkerLayout$AnimationType;", "")]
			public static unsafe global::Com.Soldetra.Walker.WalkerLayout.AnimationType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/soldetra/walker/WalkerLayout$AnimationType;");
				try {
					// values() returns a new Java array of all constants in declaration order,
					// copied into a managed array.
					return (global::Com.Soldetra.Walker.WalkerLayout.AnimationType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soldetra.Walker.WalkerLayout.AnimationType));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.CustomAnimationListener']"
		[global::Android.Runtime.Register ("com/soldetra/walker/WalkerLayout$CustomAnimationListener", "", "Com.Soldetra.Walker.WalkerLayout/ICustomAnimationListenerInvoker")]
		public partial interface ICustomAnimationListener : IJavaObject, IDisposable {


			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.CustomAnimationListener']/method[@name='animate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='com.soldetra.walker.WalkerLayout.Direction']]"
			[Register ("animate", "(IFLcom/soldetra/walker/WalkerLayout$Direction;)V", "GetAnimate_IFLcom_soldetra_walker_WalkerLayout_Direction_Handler:Com.Soldetra.Walker.WalkerLayout/ICustomAnimationListenerInvoker, WalkerBinding")]
			void Animate (int p0, float p1, global::Com.Soldetra.Walker.WalkerLayout.Direction p2);

			
		}
	
		/// <summary>
		/// Managed view of a Java object that implements CustomAnimationListener but has no managed
		/// peer; Animate calls go straight into that Java object.
		/// </summary>
		[Register("com/soldetra/walker/WalkerLayout$CustomAnimationListener", DoNotGenerateAcw=true)]
		internal class ICustomAnimationListenerInvoker : global::Java.Lang.Object, ICustomAnimationListener {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, so method IDs resolve
			/// against the class that actually implements animate.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static reference to the interface class, used only by Validate to check handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/soldetra/walker/WalkerLayout$CustomAnimationListener");

			/// <summary>
			/// Returns the per-instance class reference instead of a fixed class, unlike the bound
			/// class and enums above.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICustomAnimationListenerInvoker); }
			}

			/// <summary>
			/// Hides the base GetObject and returns the peer typed as the listener interface.
			/// </summary>
			public static new ICustomAnimationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICustomAnimationListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so a handle of the wrong Java
			/// type throws InvalidCastException, naming its actual class, before any wrapper
			/// exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.soldetra.walker.WalkerLayout.CustomAnimationListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once; zeroing it means a second Dispose skips
				// the delete.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				// The class reference is released before the base class disposes the object
				// handle.
				base.Dispose (disposing);
			}

			public ICustomAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it becomes a global one that lives as
				// long as the invoker, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the delegate for Java calls to animate on managed implementations of the
			/// interface.
			/// </summary>
			static Delegate cb_animate_IFLcom_soldetra_walker_WalkerLayout_Direction_;
#pragma warning disable 0169
			static Delegate GetAnimate_IFLcom_soldetra_walker_WalkerLayout_Direction_Handler ()
			{
				if (cb_animate_IFLcom_soldetra_walker_WalkerLayout_Direction_ == null)
					cb_animate_IFLcom_soldetra_walker_WalkerLayout_Direction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, IntPtr>) n_Animate_IFLcom_soldetra_walker_WalkerLayout_Direction_);
				return cb_animate_IFLcom_soldetra_walker_WalkerLayout_Direction_;
			}

			static void n_Animate_IFLcom_soldetra_walker_WalkerLayout_Direction_ (IntPtr jnienv, IntPtr native__this, int p0, float p1, IntPtr native_p2)
			{
				// Looks up the managed implementor and wraps the Direction argument, neither
				// taking ownership.
				global::Com.Soldetra.Walker.WalkerLayout.ICustomAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.ICustomAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Soldetra.Walker.WalkerLayout.Direction p2 = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.Direction> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the implementor's own Animate; for
				// ICustomAnimationListenerImplementor this raises its Handler.
				__this.Animate (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because class_ref differs between invokers, and so
			/// can the method ID.
			/// </summary>
			IntPtr id_animate_IFLcom_soldetra_walker_WalkerLayout_Direction_;
			public unsafe void Animate (int p0, float p1, global::Com.Soldetra.Walker.WalkerLayout.Direction p2)
			{
				// Resolved against this invoker's own class reference on its first call.
				if (id_animate_IFLcom_soldetra_walker_WalkerLayout_Direction_ == IntPtr.Zero)
					id_animate_IFLcom_soldetra_walker_WalkerLayout_Direction_ = JNIEnv.GetMethodID (class_ref, "animate", "(IFLcom/soldetra/walker/WalkerLayout$Direction;)V");
				// Argument order matches the Java signature: int, float, then the Direction
				// handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Called virtually on the handle, so the Java object's own animate runs.
				JNIEnv.CallVoidMethod (Handle, id_animate_IFLcom_soldetra_walker_WalkerLayout_Direction_, __args);
			}

		}
		
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.Direction']"
		[Register("com/soldetra/walker/WalkerLayout$Direction", DoNotGenerateAcw=true)]
		public sealed partial class Direction : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID of the Direction constant Left; the value is read fresh on every access.
			/// </summary>
			static IntPtr Left_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.Direction']/field[@name='Left']"
			[Register("Left")]
			public static global::Com.Soldetra.Walker.WalkerLayout.Direction Left {
				get {
					if (Left_jfieldId == IntPtr.Zero)
						Left_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Left", "Lcom/soldetra/walker/WalkerLayout$Direction;");
					// A new local reference on each read, released by GetObject through
					// TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Left_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.Direction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the None constant, cached on first read.
			/// </summary>
			static IntPtr None_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.Direction']/field[@name='None']"
			[Register("None")]
			public static global::Com.Soldetra.Walker.WalkerLayout.Direction None {
				get {
					if (None_jfieldId == IntPtr.Zero)
						None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/soldetra/walker/WalkerLayout$Direction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, None_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.Direction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the Right constant, cached on first read.
			/// </summary>
			static IntPtr Right_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.Direction']/field[@name='Right']"
			[Register("Right")]
			public static global::Com.Soldetra.Walker.WalkerLayout.Direction Right {
				get {
					if (Right_jfieldId == IntPtr.Zero)
						Right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Right", "Lcom/soldetra/walker/WalkerLayout$Direction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Right_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.Direction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Direction's own class cache, separate from WalkerLayout's and AnimationType's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/soldetra/walker/WalkerLayout$Direction", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold members point at the Direction enum class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Direction); }
			}

			/// <summary>
			/// Internal: Direction instances come only from Java constants or method results.
			/// </summary>
			internal Direction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.Direction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/soldetra/walker/WalkerLayout$Direction;", "")]
			public static unsafe global::Com.Soldetra.Walker.WalkerLayout.Direction ValueOf (string p0)
			{
				// ID for Direction's static valueOf, cached on first use.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/soldetra/walker/WalkerLayout$Direction;");
				// A new Java string for the name, freed in the finally; an unknown name makes
				// Java's valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Soldetra.Walker.WalkerLayout.Direction __ret = global::Java.Lang.Object.GetObject<global::Com.Soldetra.Walker.WalkerLayout.Direction>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soldetra.walker']/class[@name='WalkerLayout.Direction']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/soldetra/walker/WalkerLayout$Direction;", "")]
			public static unsafe global::Com.Soldetra.Walker.WalkerLayout.Direction[] Values ()
			{
				// ID for Direction's static values, cached on first use.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/soldetra/walker/WalkerLayout$Direction;");
				try {
					// Copies all Direction constants, in declaration order, into a new managed
					// array.
					return (global::Com.Soldetra.Walker.WalkerLayout.Direction[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Soldetra.Walker.WalkerLayout.Direction));
				} finally {
				}
			}

		}
		
	}
}

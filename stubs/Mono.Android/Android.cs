// Stand-in for the Android framework part of Xamarin.Android's Mono.Android assembly: the peers of
// the plain Java classes in stubs/java, with only the members that the binding and an app use.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App {

	/// <summary>
	/// Context here is a new Java Context made with its no-argument constructor when the class is
	/// first used, unlike Xamarin.Android, where Application.Context is the running app's own
	/// application context.
	/// </summary>
	public static class Application {
		/// <summary>
		/// The application's context, made on first use.
		/// </summary>
		public static Context Context { get; } = Java.Lang.Object.GetObject<Context> (JNIEnv.CreateInstance ("android/content/Context", "()V"), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Util {

	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	public interface IAttributeSet : IJavaObject {
	}
}

namespace Android.Graphics {

	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public class PointF : Java.Lang.Object {
		static IntPtr java_class_handle;

		protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public PointF () : this (JNIEnv.CreateInstance ("android/graphics/PointF", "()V"), JniHandleOwnership.TransferLocalRef) {}

		public PointF (float x, float y)
			: this (JNIEnv.CreateInstance ("android/graphics/PointF", "(FF)V", new JValue (x), new JValue (y)), JniHandleOwnership.TransferLocalRef) {}

		/// <summary>
		/// X and Y can only be read in this stub, unlike Xamarin.Android's PointF, whose X and Y
		/// can also be set.
		/// </summary>
		public float X {
			get { return JNIEnv.GetFloatField (Handle, JNIEnv.GetFieldID (JNIEnv.FindClass ("android/graphics/PointF", ref java_class_handle), "x", "F")); }
		}

		public float Y {
			get { return JNIEnv.GetFloatField (Handle, JNIEnv.GetFieldID (JNIEnv.FindClass ("android/graphics/PointF", ref java_class_handle), "y", "F")); }
		}
	}
}

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public unsafe class View : Java.Lang.Object {
		static IntPtr java_class_handle;

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public View (Context context)
			: this (JNIEnv.CreateInstance ("android/view/View", "(Landroid/content/Context;)V", new JValue (context)), JniHandleOwnership.TransferLocalRef) {}

		static IntPtr Method (string name, string signature)
		{
			return JNIEnv.GetMethodID (JNIEnv.FindClass ("android/view/View", ref java_class_handle), name, signature);
		}

		float GetFloat (string getter)
		{
			return JNIEnv.CallFloatMethod (Handle, Method (getter, "()F"));
		}

		void SetFloat (string setter, float value)
		{
			JValue arg = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, Method (setter, "(F)V"), &arg);
		}

		public float TranslationX {
			get { return GetFloat ("getTranslationX"); }
			set { SetFloat ("setTranslationX", value); }
		}

		public float TranslationY {
			get { return GetFloat ("getTranslationY"); }
			set { SetFloat ("setTranslationY", value); }
		}

		public float ScaleX {
			get { return GetFloat ("getScaleX"); }
			set { SetFloat ("setScaleX", value); }
		}

		public float ScaleY {
			get { return GetFloat ("getScaleY"); }
			set { SetFloat ("setScaleY", value); }
		}

		public float Alpha {
			get { return GetFloat ("getAlpha"); }
			set { SetFloat ("setAlpha", value); }
		}

		public Java.Lang.Object Tag {
			get { return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, Method ("getTag", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef); }
			set {
				JValue arg = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, Method ("setTag", "(Ljava/lang/Object;)V"), &arg);
			}
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract unsafe class ViewGroup : View {
		static IntPtr java_class_handle;

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr Method (string name, string signature)
		{
			return JNIEnv.GetMethodID (JNIEnv.FindClass ("android/view/ViewGroup", ref java_class_handle), name, signature);
		}

		public int ChildCount {
			get { return JNIEnv.CallIntMethod (Handle, Method ("getChildCount", "()I")); }
		}

		public View GetChildAt (int index)
		{
			JValue arg = new JValue (index);
			return GetObject<View> (JNIEnv.CallObjectMethod (Handle, Method ("getChildAt", "(I)Landroid/view/View;"), &arg), JniHandleOwnership.TransferLocalRef);
		}

		public void AddView (View child)
		{
			JValue arg = new JValue (child);
			JNIEnv.CallVoidMethod (Handle, Method ("addView", "(Landroid/view/View;)V"), &arg);
		}
	}
}

namespace Android.Widget {

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : Android.Views.ViewGroup {
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

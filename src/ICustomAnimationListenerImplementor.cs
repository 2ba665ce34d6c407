/*
 * Connects Java listener callbacks to a .NET event. An instance is a Java-visible object
 * implementing the layout's animation listener interface. Each Animate call from Java is raised on
 * Handler as a CustomAnimationEventArgs, with the stored sender. The CustomAnimation event
 * accessors create the instance, attach it, and ask whether it is empty.
 */
using Android.Runtime;
using System;

namespace Com.Soldetra.Walker
{
    public partial class WalkerLayout
    {
        [Register("mono/com/soldetra/walker/WalkerLayout_CustomAnimationListenerImplementor")]
        internal sealed class ICustomAnimationListenerImplementor
            : Java.Lang.Object, WalkerLayout.ICustomAnimationListener
        {
            /// <summary>
            /// Reported as the sender of every raised event; the layout passes itself when it
            /// creates the implementor.
            /// </summary>
            object sender;

            public ICustomAnimationListenerImplementor(object sender)
                : base(
                    Android.Runtime.JNIEnv.StartCreateInstance("mono/com/soldetra/walker/WalkerLayout_CustomAnimationListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // StartCreateInstance only allocated the Java object; this runs its no-argument
                // constructor, and the handle is not fully usable before it.
                Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");

                this.sender = sender;
            }

            void Com.Soldetra.Walker.WalkerLayout.ICustomAnimationListener.Animate(int p0, float p1, Com.Soldetra.Walker.WalkerLayout.Direction p2)
            {
                // Handler is read once into a local, so a handler removed on another thread
                // between the null check and the call cannot cause a null invocation.
                var __h = Handler;
                if (__h != null)
                    __h(sender, new WalkerLayout.CustomAnimationEventArgs(p0, p1, p2));
            }

            internal static bool __IsEmpty(ICustomAnimationListenerImplementor value)
            {
                // Event removal asks this after each removal, so the listener is detached from the
                // layout only once no handler is left.
                return value.Handler == null;
            }

            public EventHandler<Com.Soldetra.Walker.WalkerLayout.CustomAnimationEventArgs> Handler;
        }
    }
}

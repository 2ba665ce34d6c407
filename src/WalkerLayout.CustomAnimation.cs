/*
 * Exposes the Java custom-animation listener as the .NET CustomAnimation event. Adding a handler
 * goes through EventHelper, which reuses the implementor held by the weak reference or creates one
 * with the factory and attaches it through CustomAnimationListener. Removing a handler takes it
 * off the implementor; once __IsEmpty reports no handlers, the listener is cleared by setting that
 * property to null. CustomAnimationEventArgs carries the three values of each Animate call to the
 * handlers.
 */
using System;

namespace Com.Soldetra.Walker
{
    public partial class WalkerLayout
    {
        /// <summary>
        /// Held weakly, so this field alone does not keep the implementor alive; add and remove
        /// share it so all handlers collect on one implementor.
        /// </summary>
        WeakReference weak_implementor___SetCustomAnimationListener;

        public event EventHandler<CustomAnimationEventArgs> CustomAnimation
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<ICustomAnimationListener, ICustomAnimationListenerImplementor>(
                    ref weak_implementor___SetCustomAnimationListener,
                    __CreateICustomAnimationListenerImplementor,
                    AttachCustomAnimationListener,
                    __h => __h.Handler += value);
            }
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<ICustomAnimationListener, ICustomAnimationListenerImplementor>(
                    ref weak_implementor___SetCustomAnimationListener,
                    ICustomAnimationListenerImplementor.__IsEmpty,
                    DetachCustomAnimationListener,
                    __h => __h.Handler -= value);
            }
        }

        private ICustomAnimationListenerImplementor __CreateICustomAnimationListenerImplementor()
        {
            return new ICustomAnimationListenerImplementor(this);
        }

        private void AttachCustomAnimationListener(ICustomAnimationListener __v)
        {
            // Makes the implementor the Java layout's listener through the bound property setter,
            // which calls setCustomAnimationListener.
            CustomAnimationListener = __v;
        }

        private void DetachCustomAnimationListener(ICustomAnimationListener __v)
        {
            // Reached only after the last handler is removed; it passes null to the Java setter
            // whatever listener is set at that moment.
            CustomAnimationListener = null;
        }

        public class CustomAnimationEventArgs : EventArgs
        {
            /// <summary>
            /// The three values are kept exactly as Animate received them and are exposed read-only
            /// as P0, P1 and P2.
            /// </summary>
            private int p0;
            private float p1;
            private Direction p2;

            public CustomAnimationEventArgs(int p0, float p1, Direction p2)
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }

            public int P0 { get { return this.p0; } }
            public float P1 { get { return this.p1; } }
            public Direction P2 { get { return this.p2; } }
        }
    }
}

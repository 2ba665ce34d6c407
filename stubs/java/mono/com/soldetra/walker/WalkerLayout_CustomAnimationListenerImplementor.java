// Stand-in for the Java wrapper that Xamarin.Android's build generates for the binding's
// ICustomAnimationListenerImplementor: each listener call goes on to a native method, which the
// Mono.Android stand-in registers when the implementor's first peer is made.
package mono.com.soldetra.walker;

import com.soldetra.walker.WalkerLayout;

public class WalkerLayout_CustomAnimationListenerImplementor implements WalkerLayout.CustomAnimationListener {
	public void animate (int p0, float p1, WalkerLayout.Direction p2) {
		n_animate (p0, p1, p2);
	}

	private native void n_animate (int p0, float p1, WalkerLayout.Direction p2);
}

// Stand-in for the Android framework's android.widget.RelativeLayout: a ViewGroup with the three
// constructors that layouts inherit; nothing is laid out.
package android.widget;

import android.content.Context;
import android.util.AttributeSet;
import android.view.ViewGroup;

public class RelativeLayout extends ViewGroup {
	public RelativeLayout (Context context) {
		super (context);
	}

	public RelativeLayout (Context context, AttributeSet attrs) {
		super (context);
	}

	public RelativeLayout (Context context, AttributeSet attrs, int defStyleAttr) {
		super (context);
	}
}

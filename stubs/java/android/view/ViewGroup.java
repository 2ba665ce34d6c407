// Stand-in for the Android framework's android.view.ViewGroup: a View that keeps its children in the
// order they were added.
package android.view;

import android.content.Context;
import java.util.ArrayList;
import java.util.List;

public class ViewGroup extends View {
	private final List<View> children = new ArrayList<> ();

	public ViewGroup (Context context) {
		super (context);
	}

	public void addView (View child) {
		children.add (child);
	}

	public int getChildCount () {
		return children.size ();
	}

	public View getChildAt (int index) {
		return children.get (index);
	}
}

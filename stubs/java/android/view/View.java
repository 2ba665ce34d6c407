// Stand-in for the Android framework's android.view.View: it keeps the translation, scale, alpha and
// tag that the layout sets and an app reads back; nothing is drawn.
package android.view;

import android.content.Context;

public class View {
	private float translationX;
	private float translationY;
	private float scaleX = 1;
	private float scaleY = 1;
	private float alpha = 1;
	private Object tag;

	public View (Context context) {
	}

	public float getTranslationX () {
		return translationX;
	}

	public void setTranslationX (float translationX) {
		this.translationX = translationX;
	}

	public float getTranslationY () {
		return translationY;
	}

	public void setTranslationY (float translationY) {
		this.translationY = translationY;
	}

	public float getScaleX () {
		return scaleX;
	}

	public void setScaleX (float scaleX) {
		this.scaleX = scaleX;
	}

	public float getScaleY () {
		return scaleY;
	}

	public void setScaleY (float scaleY) {
		this.scaleY = scaleY;
	}

	public float getAlpha () {
		return alpha;
	}

	public void setAlpha (float alpha) {
		this.alpha = alpha;
	}

	public Object getTag () {
		return tag;
	}

	public void setTag (Object tag) {
		this.tag = tag;
	}
}

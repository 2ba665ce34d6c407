package com.soldetra.walker;

import android.content.Context;
import android.graphics.PointF;
import android.util.AttributeSet;
import android.view.View;
import android.widget.RelativeLayout;
import java.util.ArrayList;
import java.util.List;

/**
 * A RelativeLayout whose children walk (move, zoom or fade, each at its own speed) while the page
 * behind them is swiped.
 */
public class WalkerLayout extends RelativeLayout {
	public enum AnimationType { Linear, Curve, InOut, Zoom, Custom }

	public enum Direction { Left, Right, None }

	public interface CustomAnimationListener {
		void animate (int childIndex, float offset, Direction direction);
	}

	private PointF speed = new PointF (0, 0);
	private PointF speedVariance = new PointF (0, 0);
	private PointF[] childSpeeds;
	private AnimationType animationType = AnimationType.Linear;
	private boolean enableAlphaAnimation;
	private List<String> ignoredViewTags = new ArrayList<> ();
	private CustomAnimationListener customAnimationListener;

	public WalkerLayout (Context context) {
		super (context);
	}

	public WalkerLayout (Context context, AttributeSet attrs) {
		super (context, attrs);
	}

	public WalkerLayout (Context context, AttributeSet attrs, int defStyleAttr) {
		super (context, attrs, defStyleAttr);
	}

	public PointF getSpeed () {
		return speed;
	}

	public void setSpeed (PointF speed) {
		this.speed = speed;
	}

	public PointF getSpeedVariance () {
		return speedVariance;
	}

	public void setSpeedVariance (PointF speedVariance) {
		this.speedVariance = speedVariance;
	}

	public PointF[] getChildSpeeds () {
		return childSpeeds;
	}

	public void setChildSpeeds (PointF[] childSpeeds) {
		this.childSpeeds = childSpeeds;
	}

	public AnimationType getAnimationType () {
		return animationType;
	}

	public void setAnimationType (AnimationType animationType) {
		this.animationType = animationType;
	}

	public boolean isEnableAlphaAnimation () {
		return enableAlphaAnimation;
	}

	public void setEnableAlphaAnimation (boolean enableAlphaAnimation) {
		this.enableAlphaAnimation = enableAlphaAnimation;
	}

	public List<String> getIgnoredViewTags () {
		return ignoredViewTags;
	}

	public void setIgnoredViewTags (List<String> ignoredViewTags) {
		this.ignoredViewTags = ignoredViewTags;
	}

	public CustomAnimationListener getCustomAnimationListener () {
		return customAnimationListener;
	}

	public void setCustomAnimationListener (CustomAnimationListener customAnimationListener) {
		this.customAnimationListener = customAnimationListener;
	}

	/** Gives child i the speed speed + i × speedVariance. */
	public void setup () {
		childSpeeds = new PointF [getChildCount ()];
		for (int i = 0; i < childSpeeds.length; i++)
			childSpeeds [i] = new PointF (speed.x + i * speedVariance.x, speed.y + i * speedVariance.y);
	}

	/** Moves every child that has a speed and is not ignored; offset is the swipe's progress, 0 to 1. */
	public void walk (float offset, Direction direction) {
		if (childSpeeds == null)
			setup ();
		float sign = direction == Direction.Left ? -1 : direction == Direction.Right ? 1 : 0;
		for (int i = 0; i < getChildCount () && i < childSpeeds.length; i++) {
			PointF s = childSpeeds [i];
			View child = getChildAt (i);
			if (s == null || ignoredViewTags.contains (child.getTag ()))
				continue;
			switch (animationType) {
			case Zoom:
				scale (i, 1 + sign * offset * s.x, 1 + sign * offset * s.y);
				break;
			case Custom:
				if (customAnimationListener != null)
					customAnimationListener.animate (i, offset, direction);
				break;
			default:
				float f = animationType == AnimationType.Curve ? offset * offset
					: animationType == AnimationType.InOut ? (float) Math.sin (Math.PI * offset) : offset;
				translation (i, sign * f * s.x, sign * f * s.y);
			}
			if (enableAlphaAnimation)
				child.setAlpha (1 - offset);
		}
	}

	public void translation (int childIndex, float x, float y) {
		View child = getChildAt (childIndex);
		child.setTranslationX (x);
		child.setTranslationY (y);
	}

	public void scale (int childIndex, float x, float y) {
		View child = getChildAt (childIndex);
		child.setScaleX (x);
		child.setScaleY (y);
	}
}

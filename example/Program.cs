// Does the host app's part: builds a WalkerLayout with three children and walks it as a swipe to
// the left would, printing what each step did to the children. The argument names the animation
// type (Linear when none is given).
using System;
using Android.App;
using Android.Graphics;
using Android.Views;
using Com.Soldetra.Walker;

var layout = new WalkerLayout (Application.Context);
for (int i = 0; i < 3; i++)
	layout.AddView (new View (Application.Context));
layout.GetChildAt (2).Tag = "logo";
layout.IgnoredViewTags = new [] { "logo" };
layout.Speed = new PointF (120, 0);
layout.SpeedVariance = new PointF (40, 10);
layout.EnableAlphaAnimation = true;

try {
	layout.SetAnimationType (WalkerLayout.AnimationType.ValueOf (args.Length > 0 ? args [0] : "Linear"));
} catch (Java.Lang.Throwable e) {
	Console.Error.WriteLine (e.Message);
	return 1;
}
if (layout.GetAnimationType () == WalkerLayout.AnimationType.Custom)
	layout.CustomAnimation += (sender, e) => {
		Console.WriteLine ($"  animate: child {e.P0}, offset {e.P1}, direction {e.P2}");
		layout.Translation (e.P0, -100 * e.P1, 0);
	};
layout.Setup ();

foreach (float offset in new [] { 0f, 0.5f, 1f }) {
	layout.Walk (offset, WalkerLayout.Direction.Left);
	Console.WriteLine ($"offset {offset}:");
	for (int i = 0; i < layout.ChildCount; i++) {
		View child = layout.GetChildAt (i);
		Console.WriteLine ($"  child {i}: translation ({child.TranslationX}, {child.TranslationY}), scale ({child.ScaleX}, {child.ScaleY}), alpha {child.Alpha}");
	}
}
return 0;

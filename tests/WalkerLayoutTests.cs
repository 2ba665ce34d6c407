/*
 * Tests the WalkerLayout binding end to end: each test builds a layout, mostly through NewLayout
 * with three children, speed (10, 2) and variance (5, 1), then calls Setup, Walk, Translation or
 * Scale and reads the children's translation, scale and alpha back through their View peers. The
 * expected numbers pin down the Java side's rules: child i gets speed plus i times variance, Walk
 * moves against the swipe for Left, with it for Right and not at all for None, and Walk runs Setup
 * itself when no speeds exist yet. Other tests check the Java enums, peers shared across threads
 * and a managed subclass.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Com.Soldetra.Walker;
using Xunit;

namespace WalkerBinding.Tests {

	public class WalkerLayoutTests {
		/// <summary>
		/// A layout with three child Views, speed (10, 2) and variance (5, 1).
		/// </summary>
		internal static WalkerLayout NewLayout (WalkerLayout.AnimationType type)
		{
			var layout = new WalkerLayout (Application.Context);
			for (int i = 0; i < 3; i++)
				layout.AddView (new View (Application.Context));
			layout.Speed = new PointF (10, 2);
			layout.SpeedVariance = new PointF (5, 1);
			layout.SetAnimationType (type);
			return layout;
		}

		static void AssertTranslation (View view, float x, float y)
		{
			// Compares to four decimal places, so float rounding in the products that come back
			// from Java does not fail the test.
			Assert.Equal (x, view.TranslationX, 4);
			Assert.Equal (y, view.TranslationY, 4);
		}

		[Fact]
		public void SetupGivesEachChildSpeedPlusIndexTimesVariance ()
		{
			WalkerLayout layout = NewLayout (WalkerLayout.AnimationType.Linear);
			// Before Setup no speeds exist, so the getter is expected to give null rather than an
			// empty array.
			Assert.Null (layout.GetChildSpeeds ());

			layout.Setup ();

			PointF[] speeds = layout.GetChildSpeeds ();
			// Child 1 gets (10 + 1·5, 2 + 1·1) = (15, 3) and child 2 gets (10 + 2·5, 2 + 2·1) =
			// (20, 4).
			Assert.Equal (new [] { (10f, 2f), (15f, 3f), (20f, 4f) }, speeds.Select (s => (s.X, s.Y)));
		}

		[Fact]
		public void LinearWalkMovesAgainstTheSwipeAndNoneRests ()
		{
			WalkerLayout layout = NewLayout (WalkerLayout.AnimationType.Linear);
			layout.Setup ();

			// Halfway through a left swipe, child 0 moves by -(10, 2)·0.5 = (-5, -1) and child 2
			// by -(20, 4)·0.5 = (-10, -2).
			layout.Walk (0.5f, WalkerLayout.Direction.Left);
			AssertTranslation (layout.GetChildAt (0), -5, -1);
			AssertTranslation (layout.GetChildAt (2), -10, -2);

			// A right swipe moves along the child's speed: child 1 goes to (15, 3)·0.5 = (7.5,
			// 1.5).
			layout.Walk (0.5f, WalkerLayout.Direction.Right);
			AssertTranslation (layout.GetChildAt (1), 7.5f, 1.5f);

			// Direction None is expected to put the child back at (0, 0), not leave it where the
			// last walk put it.
			layout.Walk (0.5f, WalkerLayout.Direction.None);
			AssertTranslation (layout.GetChildAt (1), 0, 0);
		}

		[Fact]
		public void WalkWithoutSetupRunsSetupFirst ()
		{
			WalkerLayout layout = NewLayout (WalkerLayout.AnimationType.Linear);

			// No Setup call here: Walk is expected to fill the speeds itself, so child 2 reaches
			// its full (20, 4) at offset 1.
			layout.Walk (1, WalkerLayout.Direction.Right);

			Assert.Equal (3, layout.GetChildSpeeds ().Length);
			AssertTranslation (layout.GetChildAt (2), 20, 4);
		}

		[Fact]
		public void CurveInOutAndZoomShapeTheWalk ()
		{
			WalkerLayout curve = NewLayout (WalkerLayout.AnimationType.Curve);
			// Curve is expected to give child 0 half the linear move at this offset, (2.5, 0.5)
			// against (5, 1), while InOut below gives the full speed (10, 2) already at the
			// halfway point.
			curve.Walk (0.5f, WalkerLayout.Direction.Right);
			AssertTranslation (curve.GetChildAt (0), 2.5f, 0.5f);

			WalkerLayout inOut = NewLayout (WalkerLayout.AnimationType.InOut);
			inOut.Walk (0.5f, WalkerLayout.Direction.Right);
			AssertTranslation (inOut.GetChildAt (0), 10, 2);

			WalkerLayout zoom = NewLayout (WalkerLayout.AnimationType.Zoom);
			// Zoom is expected to change only the scale, to (-4, 0) for child 0, and leave
			// translation at zero; the last check needs GetAnimationType to return the very peer
			// held by the static Zoom field.
			zoom.Walk (0.5f, WalkerLayout.Direction.Left);
			View child = zoom.GetChildAt (0);
			Assert.Equal (-4, child.ScaleX, 4);
			Assert.Equal (0, child.ScaleY, 4);
			AssertTranslation (child, 0, 0);
			Assert.Same (WalkerLayout.AnimationType.Zoom, zoom.GetAnimationType ());
		}

		[Fact]
		public void AlphaAnimationFadesOnlyWhenOn ()
		{
			WalkerLayout layout = NewLayout (WalkerLayout.AnimationType.Linear);
			// Alpha stays at 1 while the flag is off; once it is on, the same walk of 0.25 fades
			// child 0 to 0.75.
			layout.Walk (0.25f, WalkerLayout.Direction.Left);
			Assert.Equal (1, layout.GetChildAt (0).Alpha);

			layout.EnableAlphaAnimation = true;
			Assert.True (layout.EnableAlphaAnimation);
			layout.Walk (0.25f, WalkerLayout.Direction.Left);
			Assert.Equal (0.75f, layout.GetChildAt (0).Alpha);
		}

		[Fact]
		public void ChildWithAnIgnoredTagIsLeftAsItWas ()
		{
			WalkerLayout layout = NewLayout (WalkerLayout.AnimationType.Linear);
			layout.EnableAlphaAnimation = true;
			layout.GetChildAt (1).Tag = "logo";
			// A child matching any tag in the list is skipped, so child 1, tagged "logo", keeps
			// translation (0, 0) and alpha 1 while child 2 still moves the full -(20, 4).
			layout.IgnoredViewTags = new [] { "title", "logo" };

			layout.Walk (1, WalkerLayout.Direction.Left);

			Assert.Equal (new [] { "title", "logo" }, layout.IgnoredViewTags);
			Assert.Equal ("logo", layout.GetChildAt (1).Tag.ToString ());
			AssertTranslation (layout.GetChildAt (1), 0, 0);
			Assert.Equal (1, layout.GetChildAt (1).Alpha);
			AssertTranslation (layout.GetChildAt (2), -20, -4);
		}

		[Fact]
		public void WalkUsesTheSpeedsGivenAndLeavesChildrenPastTheirEnd ()
		{
			WalkerLayout layout = NewLayout (WalkerLayout.AnimationType.Linear);
			// Only two speeds are given for three children; the third is expected to stay at (0,
			// 0), and Walk keeps these speeds instead of running Setup over them.
			layout.SetChildSpeeds (new [] { new PointF (100, 0), new PointF (0, 50) });

			layout.Walk (1, WalkerLayout.Direction.Right);

			AssertTranslation (layout.GetChildAt (0), 100, 0);
			AssertTranslation (layout.GetChildAt (1), 0, 50);
			AssertTranslation (layout.GetChildAt (2), 0, 0);
		}

		[Fact]
		public void TranslationAndScaleSetOneChild ()
		{
			// Built with the three-argument constructor and a null attribute set; Translation and
			// Scale act on one child by index without any Setup call.
			var layout = new WalkerLayout (Application.Context, null, 0);
			var child = new View (Application.Context);
			layout.AddView (new View (Application.Context));
			layout.AddView (child);

			layout.Translation (1, 3, -4);
			layout.Scale (1, 2, 0.5f);

			// This needs GetChildAt to hand back the peer made above, found in the peer table, not
			// a new wrapper.
			Assert.Same (child, layout.GetChildAt (1));
			AssertTranslation (child, 3, -4);
			Assert.Equal ((2f, 0.5f), (child.ScaleX, child.ScaleY));
			AssertTranslation (layout.GetChildAt (0), 0, 0);
		}

		[Fact]
		public void EnumsComeFromJava ()
		{
			// Names and order are those of the Java enum constants; ValueOf with an unknown name
			// surfaces as Java.Lang.Throwable whose message holds that name.
			Assert.Equal (new [] { "Linear", "Curve", "InOut", "Zoom", "Custom" }, WalkerLayout.AnimationType.Values ().Select (t => t.ToString ()));
			Assert.Equal (new [] { WalkerLayout.Direction.Left, WalkerLayout.Direction.Right, WalkerLayout.Direction.None }, WalkerLayout.Direction.Values ());
			Assert.Same (WalkerLayout.AnimationType.Zoom, WalkerLayout.AnimationType.ValueOf ("Zoom"));

			var error = Assert.Throws<Java.Lang.Throwable> (() => WalkerLayout.AnimationType.ValueOf ("Bounce"));
			Assert.Contains ("Bounce", error.Message);
		}

		[Fact]
		public void PeersAreSharedAcrossThreads ()
		{
			var seen = new object [16];
			// Sixteen layouts are built and read in parallel; every thread must get the one peer
			// that stands for the Java Curve constant, which rests on the locked lookup in
			// GetObject.
			Parallel.For (0, seen.Length, i => seen [i] = NewLayout (WalkerLayout.AnimationType.Curve).GetAnimationType ());

			Assert.All (seen, type => Assert.Same (WalkerLayout.AnimationType.Curve, type));
		}

		/// <summary>
		/// A managed subclass with no Register attribute of its own, built through the (Context,
		/// IAttributeSet) constructor with a null attribute set.
		/// </summary>
		class SlowWalker : WalkerLayout {
			public SlowWalker (Context context, IAttributeSet attrs) : base (context, attrs) {}
		}

		[Fact]
		public void SubclassIsCreatedAndWalked ()
		{
			var layout = new SlowWalker (Application.Context, null);
			layout.AddView (new View (Application.Context));
			layout.Speed = new PointF (8, 0);

			// No Setup, variance or animation type is set, so Linear is expected as the default
			// and child 0 moves -(8, 0)·0.5 = (-4, 0).
			layout.Walk (0.5f, WalkerLayout.Direction.Left);

			AssertTranslation (layout.GetChildAt (0), -4, 0);
			Assert.Same (WalkerLayout.AnimationType.Linear, layout.GetAnimationType ());
		}
	}
}

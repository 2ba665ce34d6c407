/*
 * Checks WalkerLayout's CustomAnimation event when Walk runs with the Custom animation type. It
 * covers which children raise the event, what sender and arguments it carries, and how adding and
 * removing handlers sets and clears CustomAnimationListener. It also checks that an exception
 * thrown in a handler reaches the code that called Walk.
 */
using System.Collections.Generic;
using Com.Soldetra.Walker;
using Xunit;

namespace WalkerBinding.Tests {

	public class CustomAnimationTests {
		/// <summary>
		/// Tags child 1 as "logo" and lists that tag in IgnoredViewTags, so every test below
		/// expects Walk to raise events only for children 0 and 2.
		/// </summary>
		static WalkerLayout NewLayout ()
		{
			WalkerLayout layout = WalkerLayoutTests.NewLayout (WalkerLayout.AnimationType.Custom);
			layout.GetChildAt (1).Tag = "logo";
			layout.IgnoredViewTags = new [] { "logo" };
			return layout;
		}

		[Fact]
		public void WalkRaisesTheEventForEachWalkedChild ()
		{
			WalkerLayout layout = NewLayout ();
			var senders = new List<object> ();
			var received = new List<WalkerLayout.CustomAnimationEventArgs> ();
			layout.CustomAnimation += (sender, e) => {
				senders.Add (sender);
				received.Add (e);
			};

			layout.Walk (0.25f, WalkerLayout.Direction.Left);

			// Child 1 is passed over for its ignored tag, so P0 is 0 and then 2.
			Assert.Equal (new [] { 0, 2 }, received.ConvertAll (e => e.P0));
			Assert.All (senders, sender => Assert.Same (layout, sender));
			Assert.All (received, e => {
				Assert.Equal (0.25f, e.P1);
				Assert.Same (WalkerLayout.Direction.Left, e.P2);
			});
		}

		[Fact]
		public void RemovingTheLastHandlerClearsTheListener ()
		{
			WalkerLayout layout = NewLayout ();
			int first = 0, second = 0;
			System.EventHandler<WalkerLayout.CustomAnimationEventArgs> one = (sender, e) => first++;
			System.EventHandler<WalkerLayout.CustomAnimationEventArgs> two = (sender, e) => second++;
			layout.CustomAnimation += one;
			layout.CustomAnimation += two;
			Assert.NotNull (layout.CustomAnimationListener);

			layout.CustomAnimation -= one;
			Assert.NotNull (layout.CustomAnimationListener);
			layout.Walk (0.5f, WalkerLayout.Direction.Right);
			// Handler one is gone, and handler two ran once for each of the two walked children,
			// giving (0, 2).
			Assert.Equal ((0, 2), (first, second));

			layout.CustomAnimation -= two;
			Assert.Null (layout.CustomAnimationListener);
			layout.Walk (0.5f, WalkerLayout.Direction.Right);
			// The counts stay at (0, 2) because no listener is left for Walk to call.
			Assert.Equal ((0, 2), (first, second));
		}

		[Fact]
		public void HandlerCanMoveTheChild ()
		{
			WalkerLayout layout = NewLayout ();
			layout.CustomAnimation += (sender, e) => layout.Translation (e.P0, e.P1 * 100, 0);

			layout.Walk (0.25f, WalkerLayout.Direction.Left);

			// The handler passed P1 * 100 = 0.25 * 100 = 25 for child 2, so child 2's TranslationX
			// is expected to be 25, and the ignored child 1 stays at 0.
			Assert.Equal (25, layout.GetChildAt (2).TranslationX);
			Assert.Equal (0, layout.GetChildAt (1).TranslationX);
		}

		[Fact]
		public void HandlerExceptionReachesTheCallerOfWalk ()
		{
			WalkerLayout layout = NewLayout ();
			layout.CustomAnimation += (sender, e) => throw new System.InvalidOperationException ("stopped at " + e.P0);

			// Assert.Throws matches the exact type, so this passes only while the error comes back
			// as a plain Java.Lang.Throwable. Its message must still hold the handler's text for
			// the first walked child, index 0.
			var error = Assert.Throws<Java.Lang.Throwable> (() => layout.Walk (0.25f, WalkerLayout.Direction.Left));
			Assert.Contains ("stopped at 0", error.Message);
		}
	}
}

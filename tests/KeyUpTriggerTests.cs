/*
 * Checks the key-up trigger by counting its ShowExpose and HideExpose events while driving its key
 * handlers and expose state directly.
 */
using System.Windows.Forms;
using Xunit;

namespace GlobalTriggers.Tests
{
	public class KeyUpTriggerTests
	{
		[Fact]
		public void KeyReleasedTogglesExposeByState()
		{
			KeyUpTrigger trigger = new KeyUpTrigger();
			int shown = 0, hidden = 0;
			trigger.ShowExpose += delegate { shown++; };
			trigger.HideExpose += delegate { hidden++; };

			// A fresh trigger answers an F9 release with ShowExpose, so F9 is its starting key.
			trigger.OnKeyUp(new KeyEventArgs(Keys.F9));
			Assert.Equal(1, shown);

			trigger.ExposeState = ExposeState.Exposing;
			trigger.OnKeyUp(new KeyEventArgs(Keys.F9));
			Assert.Equal(1, hidden);

			// The Numbers state, an unmatched key and a key press leave both counts unchanged.
			trigger.ExposeState = ExposeState.Numbers;
			trigger.OnKeyUp(new KeyEventArgs(Keys.F9));
			trigger.ExposeState = ExposeState.Idle;
			trigger.OnKeyUp(new KeyEventArgs(Keys.F8));
			trigger.OnKeyDown(new KeyEventArgs(Keys.F9));
			Assert.Equal(1, shown);
			Assert.Equal(1, hidden);
		}

		[Fact]
		public void ChosenKeyFiresInsteadOfF9()
		{
			KeyUpTrigger trigger = new KeyUpTrigger();
			int shown = 0;
			trigger.ShowExpose += delegate { shown++; };

			trigger.Key = Keys.F2;
			trigger.OnKeyUp(new KeyEventArgs(Keys.F9));
			Assert.Equal(0, shown);
			trigger.OnKeyUp(new KeyEventArgs(Keys.F2));
			Assert.Equal(1, shown);
			Assert.Equal("Keyboard trigger : F2", trigger.Description);

			// Modifier flags are part of the key, so the event must carry the same combination to
			// fire.
			trigger.Key = Keys.F2 | Keys.Control;
			trigger.OnKeyUp(new KeyEventArgs(Keys.F2 | Keys.Control));
			Assert.Equal(2, shown);
		}
	}
}

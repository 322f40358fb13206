using Microsoft.Xna.Framework;
using Xunit;
using static IceCream.VirtualGamePad;

namespace IceCream.Tests
{
    public class MenuTests : GameTest
    {
        public MenuTests(GameFixture game) : base(game) { }

        [Fact]
        public void CursorMovesAndControlsPagesTurnBackToMenu()
        {
            game.ToMenu();
            Assert.Equal(PlayerIndex.One, game.Get<PlayerIndex>("index"));
            game.Point(1);
            game.Tap(Button.DPadDown);
            Assert.Equal(2, game.Get<int>("flip"));
            Move(Axis.LeftY, 1);
            game.Frames(3);
            Move(Axis.LeftY, 0);
            game.Frames(3);
            Assert.Equal(1, game.Get<int>("flip"));
            // Up from the first entry wraps to the last.
            game.Tap(Button.DPadUp);
            Assert.Equal(5, game.Get<int>("flip"));

            game.Pick(4);
            Assert.Equal("instructions", game.Phase);
            Assert.Equal(1, game.Get<int>("flip"));
            game.Tap(Button.A);
            Assert.Equal(2, game.Get<int>("flip"));
            game.Tap(Button.A);
            Assert.Equal(3, game.Get<int>("flip"));
            game.Tap(Button.A);
            Assert.Equal("menu", game.Phase);
            // Start held as A is let go turns two pages at once, past the last.
            game.Pick(4);
            game.Set("flip", 3);
            Hold(Button.A, true);
            game.Frames(3);
            game.Do(() => { Hold(Button.Start, true); Hold(Button.A, false); });
            game.UntilPhase("menu", 100);
            Hold(Button.Start, false);

            // Back on the trial menu returns to the start screen.
            game.Tap(Button.Back);
            Assert.Equal("start", game.Phase);
        }
    }
}

using System;
using Xunit;
using static IceCream.VirtualGamePad;

namespace IceCream.Tests
{
    /// <summary>
    /// A test of the shared game. Should a test fail midway, it lets go of the controller and puts
    /// the game back at the start screen, so that the next test does not fail with it.
    /// </summary>
    [Collection("game")]
    public abstract class GameTest : IDisposable
    {
        protected readonly GameFixture game;
        protected GameTest(GameFixture game) { this.game = game; }

        public void Dispose()
        {
            if (game.Phase == "start")
                return;
            foreach (Button button in Enum.GetValues(typeof(Button)))
                Hold(button, false);
            for (var axis = Axis.LeftX; axis <= Axis.RightTrigger; axis++)
                Move(axis, 0);
            game.Set("gamephase", "start");
            // A step that ran past its end leaves flip far outside the menu's entries.
            game.Set("flip", 1);
        }
    }
}

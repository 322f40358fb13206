/*
 * Drives the shared game through its story with the fixture's controller helpers, and checks
 * private Game1 fields read by reflection. It covers the intro captions, cutscenes and READY halt,
 * pausing and speed, winning an hour, continuing after game over, and the tutorial. Waits count
 * updates, not time, and each test ends back at the start screen.
 */
using Xunit;
using static IceCream.VirtualGamePad;

namespace IceCream.Tests
{
    public class HourTests : GameTest
    {
        public HourTests(GameFixture game) : base(game) { }

        [Fact]
        public void StoryCaptionsAdvanceWithAIntoHourOne()
        {
            game.ToMenu();
            game.Pick(1);
            game.UntilPhase("intro");
            // A fresh story begins with three continues; later tests watch this count rise and
            // fall.
            Assert.Equal(3, game.Get<int>("continues"));
            int taps = 0;
            while (game.Phase == "intro")
            {
                // flip numbers the caption on screen, so each A release should step it by exactly
                // one, starting from 1.
                Assert.Equal(++taps, game.Get<int>("flip"));
                game.Tap(Button.A);
            }
            Assert.Equal(24, taps);
            Assert.Equal("cutscenes", game.Phase);
            while (game.Phase == "cutscenes")
                game.Tap(Button.A);
            Assert.Equal("game", game.Phase);
            Assert.Equal(1, game.Get<int>("level"));
            Assert.Equal(100, game.Get<int>("quota"));
            // READY holds play, then GO lets the clock run.
            Assert.True(game.Get<bool>("gamehalt"));
            // While gamehalt holds, the clock stays at this value; once it lifts, second is
            // expected to drop, so it counts down.
            int second = game.Get<int>("second");
            game.Frames(10);
            Assert.Equal(second, game.Get<int>("second"));
            game.Until(() => !game.Get<bool>("gamehalt"));
            game.Frames(10);
            Assert.True(game.Get<int>("second") < second);
            game.LeaveToStart();
        }

        [Fact]
        public void ExtraStepsOnTheLastFrameOfTheMenuOrACaptionStillLeadOn()
        {
            // Down during the Story transition steps it on too, past its end on the last frame.
            game.ToMenu();
            game.Pick(1);
            // Down is held from the update where flip reads 30 and let go only once the intro has
            // begun.
            game.HoldAt(30, Button.DPadDown);
            game.UntilPhase("intro", 100);
            Hold(Button.DPadDown, false);
            // The intro's 24 captions, then the cutscenes' 20, each end with Start and A together,
            // so the last one steps twice.
            game.StartWithAOnTheLast(24, "cutscenes");
            game.StartWithAOnTheLast(20, "game");
            game.Until(() => !game.Get<bool>("gamehalt"));
            game.LeaveToStart();
        }

        [Fact]
        public void StartPausesTriggersToggleSpeedAndBackAsksToLeave()
        {
            game.StartStory();
            game.Tap(Button.Start);
            Assert.True(game.Get<bool>("gamepause"));
            int second = game.Get<int>("second");
            game.Frames(10);
            Assert.Equal(second, game.Get<int>("second"));
            game.Tap(Button.Start);
            Assert.False(game.Get<bool>("gamepause"));
            game.Frames(3);
            Assert.True(game.Get<int>("second") < second);

            // The held left trigger is expected to set amp to 5; the right trigger, pressed and
            // released after it, brings amp back to 0.
            Move(Axis.LeftTrigger, 1);
            game.Frames(3);
            Assert.Equal(5, game.Get<int>("amp"));
            Move(Axis.LeftTrigger, 0);
            game.Frames(3);
            Move(Axis.RightTrigger, 1);
            game.Frames(3);
            Move(Axis.RightTrigger, 0);
            Assert.Equal(0, game.Get<int>("amp"));

            // No is where the prompt opens.
            game.Tap(Button.Back);
            Assert.True(game.Get<bool>("goback"));
            second = game.Get<int>("second");
            // A on No closes the prompt, and the clock runs again.
            game.Tap(Button.A);
            Assert.False(game.Get<bool>("goback"));
            game.Frames(3);
            Assert.True(game.Get<int>("second") < second);
            game.LeaveToStart();
        }

        [Fact]
        public void MeetingTheQuotaWinsTheHourWithItsBonusesIntoHourTwo()
        {
            game.StartStory();
            game.Set("bonus_total", 990);
            game.Set("minute", 41);
            // Cash 120 beats the quota of 100 by the 20 the profit bonus is expected to be.
            game.Set("cash", 120);
            game.UntilPhase("victory", 200);
            // The bonuses are read only once flip reaches 11.
            game.Until(() => game.Get<int>("flip") == 11);
            Assert.Equal(20, game.Get<int>("bonus_profit"));
            Assert.Equal(210, game.Get<int>("bonus_reputation"));
            Assert.Equal(18, game.Get<int>("bonus_hour"));
            // 990 + 20 profit + 210 reputation + 500 magic (the story's first hour) passes the
            // first threshold of 1000.
            Assert.Equal(1720, game.Get<int>("bonus_total"));
            game.Tap(Button.A);
            Assert.Equal("cutscenes", game.Phase);
            Assert.Equal(2, game.Get<int>("level"));
            // Crossing 1000 adds a fourth continue and moves the next threshold to 2000.
            Assert.Equal(4, game.Get<int>("continues"));
            Assert.Equal(2000, game.Get<int>("bonus_continue"));
            game.SkipToPlay();
            // Hour 2 asks for 230 and starts with cash back at 0.
            Assert.Equal(230, game.Get<int>("quota"));
            Assert.Equal(0, game.Get<int>("cash"));
            game.LeaveToStart();
        }

        [Fact]
        public void GameOverContinuesTheSameHourOrReturnsToStart()
        {
            game.StartStory();
            // Level 2 with no reputation brings game over in hour 2, so the continue can be
            // checked to keep that hour.
            game.Set("level", 2);
            game.SetReputation(0);
            game.UntilPhase("game over", 200);
            // Yes is where the arrow opens.
            game.Tap(Button.A);
            // The continue spends one of the three.
            Assert.Equal(2, game.Get<int>("continues"));
            // Left during the countdown steps it on too, past its end on the last frame.
            game.HoldAt(117, Button.DPadLeft);
            game.UntilPhase("game", 200);
            Hold(Button.DPadLeft, false);
            Assert.Equal(2, game.Get<int>("level"));
            Assert.Equal(210, game.Reputation);

            game.Set("minute", 59);
            game.UntilPhase("game over", 200);
            // Right moves the arrow to No, which ends the story at the start screen.
            game.Tap(Button.DPadRight);
            game.Tap(Button.A);
            Assert.Equal("start", game.Phase);

            game.StartStory();
            // With no continues left, the same A goes straight back to the start screen.
            game.Set("continues", 0);
            game.SetReputation(0);
            game.UntilPhase("game over", 200);
            game.Tap(Button.A);
            Assert.Equal("start", game.Phase);
        }

        [Fact]
        public void TutorialTurnsPagesWithXAndItsQuotaLeadsToTheMenu()
        {
            game.ToMenu();
            // The tutorial opens straight into play, with no captions, on page 1 with a quota of
            // 30.
            game.Pick(3);
            Assert.Equal("game", game.Phase);
            Assert.True(game.Get<bool>("tutorial"));
            Assert.Equal(30, game.Get<int>("quota"));
            Assert.Equal(1, game.Get<int>("tutorialflip"));
            game.Frames(3);
            game.Tap(Button.X);
            game.Tap(Button.X);
            Assert.Equal(3, game.Get<int>("tutorialflip"));
            // Cash equal to the quota of 30 is expected to end the tutorial at the menu.
            game.Set("cash", 30);
            game.UntilPhase("menu", 200);
            // The menu clears the flag as it draws, after the update that saw the phase change.
            game.Frames(1);
            Assert.False(game.Get<bool>("tutorial"));
            game.Tap(Button.Back);
            Assert.Equal("start", game.Phase);
        }
    }
}

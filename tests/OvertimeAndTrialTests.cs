/*
 * Covers overtime, the trial's limits and story hours past the third, building on the fixture
 * through StartOvertime, ClearHour and WinHour. Guide.IsTrialMode is one static flag shared by
 * every test, so each test that needs the full version turns it off and restores it in a finally
 * block. That leaves the trial in place for whatever runs next, even after a failed assertion. The
 * credits test waits on the clock around TextHalt rather than on counted updates.
 */
using System.Threading;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;
using static IceCream.VirtualGamePad;

namespace IceCream.Tests
{
    public class OvertimeAndTrialTests : GameTest
    {
        public OvertimeAndTrialTests(GameFixture game) : base(game) { }

        /// <summary>
        /// Overtime is menu entry 2; A on its screen enters play at once, and the wait lets the
        /// READY halt pass.
        /// </summary>
        void StartOvertime()
        {
            game.ToMenu();
            game.Pick(2);
            game.UntilPhase("overtime");
            game.Tap(Button.A);
            Assert.Equal("game", game.Phase);
            Assert.True(game.Get<bool>("overtime"));
            game.Until(() => !game.Get<bool>("gamehalt"));
        }

        /// <summary>Clears the story hour being played: its quota is met.</summary>
        void ClearHour(int level)
        {
            game.Set("level", level);
            // Cash exactly equal to the quota clears the hour.
            game.Set("cash", game.Get<int>("quota"));
        }

        /// <summary>Clears the hour, waits out the victory summary and goes on with A.</summary>
        void WinHour(int level)
        {
            game.StartStory();
            ClearHour(level);
            game.UntilPhase("victory", 200);
            game.Until(() => game.Get<int>("flip") == 11);
            game.Tap(Button.A);
            Assert.Equal(level + 1, game.Get<int>("level"));
        }

        [Fact]
        public void OvertimeEndsAtNoReputationAndItsContinuesGoToTheNextStory()
        {
            Guide.IsTrialMode = false;
            try
            {
                StartOvertime();
                // Cash 600 with no reputation ends overtime with a profit bonus of 600.
                game.Set("cash", 600);
                game.SetReputation(0);
                game.UntilPhase("overtime over", 200);
                game.Until(() => game.Get<int>("flip") == 9);
                Assert.Equal(600, game.Get<int>("bonus_profit"));
                Assert.Equal(500, game.Get<int>("bonus_magic"));
                // The hour bonus is the level times ten plus the minute: level 2 at minute 15
                // gives 35.
                Assert.Equal(game.Get<int>("level") * 10 + game.Get<int>("minute"), game.Get<int>("bonus_hour"));
                // 600 profit + 500 magic make one full thousand.
                Assert.Equal(1, game.Get<int>("extracontinues"));
                game.Tap(Button.A);
                Assert.Equal("start", game.Phase);
                // The earned continue is carried over and added to the next story's three, giving
                // 4, after which the carry returns to 0.
                Assert.Equal(1, game.Get<int>("morecontinues"));

                game.ToMenu();
                game.Pick(1);
                game.UntilPhase("intro");
                Assert.Equal(4, game.Get<int>("continues"));
                Assert.Equal(0, game.Get<int>("morecontinues"));
                game.SkipToPlay();
                game.LeaveToStart();
            }
            finally { Guide.IsTrialMode = true; }
        }

        [Fact]
        public void OvertimeHourMakesReplacedCustomersLessPatient()
        {
            StartOvertime();
            // Minute 60 rolls overtime into level 2, where the expected patience is 2000 - 2 * 210
            // = 1580.
            game.Set("minute", 60);
            game.Until(() => game.Get<int>("level") == 2);
            int patience = game.Get<int>("rateofpatience");
            Assert.Equal(2000 - 2 * 210, patience);
            // Patience 2 runs out almost at once, and the customer who replaces this one must
            // start with the new full patience.
            game.Set("customer_arrival1", 0);
            game.Set("customer_patience1", 2);
            game.Until(() => game.Get<int>("customer_arrival1") > 0);
            Assert.Equal(patience, game.Get<int>("customer_patiencemax1"));
            Assert.Equal(patience, game.Get<int>("customer_patience1"));
            game.SetReputation(0);
            game.UntilPhase("overtime over", 200);
            game.Until(() => game.Get<int>("flip") == 9);
            game.Tap(Button.A);
            Assert.Equal("start", game.Phase);
        }

        [Fact]
        public void TrialEndsAfterHourThreeOrAtOvertimeCashAndTheMarketplaceFails()
        {
            // Clearing hour 3 in the trial leads to the demo screen, which Back leaves.
            Assert.True(Guide.IsTrialMode);
            game.StartStory();
            ClearHour(3);
            game.UntilPhase("demo", 200);
            game.Tap(Button.Back);
            Assert.Equal("start", game.Phase);

            StartOvertime();
            // In trial overtime, cash above 300 reaches the demo screen within 5 updates.
            game.Set("cash", 301);
            game.UntilPhase("demo", 5);
            // X asks for the marketplace, where Guide.ShowMarketplace throws because no profile is
            // signed in; the test expects the failure screen.
            game.Tap(Button.X);
            Assert.Equal("failure", game.Phase);
            game.Tap(Button.Back);
            Assert.Equal("start", game.Phase);

            game.ToMenu();
            game.Tap(Button.X);
            Assert.Equal("failure", game.Phase);
            game.Tap(Button.Back);
            Assert.Equal("start", game.Phase);
        }

        [Fact]
        public void FullVersionPlaysPastHourThree()
        {
            Guide.IsTrialMode = false;
            try
            {
                WinHour(3);
                Assert.Equal("cutscenes", game.Phase);
                game.SkipToPlay();
                // Winning hour 3 leads on to hour 4's cutscenes and a quota of 460.
                Assert.Equal(460, game.Get<int>("quota"));
                game.LeaveToStart();
            }
            finally { Guide.IsTrialMode = true; }
        }

        [Fact]
        public void HourSevenLeadsThroughTheEndingAndCreditsBackToStart()
        {
            Guide.IsTrialMode = false;
            try
            {
                WinHour(7);
                Hold(Button.Start, true);
                // Start skips the ending's captions up to flip 20; A then turns the rest one at a
                // time up to 24.
                game.Until(() => game.Phase == "intro" && game.Get<int>("flip") >= 20);
                Hold(Button.Start, false);
                game.Frames(3);
                while (game.Get<int>("flip") < 24)
                    game.Tap(Button.A);
                // A turns the last caption and is let go before the credits; they wait in
                // TextHalt until A is pressed and released.
                Hold(Button.A, true);
                game.Until(() =>
                {
                    if (game.Get<int>("flip") < 25)
                        return false;
                    Hold(Button.A, false);
                    return true;
                });
                // The credits are given a second of clock time, and A is held for 300 ms rather
                // than for counted updates.
                Thread.Sleep(1000);
                Assert.Equal("the end", game.Phase);
                Hold(Button.A, true);
                Thread.Sleep(300);
                Hold(Button.A, false);
                game.Until(() => game.Phase == "start", 10, seconds: 30);
            }
            finally { Guide.IsTrialMode = true; }
        }
    }
}

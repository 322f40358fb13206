/*
 * Plays hour 1's service: helpers walk Ethel with the D-pad to the cone stands, the vanilla tub
 * and the windows, tap A to take, scoop and serve, and set private fields to bring customers.
 * ServeOrder reads a customer's cone, scoops and topping, builds them and checks the confirm
 * strings match. It returns what the order should earn. Tests ending in a wrong or robbed serve
 * leave only after the freeze that serve starts runs out.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;
using static IceCream.VirtualGamePad;

namespace IceCream.Tests
{
    /// <summary>Serving in hour 1, where vanilla (its tub at x 577) is the only flavour.</summary>
    public class ServingTests : GameTest
    {
        /// <summary>
        /// These are the x positions WalkTo aims for; Window is indexed by customer slot 1 to 5,
        /// with entry 0 unused.
        /// </summary>
        const float Plain = 90, Dipped = 1080, Vanilla = 577;
        static readonly float[] Window = { 0, 133, 360, 575, 790, 1000 };
        public ServingTests(GameFixture game) : base(game) { }

        /// <summary>
        /// The speech shown to a customer is told apart by its feedback texture's name.
        /// </summary>
        string Feedback(int slot) => game.Get<Texture2D>("customer_feedback" + slot).Name;

        /// <summary>
        /// Waits out the 40 updates a wrong or robbed serve freezes play for: RenewGame does not
        /// clear that count, so leaving sooner would carry its pose into the next hour.
        /// </summary>
        void LeaveAfterPenalty()
        {
            game.Until(() => game.Get<int>("robbed") == 0);
            game.LeaveToStart();
        }

        void Arrive(int slot, bool thief = false)
        {
            // Arrival 0 brings the customer to the window now; the tests read an arrival above 0
            // as a customer still on the way.
            game.Set("customer_arrival" + slot, 0);
            game.Set("thiefran" + slot, thief ? 1 : 0);
        }

        void TakeCone(float stand)
        {
            game.WalkTo(stand);
            game.Tap(Button.A);
        }

        void ScoopVanilla(int scoops)
        {
            game.WalkTo(Vanilla);
            for (int i = 0; i < scoops; i++)
            {
                int next = game.Get<int>("nextscoop");
                game.Tap(Button.A);
                // Each tap waits for nextscoop to advance, so a scoop still in progress is never
                // tapped over.
                game.Until(() => game.Get<int>("nextscoop") == next + 1);
            }
        }

        void TurnAndServe(int slot)
        {
            game.Tap(Button.LeftShoulder);
            Assert.True(game.Get<bool>("backturn"));
            game.WalkTo(Window[slot]);
            // WalkTo stops within a range, so the zone check confirms Ethel stands at this slot
            // before A serves.
            Assert.Equal("customer " + slot, game.Get<string>("zone"));
            game.Tap(Button.A);
        }

        /// <summary>Makes an arrived customer's order (cone, scoops, topping) and serves it.</summary>
        int ServeOrder(int slot)
        {
            int cone = game.Get<int>("customer_cone" + slot);
            // ToArray copies the order, so the worth still adds up if the customer's array changes
            // once served.
            int[] order = game.Get<int[]>("customer_order" + slot).ToArray();
            int topping = game.Get<int>("customer_topping" + slot);
            TakeCone(cone == 1 ? Plain : Dipped);
            Assert.Equal(cone == 1 ? "sprite_plain" : "sprite_dipped", game.Get<string>("charcurrentsprite"));
            // The first six entries are scoops, and only non-zero ones need scooping.
            ScoopVanilla(order.Take(6).Count(scoop => scoop != 0));
            if (topping != 0)
            {
                // Toppings 1 and 2 lie on the right stick's x axis and 3 and 4 on its y axis, with
                // 1 and 4 pushed negative: topping 3 pushes the stick up.
                var stick = topping <= 2 ? Axis.RightX : Axis.RightY;
                Move(stick, topping == 1 || topping == 4 ? -1 : 1);
                game.Until(() => game.Get<int>("player_topping") == topping);
                Move(stick, 0);
                game.Frames(3);
            }
            Assert.Equal(game.Get<string>("confirm_customer" + slot), game.Get<string>("confirm_player"));
            // A dipped cone adds 2: an order summing 3 with topping 2 in a dipped cone is worth 3
            // + 2 + 2 = 7.
            int worth = order.Sum() + topping + (cone == 2 ? 2 : 0);
            TurnAndServe(slot);
            return worth;
        }

        [Fact]
        public void RightOrderEarnsItsWorthAndReputation()
        {
            game.StartStory();
            Arrive(4);
            game.SetReputation(100);
            int worth = ServeOrder(4);
            Assert.Equal(worth, game.Get<int>("cash"));
            // A right order raises the reputation width from 100 to 107.
            Assert.Equal(107, game.Reputation);
            Assert.Equal("speech_thankyou", Feedback(4));
            // The hand is emptied and the customer replaced by one still on the way.
            Assert.Equal("sprite_nocone", game.Get<string>("charcurrentsprite"));
            Assert.True(game.Get<int>("customer_arrival4") > 0);
            game.LeaveToStart();
        }

        [Fact]
        public void BTakesTheTopScoopBackAtItsOwnTubAndXClearsTheHand()
        {
            game.StartStory();
            TakeCone(Dipped);
            ScoopVanilla(2);
            Assert.Equal("21100000", game.Get<string>("confirm_player"));
            // Hour 1 has no flavour at the peach tub, so B returns nothing there.
            game.WalkTo(350);
            game.Tap(Button.B);
            // After 25 updates the next scoop is still the third, so nothing was taken back.
            game.Frames(25);
            Assert.Equal(3, game.Get<int>("nextscoop"));
            game.WalkTo(Vanilla);
            // B at the vanilla tub takes the top scoop back, which has finished once
            // activaterescoop clears.
            game.Tap(Button.B);
            game.Until(() => !game.Get<bool>("activaterescoop"));
            Assert.Equal("21000000", game.Get<string>("confirm_player"));
            game.Tap(Button.X);
            Assert.Equal("00000000", game.Get<string>("confirm_player"));
            Assert.Equal("sprite_nocone", game.Get<string>("charcurrentsprite"));
            game.LeaveToStart();
        }

        [Fact]
        public void WrongOrderCostsReputationAndTheCustomer()
        {
            game.StartStory();
            Arrive(2);
            game.SetReputation(100);
            // An empty cone: every order has at least one scoop.
            TakeCone(Plain);
            TurnAndServe(2);
            Assert.Equal(80, game.Reputation);
            Assert.Equal(1, game.Get<int>("penalty_customers"));
            Assert.Equal(0, game.Get<int>("cash"));
            Assert.Equal("speech_nothankyou", Feedback(2));
            Assert.True(game.Get<int>("customer_arrival2") > 0);
            LeaveAfterPenalty();
        }

        [Fact]
        public void ImpatientCustomerLeavesAndAServedThiefRobs()
        {
            game.StartStory();
            game.SetReputation(100);
            Arrive(1);
            // A patience of 5 runs out within a few updates, and the customer is replaced.
            game.Set("customer_patience1", 5);
            game.Until(() => game.Get<int>("customer_arrival1") > 0);
            Assert.Equal("speech_leaving", Feedback(1));
            Assert.Equal(100 - (10 + 1), game.Reputation);
            Assert.Equal(1, game.Get<int>("penalty_customers"));

            Arrive(3, thief: true);
            // A served thief pays nothing and takes 50 more reputation.
            ServeOrder(3);
            Assert.Equal(0, game.Get<int>("cash"));
            Assert.Equal(100 - 11 - 50, game.Reputation);
            Assert.Equal("speech_sucker", Feedback(3));
            LeaveAfterPenalty();
        }

        [Fact]
        public void MagicServesEveryArrivedCustomerOnlyWithAFullBar()
        {
            game.StartStory();
            game.SetReputation(100);
            // A bar 100 wide is not enough for Y; 204 wide is, and it drains to at most 1 while
            // the arrived customers are served.
            game.Set("magicrectangle", new Rectangle(0, 0, 100, 23));
            Arrive(1);
            Arrive(5);
            for (int slot = 2; slot <= 4; slot++)
                game.Set("customer_arrival" + slot, 5000);
            game.Tap(Button.Y);
            game.Frames(5);
            Assert.Equal(0, game.Get<int>("magicactivate"));
            Assert.Equal(100, game.Reputation);

            // Magic is expected to pay just the two orders' scoop entries and add 50 reputation.
            int worth = game.Get<int[]>("customer_order1").Take(6).Sum() + game.Get<int[]>("customer_order5").Take(6).Sum();
            game.Set("magicrectangle", new Rectangle(0, 0, 204, 23));
            game.Tap(Button.Y);
            game.Until(() => game.Get<Rectangle>("magicrectangle").Width <= 1);
            game.Until(() => game.Get<int>("customer_arrival1") > 0);
            Assert.Equal(0, game.Get<int>("magicactivate"));
            Assert.Equal(worth, game.Get<int>("cash"));
            Assert.Equal(150, game.Reputation);
            Assert.True(game.Get<int>("customer_arrival5") > 0);
            game.LeaveToStart();
        }
    }
}

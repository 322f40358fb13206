using System;
using System.Reflection;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Xunit;
using static IceCream.VirtualGamePad;

namespace IceCream.Tests
{
    /// <summary>
    /// Runs the one Game1 a test run can have (a second Game segfaults in Mesa's GLX), wired as
    /// Program.Main wires it, with its Run loop on a thread of its own. A component steps it:
    /// after each Update it runs what a test hands it and checks what a test waits for. Every
    /// test starts and ends at the start screen; disposing the fixture picks Quit.
    /// </summary>
    public sealed class GameFixture : IDisposable
    {
        public Game1 Game { get; private set; }
        /// <summary>The song playing once the program has started, before any test runs.</summary>
        public Song SongAtStart { get; private set; }
        readonly Thread thread;
        readonly object gate = new object();
        Func<bool> condition;
        ManualResetEventSlim met;
        long frame;

        public GameFixture()
        {
            var ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                Game = new Game1();
                VirtualGamePad.Attach();
                // The game counts updates, not time, so the tests need not wait on the clock.
                Game.IsFixedTimeStep = false;
                Game.InactiveSleepTime = TimeSpan.Zero;
                Game.Components.Add(new Stepper(this));
                ready.Set();
                Game.Run();
            });
            // A game stuck in a loop of its own must not keep the test run from ending.
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            Until(() => frame > 2);
            SongAtStart = MediaPlayer.Queue.ActiveSong;
        }

        sealed class Stepper : GameComponent
        {
            readonly GameFixture fixture;
            public Stepper(GameFixture fixture) : base(fixture.Game) { this.fixture = fixture; }

            public override void Update(GameTime gameTime)
            {
                lock (fixture.gate)
                {
                    fixture.frame++;
                    if (fixture.condition != null && fixture.condition())
                    {
                        fixture.condition = null;
                        fixture.met.Set();
                    }
                }
            }
        }

        /// <summary>Waits, checking after each update on the game's thread, until the condition holds.</summary>
        public void Until(Func<bool> holds, int frames = 3000, int seconds = 120)
        {
            bool reached = false;
            var done = new ManualResetEventSlim();
            lock (gate)
            {
                long last = frame + frames;
                met = done;
                condition = () => (reached = holds()) || frame > last;
            }
            Assert.True(done.Wait(TimeSpan.FromSeconds(seconds)), "the game stopped updating");
            Assert.True(reached, "not reached within " + frames + " frames");
        }

        public void Frames(int count)
        {
            long last = frame + count;
            Until(() => frame >= last, count + 1);
        }

        /// <summary>Runs an action on the game's thread between an Update and its Draw.</summary>
        public void Do(Action action) => Until(() => { action(); return true; });

        static FieldInfo Field(string name) => typeof(Game1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        public T Get<T>(string name) => (T)Field(name).GetValue(Game);
        public void Set(string name, object value) => Do(() => Field(name).SetValue(Game, value));
        public string Phase => Get<string>("gamephase");
        public int Reputation => Get<Rectangle>("reputationrectangle").Width;
        public void SetReputation(int width) => Set("reputationrectangle", new Rectangle(0, 0, width, 28));

        public void UntilPhase(string phase, int frames = 3000) => Until(() => Phase == phase, frames);

        public void Tap(Button button)
        {
            Hold(button, true);
            Frames(3);
            Hold(button, false);
            Frames(3);
        }

        /// <summary>From the start screen, Start claims the game and the menu follows.</summary>
        public void ToMenu()
        {
            Assert.Equal("start", Phase);
            Tap(Button.Start);
            UntilPhase("menu");
        }

        /// <summary>Moves the menu cursor to an entry (1 Story to 5 Quit) with the D-pad.</summary>
        public void Point(int entry)
        {
            while (Get<int>("flip") != entry)
            {
                Assert.Equal("menu", Phase);
                Tap(Button.DPadDown);
            }
        }

        /// <summary>Picks a menu entry with A, which acts when it is released.</summary>
        public void Pick(int entry)
        {
            Point(entry);
            Tap(Button.A);
        }

        /// <summary>
        /// Picks Story and holds Start, which skips a caption each frame, into hour 1; Start is let
        /// go during the READY halt, before it could pause, and play begins.
        /// </summary>
        public void StartStory()
        {
            ToMenu();
            Pick(1);
            UntilPhase("intro");
            SkipToPlay();
        }

        /// <summary>Holds Start through the captions and cutscenes into play.</summary>
        public void SkipToPlay()
        {
            Hold(Button.Start, true);
            UntilPhase("game");
            Hold(Button.Start, false);
            Until(() => !Get<bool>("gamehalt"));
        }

        /// <summary>
        /// Holds a button from the update that finds flip at a value. The game reads the press
        /// from the next frame on, once SDL has pumped its events.
        /// </summary>
        public void HoldAt(int flip, Button button)
        {
            Until(() =>
            {
                if (Get<int>("flip") != flip) return false;
                Hold(button, true);
                return true;
            });
        }

        /// <summary>
        /// Holds Start, which steps a caption each frame, and presses A too as the caption before
        /// the last turns, so that the last one steps two at once; lets go once the phase is
        /// reached.
        /// </summary>
        public void StartWithAOnTheLast(int caption, string phase)
        {
            Hold(Button.Start, true);
            HoldAt(caption - 1, Button.A);
            Until(() =>
            {
                if (Phase != phase) return false;
                Hold(Button.Start, false);
                Hold(Button.A, false);
                return true;
            }, 100);
        }

        /// <summary>Back, then Yes (left of No) and A: the prompt returns to the start screen.</summary>
        public void LeaveToStart()
        {
            Tap(Button.Back);
            Tap(Button.DPadLeft);
            Tap(Button.A);
            UntilPhase("start");
        }

        /// <summary>Walks with the D-pad until Ethel, with her slide after the release, stops at x.</summary>
        public void WalkTo(float x)
        {
            float from = Get<Vector2>("charvectr").X;
            var way = from < x ? Button.DPadRight : Button.DPadLeft;
            Hold(way, true);
            // Letting go leaves 6+5+4+3+2+1 = 21 pixels of slide.
            Until(() => Math.Abs(Get<Vector2>("charvectr").X - x) <= 31);
            Hold(way, false);
            Until(() => Get<int>("inertia") == 0);
        }

        public void Dispose()
        {
            ToMenu();
            Point(5);
            Hold(Button.A, true);
            Frames(3);
            Hold(Button.A, false);
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "Quit did not end the Run loop");
        }
    }

    [CollectionDefinition("game")]
    public class GameCollection : ICollectionFixture<GameFixture> { }
}

/*
 * Blocks the calling thread in a polling loop until the given player's controller dismisses the
 * text or a pass budget runs out, pumping SDL events on each pass so GamePad.GetState sees fresh
 * input.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace IceCream
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Gameplay

        // The controller state changes only when SDL's events are pumped, which the game loop
        // does once a frame and TextHalt does on each pass of its own loop.
        [System.Runtime.InteropServices.DllImport("libSDL2-2.0.so.0")]
        static extern void SDL_PumpEvents();

        public void TextHalt(int ammount, PlayerIndex playerc)
        {
            // process is 2 while waiting for A to go down, 1 once A is held, and 0 to leave the
            // loop, so dismissing with A needs a full press and release.
            int process = 2;
            while (process != 0)
            {
                {
                    SDL_PumpEvents();

                    // ammount counts loop passes, not frames: a start of 3 ends on the third pass,
                    // a start of 0 ends on the first, and a negative start never reaches 0, so
                    // only buttons end the wait.
                    if (ammount > 0)
                        ammount--;

                    if (process == 2)
                        if (GamePad.GetState(playerc).Buttons.A == ButtonState.Pressed)
                            process = 1;

                    // Start or BigButton end the wait at once, whatever the state of A.
                    if ((process == 1 && GamePad.GetState(playerc).Buttons.A == ButtonState.Released) || GamePad.GetState(playerc).Buttons.Start == ButtonState.Pressed || ammount == 0 || GamePad.GetState(playerc).Buttons.BigButton == ButtonState.Pressed)
                    {
                        process = 0;
                        ammount = 0;
                    }
                }
            }
        }

        #endregion

    }
}

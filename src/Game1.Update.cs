/*
 * Runs one step of the game per call, branching on the phase string held in gamephase. Outside
 * play it handles only Back and, in trial mode, the Marketplace prompt. In the "game" phase it
 * runs the ice cream counter: one-shot level music, the quota check with its scripted victory
 * sequence, and pause and tutorial input. While play is neither halted nor paused it also runs the
 * clock, five customer slots, cone building, serving, customer replacement, toppings and movement.
 * All of this works on Game1 fields that persist between calls, and order within a call matters:
 * input sets flags such as reset and reset_customer that later steps of the same call consume. The
 * robbed countdown, the clamps, the inertia slide and the overtime difficulty ramp close the step.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Guide = Microsoft.Xna.Framework.GamerServices.Guide;
#endregion

namespace IceCream
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            // The phase tests are separate ifs, not an else-if chain, so a phase set by one block
            // is already visible to the blocks after it in the same call. Phases are compared as
            // exact strings. The values "start" and "victory", which this method assigns, have no
            // handler here.
            if (gamephase == "failure")
            {
                // In "failure", which is reached when opening the Marketplace throws, Back is the
                // only way out and returns to "start".
                if (GamePad.GetState(index).Buttons.Back == ButtonState.Pressed)
                    gamephase = "start";
            }

            // Demo and menu share one handler, and it does nothing unless Guide.IsTrialMode is
            // true. In a purchased game these phases take no input from this method.
            if (gamephase == "demo" || gamephase == "menu")
            {
                if (Guide.IsTrialMode)
                {
                    if (GamePad.GetState(index).Buttons.Back == ButtonState.Pressed)
                        gamephase = "start";
                    // X is tested after Back, so when both are held in one call the Marketplace
                    // branch runs last and its outcome decides the phase.
                    if (GamePad.GetState(index).Buttons.X == ButtonState.Pressed)
                    {
                        // Any exception from ShowMarketplace is caught and turned into the
                        // "failure" phase rather than escaping Update; the exception object itself
                        // is discarded.
                        try
                        {
                            Guide.ShowMarketplace(index);
                            // The phase moves to "start" as soon as the call returns without
                            // throwing.
                            gamephase = "start";
                        }
                        catch (Exception)
                        {
                            gamephase = "failure";
                        }
                    }
                }
            }

            // Everything below runs only in the "game" phase. Other phases, such as "victory" or
            // "overtime over", get nothing from this method beyond base.Update.
            if (gamephase == "game")
            {
                // playtitle is a one-shot request: the track for the current level (1 to 7), or
                // the overtime track, is started and the flag is cleared, so MediaPlayer.Play is
                // not restarted on every call. With overtime false and a level outside 1 to 7, no
                // track starts but the flag is still cleared.
                if (playtitle == true)
                {
                    if (overtime == false)
                    {
                        switch (level)
                        {
                            case 1: MediaPlayer.Play(level1); break;
                            case 2: MediaPlayer.Play(level2); break;
                            case 3: MediaPlayer.Play(level3); break;
                            case 4: MediaPlayer.Play(level4); break;
                            case 5: MediaPlayer.Play(level5); break;
                            case 6: MediaPlayer.Play(level6); break;
                            case 7: MediaPlayer.Play(level7); break;
                        }
                    }
                    // The overtime test comes after the level switch and does not depend on it, so
                    // with overtime true the overtime track is the only one started.
                    if (overtime == true)
                        MediaPlayer.Play(overtimes);
                    playtitle = false;
                }

                // The clock is read here, before this call's tick further down, so the test sees
                // the values left by the previous call. Because second counts down from 400 in
                // each game minute, minute 49 with second 10 falls near the end of that minute.
                // Overtime never plays the warning, and MediaPlayer.Play replaces whatever track
                // is playing.
                if ((minute == 49) && (second == 10) && (overtime == false))
                {
                    MediaPlayer.Play(warning);
                }

                // Reaching the quota outside overtime ends the level. gamehalt freezes the input
                // and timer block below, and nextlevelcount becomes a step counter for a scripted
                // sequence. It rises by one on each call while cash stays at or above quota, and
                // nothing in this method lowers cash.
                if ((cash >= quota) && (overtime == false))
                {
                    gamehalt = true;
                    nextlevelcount += 1;
                    // The sequence is counted in calls. At 5 the music stops and the applause
                    // plays. From 50 to 85 the character sprite steps through the eight victory
                    // frames, one every 5 calls. The last frame stays until the count passes 151.
                    // Values between the listed ones change nothing.
                    switch (nextlevelcount)
                    {
                        case 5: MediaPlayer.Stop(); applause.Play(); break;
                        case 50: charcurrentsprite = "sprite_victory1"; break;
                        case 55: charcurrentsprite = "sprite_victory2"; break;
                        case 60: charcurrentsprite = "sprite_victory3"; break;
                        case 65: charcurrentsprite = "sprite_victory4"; break;
                        case 70: charcurrentsprite = "sprite_victory5"; break;
                        case 75: charcurrentsprite = "sprite_victory6"; break;
                        case 80: charcurrentsprite = "sprite_victory7"; break;
                        case 85: charcurrentsprite = "sprite_victory8"; break;
                    }
                    // At 152 the sequence ends and flip is set back to 1, a value the shoulder
                    // turn further down requires. In trial mode, finishing level 3 calls
                    // RenewGame(false) and switches to "demo" instead of "victory". Every other
                    // case goes to "victory".
                    if (nextlevelcount > 151)
                    {
                        flip = 1;
                        if (Guide.IsTrialMode)
                        {
                            if (level == 3)
                            {
                                RenewGame(false);
                                gamephase = "demo";
                            }
                            else gamephase = "victory";
                        }
                        else gamephase = "victory";
                    }
                }

                // gamehalt is set by the quota sequence, by Back and by the overtime failure, and
                // this method never clears it. Once it is set, input, clock, customers and magic
                // refuel stop. The reputation clamp, the robbed countdown, the inertia slide and
                // the overtime checks below still run.
                if (gamehalt == false)
                {
                    // A disconnected pad or an open Guide overlay forces the pause. Unlike the
                    // Start toggle, this path does not call MediaPlayer.Pause, and a Start press
                    // is still needed to unpause. If the cause persists, the pause is forced again
                    // on the next call.
                    if (GamePad.GetState(index).IsConnected == false || Guide.IsVisible == true)
                        gamepause = true;

                    // Start toggles pause once per press. pauserestraint latches on the first call
                    // that sees Start pressed and is cleared only when Start is seen released, so
                    // holding Start does not flip pause on every call. The toggle is ignored while
                    // tutorial is true.
                    if ((GamePad.GetState(index).Buttons.Start == ButtonState.Pressed) && (pauserestraint == false) && (tutorial == false))
                    {
                        pauserestraint = true;
                        if (gamepause == true)
                        {
                            // Unpausing calls MediaPlayer.Resume whichever way the pause began,
                            // including a pause that was forced by a lost pad or the Guide.
                            MediaPlayer.Resume();
                            gamepause = false;
                        }
                        else
                        {
                            // Pausing sets tutorialflip back to 0, so the X-press count restarts
                            // after every pause made with Start.
                            MediaPlayer.Pause();
                            tutorialflip = 0;
                            gamepause = true;
                        }
                    }

                    // The latch is released only once Start is seen up. A press that is still held
                    // when the pause is forced on or off is therefore counted just once.
                    if (GamePad.GetState(index).Buttons.Start != ButtonState.Pressed)
                        pauserestraint = false;

                    // Back halts play at once, sets goback and puts nextlevelcount at 2. This
                    // method does not read goback. From the next call on, the gamehalt test skips
                    // all of this input handling, Back included.
                    if (GamePad.GetState(index).Buttons.Back == ButtonState.Pressed)
                    {
                        gamehalt = true;
                        nextlevelcount = 2;
                        goback = true;
                    }

                    // X presses are counted in tutorialflip once per press, with tutorialswitch as
                    // the latch that clears when X is seen released. This runs even while paused.
                    // X is also the discard button further down, so a single unpaused press can
                    // both count here and empty the cone.
                    if (GamePad.GetState(index).Buttons.X == ButtonState.Pressed)
                    {
                        if (tutorialswitch == false)
                        {
                            tutorialflip += 1;
                            tutorialswitch = true;
                        }
                    }

                    // On release, outside the tutorial, a count of 2 wraps to 0. The sequence is
                    // press to 1, release staying at 1, press to 2, release back to 0, so 2 is
                    // seen only while the second press is held. While tutorial is true no wrap
                    // happens and the count keeps rising.
                    if (GamePad.GetState(index).Buttons.X == ButtonState.Released)
                    {
                        tutorialswitch = false;
                        if (tutorial == false)
                        {
                            if (tutorialflip == 2)
                                tutorialflip = 0;
                        }
                    }

                    // Simulation step, run only when the game is neither halted nor paused. Every
                    // timer here counts calls to Update, not time taken from gameTime.
                    if (gamepause == false)
                    {

                        second -= 1;

                        // seperatorcount drives the blinking clock separator over a 200-call
                        // cycle. The two ranges in the test join into 50 to 200. Once the counter
                        // has wrapped, values 199 down to 50 give a blank for 150 calls and 49
                        // down to 0 give a colon for 50 calls. At 0 the colon is chosen first and
                        // then the counter goes back to 200.
                        seperatorcount -= 1;
                        if (seperatorcount <= 200 && seperatorcount >= 100 ||
                            seperatorcount <= 100 && seperatorcount >= 50)
                            seperator = " ";
                        else seperator = ":";

                        if (seperatorcount <= 0)
                            seperatorcount = 200;

                        // A game minute is 400 calls. After a wrap, second takes the values 399
                        // down to 0, and the call that reaches 0 adds a minute and reloads 400.
                        // For example, minute 12 with second 1 becomes minute 13 with second 400
                        // in one call. The overtime level-up at minute 60 therefore needs 24000
                        // unpaused calls.
                        if (second == 0)
                        {
                            minute += 1;
                            second = 400;
                        }

                        // The five customersays counters each fall by one per call and stop at 0.
                        // A slot's counter is set to 50 when a customer who had arrived is
                        // replaced, so it marks the 50 calls after that replacement.
                        customersays1 -= 1;
                        if (customersays1 < 0) customersays1 = 0;
                        customersays2 -= 1;
                        if (customersays2 < 0) customersays2 = 0;
                        customersays3 -= 1;
                        if (customersays3 < 0) customersays3 = 0;
                        customersays4 -= 1;
                        if (customersays4 < 0) customersays4 = 0;
                        customersays5 -= 1;
                        if (customersays5 < 0) customersays5 = 0;

                        // While magic is active (magicactivate not 0), customers neither arrive
                        // nor lose patience, so the thief rolls and walk-outs below are frozen as
                        // well.
                        if (magicactivate == 0)
                        {
                            // Each slot has two stages. customer_arrival counts down while the
                            // customer is on the way, and only once it is held at 0 does
                            // customer_patience start falling by one per call. The serving and
                            // replacement code both test arrival 0 to decide whether the customer
                            // is present.
                            customer_arrival1 -= 1;
                            if (customer_arrival1 <= 0)
                            {
                                // Arrival is pinned at 0 instead of going negative so that the
                                // exact-zero presence tests keep matching while patience drains.
                                customer_arrival1 = 0;
                                customer_patience1 -= 1;
                            }

                            // Slots 2 to 5 follow the same two-stage countdown with their own
                            // fields.
                            customer_arrival2 -= 1;
                            if (customer_arrival2 <= 0)
                            {
                                customer_arrival2 = 0;
                                customer_patience2 -= 1;
                            }

                            customer_arrival3 -= 1;
                            if (customer_arrival3 <= 0)
                            {
                                customer_arrival3 = 0;
                                customer_patience3 -= 1;
                            }

                            customer_arrival4 -= 1;
                            if (customer_arrival4 <= 0)
                            {
                                customer_arrival4 = 0;
                                customer_patience4 -= 1;
                            }

                            customer_arrival5 -= 1;
                            if (customer_arrival5 <= 0)
                            {
                                customer_arrival5 = 0;
                                customer_patience5 -= 1;
                            }

                            // When patience reaches 30, the slot rolls whether this customer is a
                            // thief. Next(rateofthief) returns 0 to rateofthief - 1, and the
                            // serving code treats exactly 1 as a thief, so the odds are 1 in
                            // rateofthief; rateofthief 8 gives 1 in 8. Patience falls by one per
                            // call, so a customer starting above 30 passes 30 on one call. The
                            // roll is cleared to 0 when the slot is replaced.
                            if (customer_patience1 == 30)
                            {
                                Random thiefdie1 = new Random();
                                thiefran1 = thiefdie1.Next(rateofthief);
                            }

                            if (customer_patience2 == 30)
                            {
                                Random thiefdie2 = new Random();
                                thiefran2 = thiefdie2.Next(rateofthief);
                            }

                            if (customer_patience3 == 30)
                            {
                                Random thiefdie3 = new Random();
                                thiefran3 = thiefdie3.Next(rateofthief);
                            }

                            if (customer_patience4 == 30)
                            {
                                Random thiefdie4 = new Random();
                                thiefran4 = thiefdie4.Next(rateofthief);
                            }

                            if (customer_patience5 == 30)
                            {
                                Random thiefdie5 = new Random();
                                thiefran5 = thiefdie5.Next(rateofthief);
                            }

                            // A slot whose patience has run out is queued for replacement and
                            // shown the leaving bubble. reset_customer holds one slot, so if
                            // several run out on the same call, the highest-numbered one wins. The
                            // others keep falling below 0 and are queued again on later calls.
                            // Replacement happens further down, only when robbed is 0 and neither
                            // activatescoop nor activaterescoop is set.
                            if (customer_patience1 <= 0)
                            {
                                reset_customer = 1;
                                customer_feedback1 = Content.Load<Texture2D>("speech_leaving");
                            }

                            if (customer_patience2 <= 0)
                            {
                                reset_customer = 2;
                                customer_feedback2 = Content.Load<Texture2D>("speech_leaving");
                            }

                            if (customer_patience3 <= 0)
                            {
                                reset_customer = 3;
                                customer_feedback3 = Content.Load<Texture2D>("speech_leaving");
                            }

                            if (customer_patience4 <= 0)
                            {
                                reset_customer = 4;
                                customer_feedback4 = Content.Load<Texture2D>("speech_leaving");
                            }

                            if (customer_patience5 <= 0)
                            {
                                reset_customer = 5;
                                customer_feedback5 = Content.Load<Texture2D>("speech_leaving");
                            }
                        }

                        // Every player action below is blocked while robbed is non-zero. The
                        // serving code sets robbed to 40 after a wrong order or a theft, and the
                        // countdown near the end of the game phase releases it.
                        if (robbed == 0)
                        {
                            // A full pull (exactly 1.0) of either trigger toggles amp between 0
                            // and 5. triggerpull stays latched until both triggers read exactly
                            // 0.0, so a partial release does not rearm the toggle. amp is added
                            // only to full-speed movement, making it 10 or 15 pixels per call.
                            if (triggerpull == false)
                            {
                                if ((GamePad.GetState(index).Triggers.Right == 1.0f) || (GamePad.GetState(index).Triggers.Left == 1.0f))
                                {
                                    if (amp == 0)
                                        amp = 5;
                                    else amp = 0;
                                    triggerpull = true;
                                }
                            }

                            if ((GamePad.GetState(index).Triggers.Right == 0.0f) && (GamePad.GetState(index).Triggers.Left == 0.0f))
                            {
                                triggerpull = false;
                            }

                            // Turning needs a cone in hand, a released shoulder latch and flip
                            // equal to 1. Facing back swaps the plain and dipped sprites to their
                            // back variants and moves the ice cream drawing offsets to 95, 25.
                            // Facing front reverses both. backturnlock makes one press turn the
                            // character exactly once.
                            if ((charcurrentsprite != "sprite_nocone") && (backturnlock == false) && (flip == 1))
                            {
                                if ((GamePad.GetState(index).Buttons.LeftShoulder == ButtonState.Pressed) ||
                                    (GamePad.GetState(index).Buttons.RightShoulder == ButtonState.Pressed))
                                {
                                    if (backturn == false)
                                    {
                                        backturn = true;
                                        // Only the two front cone sprites have back variants here.
                                        // With any other sprite name the name is left as it is,
                                        // while backturn and the offsets still change.
                                        if (charcurrentsprite == "sprite_plain")
                                            charcurrentsprite = "sprite_back_plain";
                                        else if (charcurrentsprite == "sprite_dipped")
                                            charcurrentsprite = "sprite_back_dipped";

                                        icecreamflipX = 95;
                                        icecreamflipY = 25;
                                    }
                                    else
                                    {
                                        backturn = false;
                                        if (charcurrentsprite == "sprite_back_plain")
                                            charcurrentsprite = "sprite_plain";
                                        else if (charcurrentsprite == "sprite_back_dipped")
                                            charcurrentsprite = "sprite_dipped";

                                        icecreamflipX = 0;
                                        icecreamflipY = 0;
                                    }

                                    backturnlock = true;
                                }
                            }

                            // Both shoulders must read released before another turn is allowed, so
                            // holding either one keeps the turn latched.
                            if ((GamePad.GetState(index).Buttons.LeftShoulder == ButtonState.Released) &&
                                 (GamePad.GetState(index).Buttons.RightShoulder == ButtonState.Released))
                                backturnlock = false;

                            // Y starts the magic only when the bar is exactly full. Its width is
                            // clamped to 204 near the end of the game phase, so 204 is the full
                            // value. Below that, the error sound plays on each call during which Y
                            // is held.
                            if (GamePad.GetState(index).Buttons.Y == ButtonState.Pressed)
                            {
                                if (magicrectangle.Width == 204)
                                    magicactivate = 1;
                                else
                                    error.Play();
                            }

                            // Cone editing, serving, customer replacement, toppings and movement
                            // all wait while activatescoop or activaterescoop is set. Once either
                            // flag is set, this method does not clear it.
                            if ((activatescoop == false) && (activaterescoop == false))
                            {
                                // X with at least one scoop on the cone, outside the tutorial,
                                // throws the whole cone away. restoretodefaultpose together with
                                // reset makes the reset step later in this same call clear every
                                // layer, the topping and the cone type, and show the empty-handed
                                // sprite.
                                if ((GamePad.GetState(index).Buttons.X == ButtonState.Pressed) && (layer1 != 0)
                                    && (tutorial == false))
                                {
                                    // The sound plays at once, but the clearing waits for the
                                    // reset step after the input handling of this call.
                                    scoop.Play();
                                    restoretodefaultpose = true;
                                    reset = true;
                                }

                                // conelock keeps a held A or B from repeating a cone grab, a serve
                                // or a topping removal on every call. It clears only when both A
                                // and B are seen released.
                                if ((GamePad.GetState(index).Buttons.A == ButtonState.Released) &&
                                       (GamePad.GetState(index).Buttons.B == ButtonState.Released))
                                    conelock = false;

                                // B while facing front removes the top item. If a topping is on,
                                // the topping goes first: it is cleared and nextscoop drops by
                                // one. With no topping and no conelock, the top scoop is removed
                                // only when the player stands at the tub of that scoop's flavor.
                                if (GamePad.GetState(index).Buttons.B == ButtonState.Pressed)
                                {
                                    if (backturn == false)
                                    {
                                        if ((player_topping == 0) && (conelock == false))
                                        {
                                            // The switch pairs nextscoop with the layer below it:
                                            // 7 with layer6, down to 2 with layer1. Flavor codes
                                            // are vanilla 1, chocolate 2, strawberry 3, mint 4,
                                            // peach 5, blueberry 6, mocha 7. For example, with
                                            // nextscoop 4 and layer3 equal to 2, B at the
                                            // chocolate zone sets resetscoop, and any other zone
                                            // does nothing. nextscoop 1, set by the reset step
                                            // with every layer empty, has no case.
                                            switch (nextscoop)
                                            {
                                                case 7:
                                                    switch (zone)
                                                    {
                                                        case "vanilla":
                                                            if (layer6 == 1)
                                                                resetscoop = true;
                                                            break;
                                                        case "chocolate":
                                                            if (layer6 == 2)
                                                                resetscoop = true;
                                                            break;
                                                        case "strawberry":
                                                            if (layer6 == 3)
                                                                resetscoop = true;
                                                            break;
                                                        case "mint":
                                                            if (layer6 == 4)
                                                                resetscoop = true;
                                                            break;
                                                        case "peach":
                                                            if (layer6 == 5)
                                                                resetscoop = true;
                                                            break;
                                                        case "blueberry":
                                                            if (layer6 == 6)
                                                                resetscoop = true;
                                                            break;
                                                        case "mocha":
                                                            if (layer6 == 7)
                                                                resetscoop = true;
                                                            break;
                                                    } break;
                                                case 6:
                                                    switch (zone)
                                                    {
                                                        case "vanilla":
                                                            if (layer5 == 1)
                                                                resetscoop = true;
                                                            break;
                                                        case "chocolate":
                                                            if (layer5 == 2)
                                                                resetscoop = true;
                                                            break;
                                                        case "strawberry":
                                                            if (layer5 == 3)
                                                                resetscoop = true;
                                                            break;
                                                        case "mint":
                                                            if (layer5 == 4)
                                                                resetscoop = true;
                                                            break;
                                                        case "peach":
                                                            if (layer5 == 5)
                                                                resetscoop = true;
                                                            break;
                                                        case "blueberry":
                                                            if (layer5 == 6)
                                                                resetscoop = true;
                                                            break;
                                                        case "mocha":
                                                            if (layer5 == 7)
                                                                resetscoop = true;
                                                            break;
                                                    } break;
                                                case 5:
                                                    switch (zone)
                                                    {
                                                        case "vanilla":
                                                            if (layer4 == 1)
                                                                resetscoop = true;
                                                            break;
                                                        case "chocolate":
                                                            if (layer4 == 2)
                                                                resetscoop = true;
                                                            break;
                                                        case "strawberry":
                                                            if (layer4 == 3)
                                                                resetscoop = true;
                                                            break;
                                                        case "mint":
                                                            if (layer4 == 4)
                                                                resetscoop = true;
                                                            break;
                                                        case "peach":
                                                            if (layer4 == 5)
                                                                resetscoop = true;
                                                            break;
                                                        case "blueberry":
                                                            if (layer4 == 6)
                                                                resetscoop = true;
                                                            break;
                                                        case "mocha":
                                                            if (layer4 == 7)
                                                                resetscoop = true;
                                                            break;
                                                    } break;
                                                case 4:
                                                    switch (zone)
                                                    {
                                                        case "vanilla":
                                                            if (layer3 == 1)
                                                                resetscoop = true;
                                                            break;
                                                        case "chocolate":
                                                            if (layer3 == 2)
                                                                resetscoop = true;
                                                            break;
                                                        case "strawberry":
                                                            if (layer3 == 3)
                                                                resetscoop = true;
                                                            break;
                                                        case "mint":
                                                            if (layer3 == 4)
                                                                resetscoop = true;
                                                            break;
                                                        case "peach":
                                                            if (layer3 == 5)
                                                                resetscoop = true;
                                                            break;
                                                        case "blueberry":
                                                            if (layer3 == 6)
                                                                resetscoop = true;
                                                            break;
                                                        case "mocha":
                                                            if (layer3 == 7)
                                                                resetscoop = true;
                                                            break;
                                                    } break;
                                                case 3:
                                                    switch (zone)
                                                    {
                                                        case "vanilla":
                                                            if (layer2 == 1)
                                                                resetscoop = true;
                                                            break;
                                                        case "chocolate":
                                                            if (layer2 == 2)
                                                                resetscoop = true;
                                                            break;
                                                        case "strawberry":
                                                            if (layer2 == 3)
                                                                resetscoop = true;
                                                            break;
                                                        case "mint":
                                                            if (layer2 == 4)
                                                                resetscoop = true;
                                                            break;
                                                        case "peach":
                                                            if (layer2 == 5)
                                                                resetscoop = true;
                                                            break;
                                                        case "blueberry":
                                                            if (layer2 == 6)
                                                                resetscoop = true;
                                                            break;
                                                        case "mocha":
                                                            if (layer2 == 7)
                                                                resetscoop = true;
                                                            break;
                                                    } break;
                                                case 2:
                                                    switch (zone)
                                                    {
                                                        case "vanilla":
                                                            if (layer1 == 1)
                                                                resetscoop = true;
                                                            break;
                                                        case "chocolate":
                                                            if (layer1 == 2)
                                                                resetscoop = true;
                                                            break;
                                                        case "strawberry":
                                                            if (layer1 == 3)
                                                                resetscoop = true;
                                                            break;
                                                        case "mint":
                                                            if (layer1 == 4)
                                                                resetscoop = true;
                                                            break;
                                                        case "peach":
                                                            if (layer1 == 5)
                                                                resetscoop = true;
                                                            break;
                                                        case "blueberry":
                                                            if (layer1 == 6)
                                                                resetscoop = true;
                                                            break;
                                                        case "mocha":
                                                            if (layer1 == 7)
                                                                resetscoop = true;
                                                            break;
                                                    } break;
                                            }
                                        }
                                        // The topping is checked after the scoop switch, but the
                                        // switch only runs with player_topping 0, so one B press
                                        // never removes both. Setting conelock keeps a held B from
                                        // going on to take the scoop on the next call.
                                        if (player_topping != 0)
                                        {
                                            conelock = true;
                                            player_topping = 0;
                                            nextscoop -= 1;
                                        }
                                    }

                                    // A matched removal is applied only while magic is off. The
                                    // top layer is zeroed, nextscoop drops by one, and
                                    // activaterescoop holds this whole section back. With magic
                                    // on, resetscoop stays true and is applied on a later call
                                    // where B is pressed and magic has ended.
                                    if ((resetscoop == true) && (magicactivate == 0))
                                    {
                                        // nextscoop has one value, so at most one of these six
                                        // tests matches and only the top layer is cleared.
                                        if (nextscoop == 7) layer6 = 0;
                                        if (nextscoop == 6) layer5 = 0;
                                        if (nextscoop == 5) layer4 = 0;
                                        if (nextscoop == 4) layer3 = 0;
                                        if (nextscoop == 3) layer2 = 0;
                                        if (nextscoop == 2) layer1 = 0;
                                        activaterescoop = true;
                                        nextscoop -= 1;
                                        resetscoop = false;
                                    }
                                }

                                // add new scoop
                                if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed)
                                {
                                    // Pressing A stops any leftover slide by zeroing inertia. The
                                    // movement code below can set it again in the same call,
                                    // unless this press starts a scoop.
                                    inertia = 0;

                                    if (backturn == false)
                                    {
                                        // An empty cone (layer1 0) is swapped for the other cone
                                        // type by pressing A at that cone's zone. The else-if
                                        // allows one swap per call. Because the zone must differ
                                        // from the cone being held, a held A does not swap back
                                        // and forth.
                                        if ((charcurrentsprite == "sprite_dipped") && (zone == "plain") && (layer1 == 0))
                                        {
                                            grabcone.Play();
                                            conetype = 1;
                                            charcurrentsprite = "sprite_plain";
                                        }

                                        else if ((charcurrentsprite == "sprite_plain") && (zone == "dipped") && (layer1 == 0))
                                        {
                                            grabcone.Play();
                                            conetype = 2;
                                            charcurrentsprite = "sprite_dipped";
                                        }

                                        // With no cone, A at the plain or dipped zone picks one up
                                        // as conetype 1 or 2. At a flavor zone the error sound
                                        // plays when level passes that flavor's test, the same
                                        // test that allows scooping below, and a flavor zone
                                        // failing it stays silent. conelock is set either way, so
                                        // a held A acts once.
                                        if (charcurrentsprite == "sprite_nocone")
                                        {
                                            if (conelock == false)
                                            {
                                                switch (zone)
                                                {
                                                    case "plain":
                                                        grabcone.Play();
                                                        conetype = 1;
                                                        charcurrentsprite = "sprite_plain";
                                                        break;
                                                    case "dipped":
                                                        grabcone.Play();
                                                        conetype = 2;
                                                        charcurrentsprite = "sprite_dipped";
                                                        break;
                                                    case "vanilla":
                                                        // Flavor code k passes when level is above k - 1,
                                                        // that is when level is at least k. For example, at
                                                        // level 3 the vanilla, chocolate and strawberry
                                                        // zones sound the error here, while mint stays
                                                        // silent.
                                                        if (level > 0)
                                                            error.Play();
                                                        break;
                                                    case "chocolate":
                                                        if (level > 1)
                                                            error.Play();
                                                        break;
                                                    case "strawberry":
                                                        if (level > 2)
                                                            error.Play();
                                                        break;
                                                    case "mint":
                                                        if (level > 3)
                                                            error.Play();
                                                        break;
                                                    case "peach":
                                                        if (level > 4)
                                                            error.Play();
                                                        break;
                                                    case "blueberry":
                                                        if (level > 5)
                                                            error.Play();
                                                        break;
                                                    case "mocha":
                                                        if (level > 6)
                                                            error.Play();
                                                        break;
                                                }
                                            }
                                            conelock = true;
                                        }
                                        else if ((nextscoop <= 6) && (player_topping == 0))
                                        {
                                            switch (zone)
                                            {
                                                case "vanilla":
                                                    if (level > 0)
                                                        activatescoop = true;
                                                    break;
                                                case "chocolate":
                                                    if (level > 1)
                                                        activatescoop = true;
                                                    break;
                                                case "strawberry":
                                                    if (level > 2)
                                                        activatescoop = true;
                                                    break;
                                                case "mint":
                                                    if (level > 3)
                                                        activatescoop = true;
                                                    break;
                                                case "peach":
                                                    if (level > 4)
                                                        activatescoop = true;
                                                    break;
                                                case "blueberry":
                                                    if (level > 5)
                                                        activatescoop = true;
                                                    break;
                                                case "mocha":
                                                    if (level > 6)
                                                        activatescoop = true;
                                                    break;
                                                default:
                                                    activatescoop = false;
                                                    break;
                                            }
                                        }
                                    }

                                    else
                                    {
                                        // Facing the customers, A serves the customer whose zone
                                        // the player stands in, and conelock is set so A must be
                                        // released before the next cone action. A slot whose
                                        // customer has not arrived (arrival not 0) ignores the
                                        // press.
                                        conelock = true;
                                        switch (zone)
                                        {
                                            case "customer 1":
                                                if (customer_arrival1 == 0)
                                                {
                                                    // The order matches when confirm_player equals the
                                                    // slot's confirm string, which is built at
                                                    // replacement. An honest match pays, adds 7
                                                    // reputation outside overtime, counts a bonus
                                                    // customer and shows thanks; the cashin sound is
                                                    // skipped if reset was already set earlier this
                                                    // call. A thief (thiefran 1) pays nothing, costs 50
                                                    // reputation and sets robbed to 40. Either way the
                                                    // reset step below clears the cone.
                                                    if (confirm_player == confirm_customer1)
                                                    {
                                                        if (thiefran1 != 1)
                                                        {
                                                            if (reset == false)
                                                                cashin.Play();
                                                            if (overtime == false)
                                                                reputationrectangle.Width += 7;
                                                            // The price is the sum of all seven order entries
                                                            // plus the topping code. Each entry holds a flavor
                                                            // code and empty entries are 0, and a dipped cone
                                                            // (cone 2) adds 2 more. For example, order 1, 3, 2
                                                            // with the rest 0, topping 4 and a dipped cone pays
                                                            // 1 + 3 + 2 + 4 + 2 = 12.
                                                            cash += customer_order1[0] + customer_order1[1] + customer_order1[2] + customer_order1[3] + customer_order1[4] + customer_order1[5] + customer_order1[6] + customer_topping1;
                                                            if (customer_cone1 == 2) cash += 2;
                                                            bonus_customers += 1;
                                                            customer_feedback1 = Content.Load<Texture2D>("speech_thankyou");
                                                        }
                                                        else
                                                        {
                                                            error.Play();
                                                            // robbed 40 locks player input for the next 39 calls
                                                            // and forces the lose sprite. The countdown near the
                                                            // end of the game phase runs it down.
                                                            robbed = 40;
                                                            customer_feedback1 = Content.Load<Texture2D>("speech_sucker");
                                                            reputationrectangle.Width -= 50;
                                                        }
                                                        restoretodefaultpose = true;
                                                        reset = true;
                                                    }
                                                    else
                                                    {
                                                        // A wrong order costs 20 reputation, counts a
                                                        // penalty customer, sets robbed to 40 and shows the
                                                        // refusal. The cone is kept, and the robbed
                                                        // countdown later only restores its normal sprite.
                                                        // If the customer was also a thief, another 30
                                                        // reputation is lost (50 in total), the thief bubble
                                                        // replaces the refusal, and the cone is cleared as
                                                        // well.
                                                        error.Play();
                                                        robbed = 40;
                                                        reputationrectangle.Width -= 20;
                                                        penalty_customers += 1;
                                                        customer_feedback1 = Content.Load<Texture2D>("speech_nothankyou");
                                                        if (thiefran1 == 1)
                                                        {
                                                            error.Play();
                                                            reputationrectangle.Width -= 30;
                                                            customer_feedback1 = Content.Load<Texture2D>("speech_sucker");
                                                            restoretodefaultpose = true;
                                                            reset = true;
                                                        }
                                                    }
                                                    // The slot is replaced whatever the outcome. Its
                                                    // replacement test comes after this switch, so the
                                                    // new customer is rolled in this same call.
                                                    reset_customer = 1;
                                                }
                                                break;
                                            // Slots 2 to 5 repeat the slot 1 serving logic with
                                            // their own order, cone, topping, confirm and thief
                                            // fields.
                                            case "customer 2":
                                                if (customer_arrival2 == 0)
                                                {
                                                    if (confirm_player == confirm_customer2)
                                                    {
                                                        if (thiefran2 != 1)
                                                        {
                                                            if (reset == false)
                                                                cashin.Play();
                                                            if (overtime == false)
                                                                reputationrectangle.Width += 7;
                                                            cash += customer_order2[0] + customer_order2[1] + customer_order2[2] + customer_order2[3] + customer_order2[4] + customer_order2[5] + customer_order2[6] + customer_topping2;
                                                            if (customer_cone2 == 2) cash += 2;
                                                            bonus_customers += 1;
                                                            customer_feedback2 = Content.Load<Texture2D>("speech_thankyou");
                                                        }
                                                        else
                                                        {
                                                            error.Play();
                                                            robbed = 40;
                                                            customer_feedback2 = Content.Load<Texture2D>("speech_sucker");
                                                            reputationrectangle.Width -= 50;
                                                        }
                                                        restoretodefaultpose = true;
                                                        reset = true;
                                                    }
                                                    else
                                                    {
                                                        error.Play();
                                                        robbed = 40;
                                                        reputationrectangle.Width -= 20;
                                                        penalty_customers += 1;
                                                        customer_feedback2 = Content.Load<Texture2D>("speech_nothankyou");
                                                        if (thiefran2 == 1)
                                                        {
                                                            error.Play();
                                                            reputationrectangle.Width -= 30;
                                                            customer_feedback2 = Content.Load<Texture2D>("speech_sucker");
                                                            restoretodefaultpose = true;
                                                            reset = true;
                                                        }
                                                    }
                                                    reset_customer = 2;
                                                }
                                                break;
                                            case "customer 3":
                                                if (customer_arrival3 == 0)
                                                {
                                                    if (confirm_player == confirm_customer3)
                                                    {
                                                        if (thiefran3 != 1)
                                                        {
                                                            if (reset == false)
                                                                cashin.Play();
                                                            if (overtime == false)
                                                                reputationrectangle.Width += 7;
                                                            cash += customer_order3[0] + customer_order3[1] + customer_order3[2] + customer_order3[3] + customer_order3[4] + customer_order3[5] + customer_order3[6] + customer_topping3;
                                                            if (customer_cone3 == 2) cash += 2;
                                                            bonus_customers += 1;
                                                            customer_feedback3 = Content.Load<Texture2D>("speech_thankyou");
                                                        }
                                                        else
                                                        {
                                                            error.Play();
                                                            robbed = 40;
                                                            customer_feedback3 = Content.Load<Texture2D>("speech_sucker");
                                                            reputationrectangle.Width -= 50;
                                                        }
                                                        restoretodefaultpose = true;
                                                        reset = true;
                                                    }
                                                    else
                                                    {
                                                        error.Play();
                                                        robbed = 40;
                                                        reputationrectangle.Width -= 20;
                                                        penalty_customers += 1;
                                                        customer_feedback3 = Content.Load<Texture2D>("speech_nothankyou");
                                                        if (thiefran3 == 1)
                                                        {
                                                            error.Play();
                                                            reputationrectangle.Width -= 30;
                                                            customer_feedback3 = Content.Load<Texture2D>("speech_sucker");
                                                            restoretodefaultpose = true;
                                                            reset = true;
                                                        }
                                                    }
                                                    reset_customer = 3;
                                                }
                                                break;
                                            case "customer 4":
                                                if (customer_arrival4 == 0)
                                                {
                                                    if (confirm_player == confirm_customer4)
                                                    {
                                                        if (thiefran4 != 1)
                                                        {
                                                            if (reset == false)
                                                                cashin.Play();
                                                            if (overtime == false)
                                                                reputationrectangle.Width += 7;
                                                            cash += customer_order4[0] + customer_order4[1] + customer_order4[2] + customer_order4[3] + customer_order4[4] + customer_order4[5] + customer_order4[6] + customer_topping4;
                                                            if (customer_cone4 == 2) cash += 2;
                                                            bonus_customers += 1;
                                                            customer_feedback4 = Content.Load<Texture2D>("speech_thankyou");
                                                        }
                                                        else
                                                        {
                                                            error.Play();
                                                            robbed = 40;
                                                            customer_feedback4 = Content.Load<Texture2D>("speech_sucker");
                                                            reputationrectangle.Width -= 50;
                                                        }
                                                        restoretodefaultpose = true;
                                                        reset = true;
                                                    }
                                                    else
                                                    {
                                                        error.Play();
                                                        robbed = 40;
                                                        reputationrectangle.Width -= 20;
                                                        penalty_customers += 1;
                                                        customer_feedback4 = Content.Load<Texture2D>("speech_nothankyou");
                                                        if (thiefran4 == 1)
                                                        {
                                                            error.Play();
                                                            reputationrectangle.Width -= 30;
                                                            customer_feedback4 = Content.Load<Texture2D>("speech_sucker");
                                                            restoretodefaultpose = true;
                                                            reset = true;
                                                        }
                                                    }
                                                    reset_customer = 4;
                                                }
                                                break;
                                            case "customer 5":
                                                if (customer_arrival5 == 0)
                                                {
                                                    if (confirm_player == confirm_customer5)
                                                    {
                                                        if (thiefran5 != 1)
                                                        {
                                                            if (reset == false)
                                                                cashin.Play();
                                                            if (overtime == false)
                                                                reputationrectangle.Width += 7;
                                                            cash += customer_order5[0] + customer_order5[1] + customer_order5[2] + customer_order5[3] + customer_order5[4] + customer_order5[5] + customer_order5[6] + customer_topping5;
                                                            if (customer_cone5 == 2) cash += 2;
                                                            bonus_customers += 1;
                                                            customer_feedback5 = Content.Load<Texture2D>("speech_thankyou");
                                                        }
                                                        else
                                                        {
                                                            error.Play();
                                                            robbed = 40;
                                                            customer_feedback5 = Content.Load<Texture2D>("speech_sucker");
                                                            reputationrectangle.Width -= 50;
                                                        }
                                                        restoretodefaultpose = true;
                                                        reset = true;
                                                    }
                                                    else
                                                    {
                                                        error.Play();
                                                        robbed = 40;
                                                        reputationrectangle.Width -= 20;
                                                        penalty_customers += 1;
                                                        customer_feedback5 = Content.Load<Texture2D>("speech_nothankyou");
                                                        if (thiefran5 == 1)
                                                        {
                                                            error.Play();
                                                            reputationrectangle.Width -= 30;
                                                            customer_feedback5 = Content.Load<Texture2D>("speech_sucker");
                                                            restoretodefaultpose = true;
                                                            reset = true;
                                                        }
                                                    }
                                                    reset_customer = 5;
                                                }
                                                break;
                                        }
                                    }
                                }

                                // Replaces the customer in slot reset_customer. The five blocks
                                // are separate ifs in slot order. While magic is active, each
                                // block sets reset_customer to the next slot, which is then
                                // handled in the same call, so one pass runs from the starting
                                // slot through slot 5, and slot 5 switches magic off. Without
                                // magic, each block clears reset_customer and only one slot is
                                // replaced.
                                if (reset_customer > 0)
                                {
                                    // Two generators are used. customerdie gives only the arrival
                                    // delay, and customerroll gives the order entries, cone,
                                    // topping and sprite, in that order, for each slot handled in
                                    // this call.
                                    Random customerdie = new Random();
                                    Random customerroll = new Random();
                                    if (reset_customer == 1)
                                    {
                                        // Under magic, a customer who had arrived is paid the
                                        // first six order entries, without the topping or the
                                        // dipped-cone extra and without comparing the cone being
                                        // held.
                                        if (magicactivate > 0)
                                        {
                                            if (customer_arrival1 == 0)
                                                cash += customer_order1[0] + customer_order1[1] + customer_order1[2] + customer_order1[3] + customer_order1[4] + customer_order1[5];
                                        }
                                        // Patience below 1 means the customer walked out. That
                                        // counts a penalty and costs 10 + level reputation, for
                                        // example 13 at level 3. A served customer pays this only
                                        // if their patience had also run out.
                                        if (customer_patience1 < 1)
                                        {
                                            penalty_customers += 1;
                                            reputationrectangle.Width -= 10 + level;
                                        }
                                        // customersays is started only for a customer who had
                                        // arrived. Replacing a slot whose customer was still on
                                        // the way, which magic can do, starts nothing.
                                        if (customer_arrival1 == 0)
                                            customersays1 = 50;
                                        // The newcomer gets full patience and an arrival delay
                                        // rolled from 0 to rateofarrival - 1, raised to at least
                                        // 50 calls. For example, rateofarrival 400 gives 50 to 399
                                        // calls, and every roll below 50 lands on exactly 50.
                                        customer_patiencemax1 = rateofpatience;
                                        customer_patience1 = customer_patiencemax1;
                                        customer_arrival1 = customerdie.Next(rateofarrival);
                                        if (customer_arrival1 < 50) customer_arrival1 = 50;

                                        // Each entry is rolled from 0 to customerordernew. Entry 0
                                        // is then forced to 1, and from entry 2 on, any entry
                                        // after a 0 is also made 0. The result is flavor 1, then a
                                        // run of non-zero flavors, then zeros. For example, with
                                        // customerordernew 3, rolls 2, 3, 0, 1 give 1, 3, 0, 0.
                                        // With customerordernew 0, every order is just 1.
                                        for (int i = 0; i < 7; i++)
                                        {
                                            customer_order1[i] = customerroll.Next(customerordernew + 1);
                                            if (i == 0) customer_order1[0] = 1;
                                            if (i >= 2)
                                                if (customer_order1[i - 1] == 0) customer_order1[i] = 0;
                                        }

                                        // Next(2) + 1 gives cone 1 or 2, the same codes the grab
                                        // code gives conetype for plain and dipped. The range
                                        // check afterwards keeps the value within 1 to 2.
                                        customer_cone1 = customerroll.Next(2);
                                        customer_cone1 += 1;
                                        if ((customer_cone1 < 1) || (customer_cone1 > 2)) customer_cone1 = 1;

                                        // topping
                                        customer_topping1 = customerroll.Next(rateoftopping);
                                        // Topping codes 1 to 4 match the right stick directions
                                        // the player uses to add a topping: left, right, up, down.
                                        // The roll covers 0 to rateoftopping - 1, and values above
                                        // 4 become 0, so the topping chance is 4 in rateoftopping
                                        // when that is 5 or more. For example, 10 gives 4 in 10,
                                        // and the overtime floor of 5 gives 4 in 5.
                                        if (customer_topping1 > 4) customer_topping1 = 0;

                                        // confirm
                                        confirm_customer1 =
                                                     Convert.ToString(customer_cone1) +
                                                      Convert.ToString(customer_order1[0]) +
                                                      Convert.ToString(customer_order1[1]) +
                                                      Convert.ToString(customer_order1[2]) +
                                                      Convert.ToString(customer_order1[3]) +
                                                      Convert.ToString(customer_order1[4]) +
                                                      Convert.ToString(customer_order1[5]) +
                                                      Convert.ToString(customer_topping1);

                                        // The confirm string just built is the cone, the first six
                                        // order entries and the topping, one character per value
                                        // while each stays a single digit, as flavor and topping
                                        // codes do. Cone 2, order 1, 3, 2, 0, 0, 0 and topping 4
                                        // give "21320004". Serving compares it with confirm_player
                                        // by plain string equality. thiefran is cleared, so the
                                        // newcomer is honest until its own roll at patience 30.
                                        thiefran1 = 0;
                                        if (magicactivate > 0)
                                            reset_customer = 2;
                                        else reset_customer = 0;
                                        // The sprite roll covers 0 to customerlevel * 7 + 5, so
                                        // each customerlevel step adds seven looks. customerlevel
                                        // 0 allows 0 to 5 and customerlevel 1 allows 0 to 12.
                                        // Rolls 1 to 54 pick the matching numbered _a and _b
                                        // names, and 0 picks the 055 pair. A roll above 54,
                                        // possible from customerlevel 8 on, matches no case, and
                                        // the slot keeps the previous customer's sprite names.
                                        switch (customerroll.Next((customerlevel * 7) + 6))
                                        {
                                            case 1: custsprt_p1 = "customer_001_a"; custsprt_i1 = "customer_001_b"; break;
                                            case 2: custsprt_p1 = "customer_002_a"; custsprt_i1 = "customer_002_b"; break;
                                            case 3: custsprt_p1 = "customer_003_a"; custsprt_i1 = "customer_003_b"; break;
                                            case 4: custsprt_p1 = "customer_004_a"; custsprt_i1 = "customer_004_b"; break;
                                            case 5: custsprt_p1 = "customer_005_a"; custsprt_i1 = "customer_005_b"; break;
                                            case 6: custsprt_p1 = "customer_006_a"; custsprt_i1 = "customer_006_b"; break;
                                            case 7: custsprt_p1 = "customer_007_a"; custsprt_i1 = "customer_007_b"; break;
                                            case 8: custsprt_p1 = "customer_008_a"; custsprt_i1 = "customer_008_b"; break;
                                            case 9: custsprt_p1 = "customer_009_a"; custsprt_i1 = "customer_009_b"; break;
                                            case 10: custsprt_p1 = "customer_010_a"; custsprt_i1 = "customer_010_b"; break;
                                            case 11: custsprt_p1 = "customer_011_a"; custsprt_i1 = "customer_011_b"; break;
                                            case 12: custsprt_p1 = "customer_012_a"; custsprt_i1 = "customer_012_b"; break;
                                            case 13: custsprt_p1 = "customer_013_a"; custsprt_i1 = "customer_013_b"; break;
                                            case 14: custsprt_p1 = "customer_014_a"; custsprt_i1 = "customer_014_b"; break;
                                            case 15: custsprt_p1 = "customer_015_a"; custsprt_i1 = "customer_015_b"; break;
                                            case 16: custsprt_p1 = "customer_016_a"; custsprt_i1 = "customer_016_b"; break;
                                            case 17: custsprt_p1 = "customer_017_a"; custsprt_i1 = "customer_017_b"; break;
                                            case 18: custsprt_p1 = "customer_018_a"; custsprt_i1 = "customer_018_b"; break;
                                            case 19: custsprt_p1 = "customer_019_a"; custsprt_i1 = "customer_019_b"; break;
                                            case 20: custsprt_p1 = "customer_020_a"; custsprt_i1 = "customer_020_b"; break;
                                            case 21: custsprt_p1 = "customer_021_a"; custsprt_i1 = "customer_021_b"; break;
                                            case 22: custsprt_p1 = "customer_022_a"; custsprt_i1 = "customer_022_b"; break;
                                            case 23: custsprt_p1 = "customer_023_a"; custsprt_i1 = "customer_023_b"; break;
                                            case 24: custsprt_p1 = "customer_024_a"; custsprt_i1 = "customer_024_b"; break;
                                            case 25: custsprt_p1 = "customer_025_a"; custsprt_i1 = "customer_025_b"; break;
                                            case 26: custsprt_p1 = "customer_026_a"; custsprt_i1 = "customer_026_b"; break;
                                            case 27: custsprt_p1 = "customer_027_a"; custsprt_i1 = "customer_027_b"; break;
                                            case 28: custsprt_p1 = "customer_028_a"; custsprt_i1 = "customer_028_b"; break;
                                            case 29: custsprt_p1 = "customer_029_a"; custsprt_i1 = "customer_029_b"; break;
                                            case 30: custsprt_p1 = "customer_030_a"; custsprt_i1 = "customer_030_b"; break;
                                            case 31: custsprt_p1 = "customer_031_a"; custsprt_i1 = "customer_031_b"; break;
                                            case 32: custsprt_p1 = "customer_032_a"; custsprt_i1 = "customer_032_b"; break;
                                            case 33: custsprt_p1 = "customer_033_a"; custsprt_i1 = "customer_033_b"; break;
                                            case 34: custsprt_p1 = "customer_034_a"; custsprt_i1 = "customer_034_b"; break;
                                            case 35: custsprt_p1 = "customer_035_a"; custsprt_i1 = "customer_035_b"; break;
                                            case 36: custsprt_p1 = "customer_036_a"; custsprt_i1 = "customer_036_b"; break;
                                            case 37: custsprt_p1 = "customer_037_a"; custsprt_i1 = "customer_037_b"; break;
                                            case 38: custsprt_p1 = "customer_038_a"; custsprt_i1 = "customer_038_b"; break;
                                            case 39: custsprt_p1 = "customer_039_a"; custsprt_i1 = "customer_039_b"; break;
                                            case 40: custsprt_p1 = "customer_040_a"; custsprt_i1 = "customer_040_b"; break;
                                            case 41: custsprt_p1 = "customer_041_a"; custsprt_i1 = "customer_041_b"; break;
                                            case 42: custsprt_p1 = "customer_042_a"; custsprt_i1 = "customer_042_b"; break;
                                            case 43: custsprt_p1 = "customer_043_a"; custsprt_i1 = "customer_043_b"; break;
                                            case 44: custsprt_p1 = "customer_044_a"; custsprt_i1 = "customer_044_b"; break;
                                            case 45: custsprt_p1 = "customer_045_a"; custsprt_i1 = "customer_045_b"; break;
                                            case 46: custsprt_p1 = "customer_046_a"; custsprt_i1 = "customer_046_b"; break;
                                            case 47: custsprt_p1 = "customer_047_a"; custsprt_i1 = "customer_047_b"; break;
                                            case 48: custsprt_p1 = "customer_048_a"; custsprt_i1 = "customer_048_b"; break;
                                            case 49: custsprt_p1 = "customer_049_a"; custsprt_i1 = "customer_049_b"; break;
                                            case 50: custsprt_p1 = "customer_050_a"; custsprt_i1 = "customer_050_b"; break;
                                            case 51: custsprt_p1 = "customer_051_a"; custsprt_i1 = "customer_051_b"; break;
                                            case 52: custsprt_p1 = "customer_052_a"; custsprt_i1 = "customer_052_b"; break;
                                            case 53: custsprt_p1 = "customer_053_a"; custsprt_i1 = "customer_053_b"; break;
                                            case 54: custsprt_p1 = "customer_054_a"; custsprt_i1 = "customer_054_b"; break;
                                            case 0: custsprt_p1 = "customer_055_a"; custsprt_i1 = "customer_055_b"; break;
                                        }


                                    }
                                    // Slots 2 to 4 repeat the slot 1 replacement with their own
                                    // fields. Under magic, each one passes the chain to the next
                                    // slot within this call.
                                    if (reset_customer == 2)
                                    {
                                        if (magicactivate > 0)
                                        {
                                            if (customer_arrival2 == 0)
                                                cash += customer_order2[0] + customer_order2[1] + customer_order2[2] + customer_order2[3] + customer_order2[4] + customer_order2[5];
                                        }
                                        if (customer_patience2 < 1)
                                        {
                                            penalty_customers += 1;
                                            reputationrectangle.Width -= 10 + level;
                                        }
                                        if (customer_arrival2 == 0)
                                            customersays2 = 50;
                                        customer_patiencemax2 = rateofpatience;
                                        customer_patience2 = customer_patiencemax2;
                                        customer_arrival2 = customerdie.Next(rateofarrival);
                                        if (customer_arrival2 < 50) customer_arrival2 = 50;

                                        for (int i = 0; i < 7; i++)
                                        {
                                            customer_order2[i] = customerroll.Next(customerordernew + 1);
                                            if (i == 0) customer_order2[0] = 1;
                                            if (i >= 2)
                                                if (customer_order2[i - 1] == 0) customer_order2[i] = 0;
                                        }

                                        customer_cone2 = customerroll.Next(2);
                                        customer_cone2 += 1;
                                        if ((customer_cone2 < 1) || (customer_cone2 > 2)) customer_cone2 = 1;

                                        // topping
                                        customer_topping2 = customerroll.Next(rateoftopping);
                                        if (customer_topping2 > 4) customer_topping2 = 0;

                                        // confirm
                                        confirm_customer2 =
                                                     Convert.ToString(customer_cone2) +
                                                      Convert.ToString(customer_order2[0]) +
                                                      Convert.ToString(customer_order2[1]) +
                                                      Convert.ToString(customer_order2[2]) +
                                                      Convert.ToString(customer_order2[3]) +
                                                      Convert.ToString(customer_order2[4]) +
                                                      Convert.ToString(customer_order2[5]) +
                                                      Convert.ToString(customer_topping2);

                                        thiefran2 = 0;
                                        if (magicactivate > 0)
                                            reset_customer = 3;
                                        else reset_customer = 0;

                                        //character select //
                                        switch (customerroll.Next((customerlevel * 7) + 6))
                                        {
                                            case 1: custsprt_p2 = "customer_001_a"; custsprt_i2 = "customer_001_b"; break;
                                            case 2: custsprt_p2 = "customer_002_a"; custsprt_i2 = "customer_002_b"; break;
                                            case 3: custsprt_p2 = "customer_003_a"; custsprt_i2 = "customer_003_b"; break;
                                            case 4: custsprt_p2 = "customer_004_a"; custsprt_i2 = "customer_004_b"; break;
                                            case 5: custsprt_p2 = "customer_005_a"; custsprt_i2 = "customer_005_b"; break;
                                            case 6: custsprt_p2 = "customer_006_a"; custsprt_i2 = "customer_006_b"; break;
                                            case 7: custsprt_p2 = "customer_007_a"; custsprt_i2 = "customer_007_b"; break;
                                            case 8: custsprt_p2 = "customer_008_a"; custsprt_i2 = "customer_008_b"; break;
                                            case 9: custsprt_p2 = "customer_009_a"; custsprt_i2 = "customer_009_b"; break;
                                            case 10: custsprt_p2 = "customer_010_a"; custsprt_i2 = "customer_010_b"; break;
                                            case 11: custsprt_p2 = "customer_011_a"; custsprt_i2 = "customer_011_b"; break;
                                            case 12: custsprt_p2 = "customer_012_a"; custsprt_i2 = "customer_012_b"; break;
                                            case 13: custsprt_p2 = "customer_013_a"; custsprt_i2 = "customer_013_b"; break;
                                            case 14: custsprt_p2 = "customer_014_a"; custsprt_i2 = "customer_014_b"; break;
                                            case 15: custsprt_p2 = "customer_015_a"; custsprt_i2 = "customer_015_b"; break;
                                            case 16: custsprt_p2 = "customer_016_a"; custsprt_i2 = "customer_016_b"; break;
                                            case 17: custsprt_p2 = "customer_017_a"; custsprt_i2 = "customer_017_b"; break;
                                            case 18: custsprt_p2 = "customer_018_a"; custsprt_i2 = "customer_018_b"; break;
                                            case 19: custsprt_p2 = "customer_019_a"; custsprt_i2 = "customer_019_b"; break;
                                            case 20: custsprt_p2 = "customer_020_a"; custsprt_i2 = "customer_020_b"; break;
                                            case 21: custsprt_p2 = "customer_021_a"; custsprt_i2 = "customer_021_b"; break;
                                            case 22: custsprt_p2 = "customer_022_a"; custsprt_i2 = "customer_022_b"; break;
                                            case 23: custsprt_p2 = "customer_023_a"; custsprt_i2 = "customer_023_b"; break;
                                            case 24: custsprt_p2 = "customer_024_a"; custsprt_i2 = "customer_024_b"; break;
                                            case 25: custsprt_p2 = "customer_025_a"; custsprt_i2 = "customer_025_b"; break;
                                            case 26: custsprt_p2 = "customer_026_a"; custsprt_i2 = "customer_026_b"; break;
                                            case 27: custsprt_p2 = "customer_027_a"; custsprt_i2 = "customer_027_b"; break;
                                            case 28: custsprt_p2 = "customer_028_a"; custsprt_i2 = "customer_028_b"; break;
                                            case 29: custsprt_p2 = "customer_029_a"; custsprt_i2 = "customer_029_b"; break;
                                            case 30: custsprt_p2 = "customer_030_a"; custsprt_i2 = "customer_030_b"; break;
                                            case 31: custsprt_p2 = "customer_031_a"; custsprt_i2 = "customer_031_b"; break;
                                            case 32: custsprt_p2 = "customer_032_a"; custsprt_i2 = "customer_032_b"; break;
                                            case 33: custsprt_p2 = "customer_033_a"; custsprt_i2 = "customer_033_b"; break;
                                            case 34: custsprt_p2 = "customer_034_a"; custsprt_i2 = "customer_034_b"; break;
                                            case 35: custsprt_p2 = "customer_035_a"; custsprt_i2 = "customer_035_b"; break;
                                            case 36: custsprt_p2 = "customer_036_a"; custsprt_i2 = "customer_036_b"; break;
                                            case 37: custsprt_p2 = "customer_037_a"; custsprt_i2 = "customer_037_b"; break;
                                            case 38: custsprt_p2 = "customer_038_a"; custsprt_i2 = "customer_038_b"; break;
                                            case 39: custsprt_p2 = "customer_039_a"; custsprt_i2 = "customer_039_b"; break;
                                            case 40: custsprt_p2 = "customer_040_a"; custsprt_i2 = "customer_040_b"; break;
                                            case 41: custsprt_p2 = "customer_041_a"; custsprt_i2 = "customer_041_b"; break;
                                            case 42: custsprt_p2 = "customer_042_a"; custsprt_i2 = "customer_042_b"; break;
                                            case 43: custsprt_p2 = "customer_043_a"; custsprt_i2 = "customer_043_b"; break;
                                            case 44: custsprt_p2 = "customer_044_a"; custsprt_i2 = "customer_044_b"; break;
                                            case 45: custsprt_p2 = "customer_045_a"; custsprt_i2 = "customer_045_b"; break;
                                            case 46: custsprt_p2 = "customer_046_a"; custsprt_i2 = "customer_046_b"; break;
                                            case 47: custsprt_p2 = "customer_047_a"; custsprt_i2 = "customer_047_b"; break;
                                            case 48: custsprt_p2 = "customer_048_a"; custsprt_i2 = "customer_048_b"; break;
                                            case 49: custsprt_p2 = "customer_049_a"; custsprt_i2 = "customer_049_b"; break;
                                            case 50: custsprt_p2 = "customer_050_a"; custsprt_i2 = "customer_050_b"; break;
                                            case 51: custsprt_p2 = "customer_051_a"; custsprt_i2 = "customer_051_b"; break;
                                            case 52: custsprt_p2 = "customer_052_a"; custsprt_i2 = "customer_052_b"; break;
                                            case 53: custsprt_p2 = "customer_053_a"; custsprt_i2 = "customer_053_b"; break;
                                            case 54: custsprt_p2 = "customer_054_a"; custsprt_i2 = "customer_054_b"; break;
                                            case 0: custsprt_p2 = "customer_055_a"; custsprt_i2 = "customer_055_b"; break;
                                        }
                                    }

                                    if (reset_customer == 3)
                                    {
                                        if (magicactivate > 0)
                                        {
                                            if (customer_arrival3 == 0)
                                                cash += customer_order3[0] + customer_order3[1] + customer_order3[2] + customer_order3[3] + customer_order3[4] + customer_order3[5];
                                        }
                                        if (customer_patience3 < 1)
                                        {
                                            penalty_customers += 1;
                                            reputationrectangle.Width -= (10 + level);
                                        }
                                        if (customer_arrival3 == 0)
                                            customersays3 = 50;
                                        customer_patiencemax3 = rateofpatience;
                                        customer_patience3 = customer_patiencemax3;
                                        customer_arrival3 = customerdie.Next(rateofarrival);
                                        if (customer_arrival3 < 50) customer_arrival3 = 50;

                                        for (int i = 0; i < 7; i++)
                                        {
                                            customer_order3[i] = customerroll.Next(customerordernew + 1);
                                            if (i == 0) customer_order3[0] = 1;
                                            if (i >= 2)
                                                if (customer_order3[i - 1] == 0) customer_order3[i] = 0;
                                        }

                                        customer_cone3 = customerroll.Next(2);
                                        customer_cone3 += 1;
                                        if ((customer_cone3 < 1) || (customer_cone3 > 2)) customer_cone3 = 1;

                                        // topping
                                        customer_topping3 = customerroll.Next(rateoftopping);
                                        if (customer_topping3 > 4) customer_topping3 = 0;

                                        // confirm
                                        confirm_customer3 =
                                                     Convert.ToString(customer_cone3) +
                                                      Convert.ToString(customer_order3[0]) +
                                                      Convert.ToString(customer_order3[1]) +
                                                      Convert.ToString(customer_order3[2]) +
                                                      Convert.ToString(customer_order3[3]) +
                                                      Convert.ToString(customer_order3[4]) +
                                                      Convert.ToString(customer_order3[5]) +
                                                      Convert.ToString(customer_topping3);

                                        thiefran3 = 0;
                                        if (magicactivate > 0)
                                            reset_customer = 4;
                                        else reset_customer = 0;

                                        //character select //
                                        switch (customerroll.Next((customerlevel * 7) + 6))
                                        {
                                            case 1: custsprt_p3 = "customer_001_a"; custsprt_i3 = "customer_001_b"; break;
                                            case 2: custsprt_p3 = "customer_002_a"; custsprt_i3 = "customer_002_b"; break;
                                            case 3: custsprt_p3 = "customer_003_a"; custsprt_i3 = "customer_003_b"; break;
                                            case 4: custsprt_p3 = "customer_004_a"; custsprt_i3 = "customer_004_b"; break;
                                            case 5: custsprt_p3 = "customer_005_a"; custsprt_i3 = "customer_005_b"; break;
                                            case 6: custsprt_p3 = "customer_006_a"; custsprt_i3 = "customer_006_b"; break;
                                            case 7: custsprt_p3 = "customer_007_a"; custsprt_i3 = "customer_007_b"; break;
                                            case 8: custsprt_p3 = "customer_008_a"; custsprt_i3 = "customer_008_b"; break;
                                            case 9: custsprt_p3 = "customer_009_a"; custsprt_i3 = "customer_009_b"; break;
                                            case 10: custsprt_p3 = "customer_010_a"; custsprt_i3 = "customer_010_b"; break;
                                            case 11: custsprt_p3 = "customer_011_a"; custsprt_i3 = "customer_011_b"; break;
                                            case 12: custsprt_p3 = "customer_012_a"; custsprt_i3 = "customer_012_b"; break;
                                            case 13: custsprt_p3 = "customer_013_a"; custsprt_i3 = "customer_013_b"; break;
                                            case 14: custsprt_p3 = "customer_014_a"; custsprt_i3 = "customer_014_b"; break;
                                            case 15: custsprt_p3 = "customer_015_a"; custsprt_i3 = "customer_015_b"; break;
                                            case 16: custsprt_p3 = "customer_016_a"; custsprt_i3 = "customer_016_b"; break;
                                            case 17: custsprt_p3 = "customer_017_a"; custsprt_i3 = "customer_017_b"; break;
                                            case 18: custsprt_p3 = "customer_018_a"; custsprt_i3 = "customer_018_b"; break;
                                            case 19: custsprt_p3 = "customer_019_a"; custsprt_i3 = "customer_019_b"; break;
                                            case 20: custsprt_p3 = "customer_020_a"; custsprt_i3 = "customer_020_b"; break;
                                            case 21: custsprt_p3 = "customer_021_a"; custsprt_i3 = "customer_021_b"; break;
                                            case 22: custsprt_p3 = "customer_022_a"; custsprt_i3 = "customer_022_b"; break;
                                            case 23: custsprt_p3 = "customer_023_a"; custsprt_i3 = "customer_023_b"; break;
                                            case 24: custsprt_p3 = "customer_024_a"; custsprt_i3 = "customer_024_b"; break;
                                            case 25: custsprt_p3 = "customer_025_a"; custsprt_i3 = "customer_025_b"; break;
                                            case 26: custsprt_p3 = "customer_026_a"; custsprt_i3 = "customer_026_b"; break;
                                            case 27: custsprt_p3 = "customer_027_a"; custsprt_i3 = "customer_027_b"; break;
                                            case 28: custsprt_p3 = "customer_028_a"; custsprt_i3 = "customer_028_b"; break;
                                            case 29: custsprt_p3 = "customer_029_a"; custsprt_i3 = "customer_029_b"; break;
                                            case 30: custsprt_p3 = "customer_030_a"; custsprt_i3 = "customer_030_b"; break;
                                            case 31: custsprt_p3 = "customer_031_a"; custsprt_i3 = "customer_031_b"; break;
                                            case 32: custsprt_p3 = "customer_032_a"; custsprt_i3 = "customer_032_b"; break;
                                            case 33: custsprt_p3 = "customer_033_a"; custsprt_i3 = "customer_033_b"; break;
                                            case 34: custsprt_p3 = "customer_034_a"; custsprt_i3 = "customer_034_b"; break;
                                            case 35: custsprt_p3 = "customer_035_a"; custsprt_i3 = "customer_035_b"; break;
                                            case 36: custsprt_p3 = "customer_036_a"; custsprt_i3 = "customer_036_b"; break;
                                            case 37: custsprt_p3 = "customer_037_a"; custsprt_i3 = "customer_037_b"; break;
                                            case 38: custsprt_p3 = "customer_038_a"; custsprt_i3 = "customer_038_b"; break;
                                            case 39: custsprt_p3 = "customer_039_a"; custsprt_i3 = "customer_039_b"; break;
                                            case 40: custsprt_p3 = "customer_040_a"; custsprt_i3 = "customer_040_b"; break;
                                            case 41: custsprt_p3 = "customer_041_a"; custsprt_i3 = "customer_041_b"; break;
                                            case 42: custsprt_p3 = "customer_042_a"; custsprt_i3 = "customer_042_b"; break;
                                            case 43: custsprt_p3 = "customer_043_a"; custsprt_i3 = "customer_043_b"; break;
                                            case 44: custsprt_p3 = "customer_044_a"; custsprt_i3 = "customer_044_b"; break;
                                            case 45: custsprt_p3 = "customer_045_a"; custsprt_i3 = "customer_045_b"; break;
                                            case 46: custsprt_p3 = "customer_046_a"; custsprt_i3 = "customer_046_b"; break;
                                            case 47: custsprt_p3 = "customer_047_a"; custsprt_i3 = "customer_047_b"; break;
                                            case 48: custsprt_p3 = "customer_048_a"; custsprt_i3 = "customer_048_b"; break;
                                            case 49: custsprt_p3 = "customer_049_a"; custsprt_i3 = "customer_049_b"; break;
                                            case 50: custsprt_p3 = "customer_050_a"; custsprt_i3 = "customer_050_b"; break;
                                            case 51: custsprt_p3 = "customer_051_a"; custsprt_i3 = "customer_051_b"; break;
                                            case 52: custsprt_p3 = "customer_052_a"; custsprt_i3 = "customer_052_b"; break;
                                            case 53: custsprt_p3 = "customer_053_a"; custsprt_i3 = "customer_053_b"; break;
                                            case 54: custsprt_p3 = "customer_054_a"; custsprt_i3 = "customer_054_b"; break;
                                            case 0: custsprt_p3 = "customer_055_a"; custsprt_i3 = "customer_055_b"; break;
                                        }
                                    }

                                    if (reset_customer == 4)
                                    {
                                        if (magicactivate > 0)
                                        {
                                            if (customer_arrival4 == 0)
                                                cash += customer_order4[0] + customer_order4[1] + customer_order4[2] + customer_order4[3] + customer_order4[4] + customer_order4[5];
                                        }
                                        if (customer_patience4 < 1)
                                        {
                                            penalty_customers += 1;
                                            reputationrectangle.Width -= (10 + level);
                                        }
                                        if (customer_arrival4 == 0)
                                            customersays4 = 50;
                                        customer_patiencemax4 = rateofpatience;
                                        customer_patience4 = customer_patiencemax4;
                                        customer_arrival4 = customerdie.Next(rateofarrival);
                                        if (customer_arrival4 < 50) customer_arrival4 = 50;

                                        for (int i = 0; i < 7; i++)
                                        {
                                            customer_order4[i] = customerroll.Next(customerordernew + 1);
                                            if (i == 0) customer_order4[0] = 1;
                                            if (i >= 2)
                                                if (customer_order4[i - 1] == 0) customer_order4[i] = 0;
                                        }

                                        customer_cone4 = customerroll.Next(2);
                                        customer_cone4 += 1;
                                        if ((customer_cone4 < 1) || (customer_cone4 > 2)) customer_cone4 = 1;

                                        // topping
                                        customer_topping4 = customerroll.Next(rateoftopping);
                                        if (customer_topping4 > 4) customer_topping4 = 0;

                                        // confirm
                                        confirm_customer4 =
                                                     Convert.ToString(customer_cone4) +
                                                      Convert.ToString(customer_order4[0]) +
                                                      Convert.ToString(customer_order4[1]) +
                                                      Convert.ToString(customer_order4[2]) +
                                                      Convert.ToString(customer_order4[3]) +
                                                      Convert.ToString(customer_order4[4]) +
                                                      Convert.ToString(customer_order4[5]) +
                                                      Convert.ToString(customer_topping4);

                                        thiefran4 = 0;
                                        if (magicactivate > 0)
                                            reset_customer = 5;
                                        else reset_customer = 0;

                                        //character select //
                                        switch (customerroll.Next((customerlevel * 7) + 6))
                                        {
                                            case 1: custsprt_p4 = "customer_001_a"; custsprt_i4 = "customer_001_b"; break;
                                            case 2: custsprt_p4 = "customer_002_a"; custsprt_i4 = "customer_002_b"; break;
                                            case 3: custsprt_p4 = "customer_003_a"; custsprt_i4 = "customer_003_b"; break;
                                            case 4: custsprt_p4 = "customer_004_a"; custsprt_i4 = "customer_004_b"; break;
                                            case 5: custsprt_p4 = "customer_005_a"; custsprt_i4 = "customer_005_b"; break;
                                            case 6: custsprt_p4 = "customer_006_a"; custsprt_i4 = "customer_006_b"; break;
                                            case 7: custsprt_p4 = "customer_007_a"; custsprt_i4 = "customer_007_b"; break;
                                            case 8: custsprt_p4 = "customer_008_a"; custsprt_i4 = "customer_008_b"; break;
                                            case 9: custsprt_p4 = "customer_009_a"; custsprt_i4 = "customer_009_b"; break;
                                            case 10: custsprt_p4 = "customer_010_a"; custsprt_i4 = "customer_010_b"; break;
                                            case 11: custsprt_p4 = "customer_011_a"; custsprt_i4 = "customer_011_b"; break;
                                            case 12: custsprt_p4 = "customer_012_a"; custsprt_i4 = "customer_012_b"; break;
                                            case 13: custsprt_p4 = "customer_013_a"; custsprt_i4 = "customer_013_b"; break;
                                            case 14: custsprt_p4 = "customer_014_a"; custsprt_i4 = "customer_014_b"; break;
                                            case 15: custsprt_p4 = "customer_015_a"; custsprt_i4 = "customer_015_b"; break;
                                            case 16: custsprt_p4 = "customer_016_a"; custsprt_i4 = "customer_016_b"; break;
                                            case 17: custsprt_p4 = "customer_017_a"; custsprt_i4 = "customer_017_b"; break;
                                            case 18: custsprt_p4 = "customer_018_a"; custsprt_i4 = "customer_018_b"; break;
                                            case 19: custsprt_p4 = "customer_019_a"; custsprt_i4 = "customer_019_b"; break;
                                            case 20: custsprt_p4 = "customer_020_a"; custsprt_i4 = "customer_020_b"; break;
                                            case 21: custsprt_p4 = "customer_021_a"; custsprt_i4 = "customer_021_b"; break;
                                            case 22: custsprt_p4 = "customer_022_a"; custsprt_i4 = "customer_022_b"; break;
                                            case 23: custsprt_p4 = "customer_023_a"; custsprt_i4 = "customer_023_b"; break;
                                            case 24: custsprt_p4 = "customer_024_a"; custsprt_i4 = "customer_024_b"; break;
                                            case 25: custsprt_p4 = "customer_025_a"; custsprt_i4 = "customer_025_b"; break;
                                            case 26: custsprt_p4 = "customer_026_a"; custsprt_i4 = "customer_026_b"; break;
                                            case 27: custsprt_p4 = "customer_027_a"; custsprt_i4 = "customer_027_b"; break;
                                            case 28: custsprt_p4 = "customer_028_a"; custsprt_i4 = "customer_028_b"; break;
                                            case 29: custsprt_p4 = "customer_029_a"; custsprt_i4 = "customer_029_b"; break;
                                            case 30: custsprt_p4 = "customer_030_a"; custsprt_i4 = "customer_030_b"; break;
                                            case 31: custsprt_p4 = "customer_031_a"; custsprt_i4 = "customer_031_b"; break;
                                            case 32: custsprt_p4 = "customer_032_a"; custsprt_i4 = "customer_032_b"; break;
                                            case 33: custsprt_p4 = "customer_033_a"; custsprt_i4 = "customer_033_b"; break;
                                            case 34: custsprt_p4 = "customer_034_a"; custsprt_i4 = "customer_034_b"; break;
                                            case 35: custsprt_p4 = "customer_035_a"; custsprt_i4 = "customer_035_b"; break;
                                            case 36: custsprt_p4 = "customer_036_a"; custsprt_i4 = "customer_036_b"; break;
                                            case 37: custsprt_p4 = "customer_037_a"; custsprt_i4 = "customer_037_b"; break;
                                            case 38: custsprt_p4 = "customer_038_a"; custsprt_i4 = "customer_038_b"; break;
                                            case 39: custsprt_p4 = "customer_039_a"; custsprt_i4 = "customer_039_b"; break;
                                            case 40: custsprt_p4 = "customer_040_a"; custsprt_i4 = "customer_040_b"; break;
                                            case 41: custsprt_p4 = "customer_041_a"; custsprt_i4 = "customer_041_b"; break;
                                            case 42: custsprt_p4 = "customer_042_a"; custsprt_i4 = "customer_042_b"; break;
                                            case 43: custsprt_p4 = "customer_043_a"; custsprt_i4 = "customer_043_b"; break;
                                            case 44: custsprt_p4 = "customer_044_a"; custsprt_i4 = "customer_044_b"; break;
                                            case 45: custsprt_p4 = "customer_045_a"; custsprt_i4 = "customer_045_b"; break;
                                            case 46: custsprt_p4 = "customer_046_a"; custsprt_i4 = "customer_046_b"; break;
                                            case 47: custsprt_p4 = "customer_047_a"; custsprt_i4 = "customer_047_b"; break;
                                            case 48: custsprt_p4 = "customer_048_a"; custsprt_i4 = "customer_048_b"; break;
                                            case 49: custsprt_p4 = "customer_049_a"; custsprt_i4 = "customer_049_b"; break;
                                            case 50: custsprt_p4 = "customer_050_a"; custsprt_i4 = "customer_050_b"; break;
                                            case 51: custsprt_p4 = "customer_051_a"; custsprt_i4 = "customer_051_b"; break;
                                            case 52: custsprt_p4 = "customer_052_a"; custsprt_i4 = "customer_052_b"; break;
                                            case 53: custsprt_p4 = "customer_053_a"; custsprt_i4 = "customer_053_b"; break;
                                            case 54: custsprt_p4 = "customer_054_a"; custsprt_i4 = "customer_054_b"; break;
                                            case 0: custsprt_p4 = "customer_055_a"; custsprt_i4 = "customer_055_b"; break;
                                        }
                                    }
                                    if (reset_customer == 5)
                                    {
                                        if (magicactivate > 0)
                                        {
                                            if (customer_arrival5 == 0)
                                                cash += customer_order5[0] + customer_order5[1] + customer_order5[2] + customer_order5[3] + customer_order5[4] + customer_order5[5];
                                        }
                                        if (customer_patience5 < 1)
                                        {
                                            penalty_customers += 1;
                                            reputationrectangle.Width -= (10 + level);
                                        }
                                        if (customer_arrival5 == 0)
                                            customersays5 = 50;
                                        customer_patiencemax5 = rateofpatience;
                                        customer_patience5 = customer_patiencemax5;
                                        customer_arrival5 = customerdie.Next(rateofarrival);
                                        if (customer_arrival5 < 50) customer_arrival5 = 50;

                                        for (int i = 0; i < 7; i++)
                                        {
                                            customer_order5[i] = customerroll.Next(customerordernew + 1);
                                            if (i == 0) customer_order5[0] = 1;
                                            if (i >= 2)
                                                if (customer_order5[i - 1] == 0) customer_order5[i] = 0;
                                        }

                                        customer_cone5 = customerroll.Next(2);
                                        customer_cone5 += 1;
                                        if ((customer_cone5 < 1) || (customer_cone5 > 2)) customer_cone5 = 1;

                                        // topping
                                        customer_topping5 = customerroll.Next(rateoftopping);
                                        if (customer_topping5 > 4) customer_topping5 = 0;

                                        // confirm
                                        confirm_customer5 =
                                                     Convert.ToString(customer_cone5) +
                                                      Convert.ToString(customer_order5[0]) +
                                                      Convert.ToString(customer_order5[1]) +
                                                      Convert.ToString(customer_order5[2]) +
                                                      Convert.ToString(customer_order5[3]) +
                                                      Convert.ToString(customer_order5[4]) +
                                                      Convert.ToString(customer_order5[5]) +
                                                      Convert.ToString(customer_topping5);

                                        thiefran5 = 0;
                                        // Slot 5 closes a magic pass. It lowers bonus_magic by 100
                                        // when that is positive, adds 50 reputation, and raises
                                        // rateofrefueling by 10, so from then on each pixel of the
                                        // magic bar takes 10 more calls to refill. magicactivate
                                        // and reset_customer are cleared here whether or not magic
                                        // was active.
                                        if (magicactivate > 0)
                                        {
                                            if (bonus_magic > 0)
                                                bonus_magic -= 100;
                                            reputationrectangle.Width += 50;
                                            rateofrefueling += 10;

                                        }
                                        magicactivate = 0;
                                        reset_customer = 0;

                                        //character select //
                                        switch (customerroll.Next((customerlevel * 7) + 6))
                                        {
                                            case 1: custsprt_p5 = "customer_001_a"; custsprt_i5 = "customer_001_b"; break;
                                            case 2: custsprt_p5 = "customer_002_a"; custsprt_i5 = "customer_002_b"; break;
                                            case 3: custsprt_p5 = "customer_003_a"; custsprt_i5 = "customer_003_b"; break;
                                            case 4: custsprt_p5 = "customer_004_a"; custsprt_i5 = "customer_004_b"; break;
                                            case 5: custsprt_p5 = "customer_005_a"; custsprt_i5 = "customer_005_b"; break;
                                            case 6: custsprt_p5 = "customer_006_a"; custsprt_i5 = "customer_006_b"; break;
                                            case 7: custsprt_p5 = "customer_007_a"; custsprt_i5 = "customer_007_b"; break;
                                            case 8: custsprt_p5 = "customer_008_a"; custsprt_i5 = "customer_008_b"; break;
                                            case 9: custsprt_p5 = "customer_009_a"; custsprt_i5 = "customer_009_b"; break;
                                            case 10: custsprt_p5 = "customer_010_a"; custsprt_i5 = "customer_010_b"; break;
                                            case 11: custsprt_p5 = "customer_011_a"; custsprt_i5 = "customer_011_b"; break;
                                            case 12: custsprt_p5 = "customer_012_a"; custsprt_i5 = "customer_012_b"; break;
                                            case 13: custsprt_p5 = "customer_013_a"; custsprt_i5 = "customer_013_b"; break;
                                            case 14: custsprt_p5 = "customer_014_a"; custsprt_i5 = "customer_014_b"; break;
                                            case 15: custsprt_p5 = "customer_015_a"; custsprt_i5 = "customer_015_b"; break;
                                            case 16: custsprt_p5 = "customer_016_a"; custsprt_i5 = "customer_016_b"; break;
                                            case 17: custsprt_p5 = "customer_017_a"; custsprt_i5 = "customer_017_b"; break;
                                            case 18: custsprt_p5 = "customer_018_a"; custsprt_i5 = "customer_018_b"; break;
                                            case 19: custsprt_p5 = "customer_019_a"; custsprt_i5 = "customer_019_b"; break;
                                            case 20: custsprt_p5 = "customer_020_a"; custsprt_i5 = "customer_020_b"; break;
                                            case 21: custsprt_p5 = "customer_021_a"; custsprt_i5 = "customer_021_b"; break;
                                            case 22: custsprt_p5 = "customer_022_a"; custsprt_i5 = "customer_022_b"; break;
                                            case 23: custsprt_p5 = "customer_023_a"; custsprt_i5 = "customer_023_b"; break;
                                            case 24: custsprt_p5 = "customer_024_a"; custsprt_i5 = "customer_024_b"; break;
                                            case 25: custsprt_p5 = "customer_025_a"; custsprt_i5 = "customer_025_b"; break;
                                            case 26: custsprt_p5 = "customer_026_a"; custsprt_i5 = "customer_026_b"; break;
                                            case 27: custsprt_p5 = "customer_027_a"; custsprt_i5 = "customer_027_b"; break;
                                            case 28: custsprt_p5 = "customer_028_a"; custsprt_i5 = "customer_028_b"; break;
                                            case 29: custsprt_p5 = "customer_029_a"; custsprt_i5 = "customer_029_b"; break;
                                            case 30: custsprt_p5 = "customer_030_a"; custsprt_i5 = "customer_030_b"; break;
                                            case 31: custsprt_p5 = "customer_031_a"; custsprt_i5 = "customer_031_b"; break;
                                            case 32: custsprt_p5 = "customer_032_a"; custsprt_i5 = "customer_032_b"; break;
                                            case 33: custsprt_p5 = "customer_033_a"; custsprt_i5 = "customer_033_b"; break;
                                            case 34: custsprt_p5 = "customer_034_a"; custsprt_i5 = "customer_034_b"; break;
                                            case 35: custsprt_p5 = "customer_035_a"; custsprt_i5 = "customer_035_b"; break;
                                            case 36: custsprt_p5 = "customer_036_a"; custsprt_i5 = "customer_036_b"; break;
                                            case 37: custsprt_p5 = "customer_037_a"; custsprt_i5 = "customer_037_b"; break;
                                            case 38: custsprt_p5 = "customer_038_a"; custsprt_i5 = "customer_038_b"; break;
                                            case 39: custsprt_p5 = "customer_039_a"; custsprt_i5 = "customer_039_b"; break;
                                            case 40: custsprt_p5 = "customer_040_a"; custsprt_i5 = "customer_040_b"; break;
                                            case 41: custsprt_p5 = "customer_041_a"; custsprt_i5 = "customer_041_b"; break;
                                            case 42: custsprt_p5 = "customer_042_a"; custsprt_i5 = "customer_042_b"; break;
                                            case 43: custsprt_p5 = "customer_043_a"; custsprt_i5 = "customer_043_b"; break;
                                            case 44: custsprt_p5 = "customer_044_a"; custsprt_i5 = "customer_044_b"; break;
                                            case 45: custsprt_p5 = "customer_045_a"; custsprt_i5 = "customer_045_b"; break;
                                            case 46: custsprt_p5 = "customer_046_a"; custsprt_i5 = "customer_046_b"; break;
                                            case 47: custsprt_p5 = "customer_047_a"; custsprt_i5 = "customer_047_b"; break;
                                            case 48: custsprt_p5 = "customer_048_a"; custsprt_i5 = "customer_048_b"; break;
                                            case 49: custsprt_p5 = "customer_049_a"; custsprt_i5 = "customer_049_b"; break;
                                            case 50: custsprt_p5 = "customer_050_a"; custsprt_i5 = "customer_050_b"; break;
                                            case 51: custsprt_p5 = "customer_051_a"; custsprt_i5 = "customer_051_b"; break;
                                            case 52: custsprt_p5 = "customer_052_a"; custsprt_i5 = "customer_052_b"; break;
                                            case 53: custsprt_p5 = "customer_053_a"; custsprt_i5 = "customer_053_b"; break;
                                            case 54: custsprt_p5 = "customer_054_a"; custsprt_i5 = "customer_054_b"; break;
                                            case 0: custsprt_p5 = "customer_055_a"; custsprt_i5 = "customer_055_b"; break;
                                        } // end character select
                                    }
                                }

                                // With no topping yet, the stick latch clear and at least one
                                // scoop on the cone, a full deflection of the right stick picks a
                                // topping: left 1, right 2, up 3, down 4. Only exact readings of
                                // -1.0 or 1.0 count. The checks are separate ifs, so if two
                                // directions read full at once, the later one wins.
                                if ((toppingbutton == false) && (player_topping == 0) && (layer1 != 0))
                                {
                                    if (GamePad.GetState(index).ThumbSticks.Right.X == -1.0f)
                                    {
                                        grabcone.Play();
                                        toppingbutton = true;
                                        player_topping = 1;
                                    }

                                    if (GamePad.GetState(index).ThumbSticks.Right.X == 1.0f)
                                    {
                                        grabcone.Play();
                                        toppingbutton = true;
                                        player_topping = 2;
                                    }

                                    if (GamePad.GetState(index).ThumbSticks.Right.Y == 1.0f)
                                    {
                                        grabcone.Play();
                                        toppingbutton = true;
                                        player_topping = 3;
                                    }

                                    if (GamePad.GetState(index).ThumbSticks.Right.Y == -1.0f)
                                    {
                                        grabcone.Play();
                                        toppingbutton = true;
                                        player_topping = 4;
                                    }

                                    // activateicecreamcord is set whenever a topping is on, and
                                    // this method neither reads nor clears it.
                                    if (player_topping > 0)
                                        activateicecreamcord = true;
                                }

                                // movement
                                if ((magicactivate == 0) && (activatescoop == false))
                                {
                                    // The topping latch clears only when the right stick reads
                                    // exactly centered. This check sits inside the movement block,
                                    // so it also needs magic off and no scoop being added.
                                    if ((GamePad.GetState(index).ThumbSticks.Right.X == 0.0f) &&
                                        (GamePad.GetState(index).ThumbSticks.Right.Y == 0.0f))
                                        toppingbutton = false;

                                    // Left stick speed is banded. A reading in (0.3, 0.6) moves 4
                                    // pixels, (0.6, 0.9) moves 6, (0.9, 0.99) moves 8, and exactly
                                    // full or the D-pad moves 10 + amp. inertia is set to 2, 3, 4
                                    // or 7 in the stick's direction. Because the bands are open,
                                    // exact readings of 0.6 or 0.9, and readings from 0.99 to just
                                    // below 1.0, move nothing. X = -0.75 moves 6 left and leaves
                                    // inertia -3.
                                    if ((GamePad.GetState(index).ThumbSticks.Left.X < -0.3f) && (GamePad.GetState(index).ThumbSticks.Left.X > -0.6f))
                                    {
                                        charvectr.X -= 4;
                                        inertia = -2;
                                    }
                                    if ((GamePad.GetState(index).ThumbSticks.Left.X < -0.6f) && (GamePad.GetState(index).ThumbSticks.Left.X > -0.9f))
                                    {
                                        charvectr.X -= 6;
                                        inertia = -3;
                                    }
                                    if ((GamePad.GetState(index).ThumbSticks.Left.X < -0.9f) && (GamePad.GetState(index).ThumbSticks.Left.X > -0.99f))
                                    {
                                        charvectr.X -= 8;
                                        inertia = -4;
                                    }
                                    // A D-pad press counts as full deflection. If the D-pad and
                                    // the stick point opposite ways, both moves are applied, and
                                    // the rightward one, checked later, decides inertia.
                                    if ((GamePad.GetState(index).ThumbSticks.Left.X == -1.0f) ||
                                        (GamePad.GetState(index).DPad.Left == ButtonState.Pressed))
                                    {
                                        // Full speed is 10 pixels, or 15 with amp 5 from the
                                        // triggers, and leaves inertia at 7 for the slide.
                                        charvectr.X -= (10 + amp);
                                        inertia = -7;
                                    }

                                    if ((GamePad.GetState(index).ThumbSticks.Left.X > 0.3f) && (GamePad.GetState(index).ThumbSticks.Left.X < 0.6f))
                                    {
                                        charvectr.X += 4;
                                        inertia = 2;
                                    }
                                    if ((GamePad.GetState(index).ThumbSticks.Left.X > 0.6f) && (GamePad.GetState(index).ThumbSticks.Left.X < 0.9f))
                                    {
                                        charvectr.X += 6;
                                        inertia = 3;
                                    }
                                    if ((GamePad.GetState(index).ThumbSticks.Left.X > 0.9f) && (GamePad.GetState(index).ThumbSticks.Left.X < 0.99f))
                                    {
                                        charvectr.X += 8;
                                        inertia = 4;
                                    }

                                    if ((GamePad.GetState(index).ThumbSticks.Left.X == 1.0f) ||
                                        (GamePad.GetState(index).DPad.Right == ButtonState.Pressed))
                                    {
                                        charvectr.X += (10 + amp);
                                        inertia = 7;
                                    }
                                }
                            }
                        }

                        // The reset step consumes a reset set earlier in this call or on an
                        // earlier call, such as by the robbed countdown. With
                        // restoretodefaultpose, it empties the cone and leaves conetype 0, so the
                        // next two checks do nothing. Without it, only the plain or dipped sprite
                        // is rebuilt from conetype, which replaces the lose sprite shown during
                        // robbed. Either way the character faces front again with zero offsets.
                        if (reset == true)
                        {
                            if (restoretodefaultpose == true)
                            {
                                additionsum = 0;
                                conetype = 0;
                                nextscoop = 1;
                                layer1 = 0;
                                layer2 = 0;
                                layer3 = 0;
                                layer4 = 0;
                                layer5 = 0;
                                layer6 = 0;
                                player_topping = 0;
                                charcurrentsprite = "sprite_nocone";
                            }
                            // The front-facing sprite is rebuilt from conetype, which also
                            // replaces a back-facing sprite, since backturn is cleared just below.
                            if (conetype == 1)
                                charcurrentsprite = "sprite_plain";
                            if (conetype == 2)
                                charcurrentsprite = "sprite_dipped";

                            backturn = false;
                            icecreamflipX = 0;
                            icecreamflipY = 0;
                            reset = false;
                        }

                        // The character's X position is held between 39 and 1089 after all
                        // movement applied in this call.
                        if (charvectr.X < 39f) charvectr.X = 39f;
                        if (charvectr.X > 1089f) charvectr.X = 1089f;

                        // The magic bar grows one pixel every rateofrefueling calls. fuel counts
                        // down, and on reaching exactly 0 it adds a pixel and reloads. For
                        // example, rateofrefueling 30 fills an empty 204-pixel bar in 204 * 30 =
                        // 6120 unpaused calls.
                        fuel -= 1;
                        if (fuel == 0)
                        {
                            magicrectangle.Width += 1;
                            fuel = rateofrefueling;
                        }
                    }
                }

                // On every game-phase call, halted or paused included, reputation is held between
                // 0 and 210 and the magic bar at no more than 204, after all the gains and losses
                // above. Y's full-bar test depends on 204 being this cap.
                if (reputationrectangle.Width < 0)
                    reputationrectangle.Width = 0;

                if (reputationrectangle.Width > 210)
                    reputationrectangle.Width = 210;

                if (magicrectangle.Width > 204) magicrectangle.Width = 204;

                // robbed runs down on every game-phase call, paused or halted included. When set
                // to 40 it is already 39 by the end of that call, and while it is 2 or more the
                // lose sprite is forced. At 1 it sets reset for the next unpaused reset step, and
                // at 0 it clears restoretodefaultpose. With robbed at 0 this runs every call, so
                // restoretodefaultpose lasts only until the end of the call that sets it.
                robbed -= 1;
                if (robbed == 1) reset = true;
                else if (robbed <= 0)
                {
                    robbed = 0;
                    restoretodefaultpose = false;
                }
                else
                    charcurrentsprite = "sprite_lose2";

                // Once the left stick and the D-pad are let go, leftover inertia decays by 1 each
                // update and moves the character by the new value. For example, after release at
                // -7 it slides 6+5+4+3+2+1 = 21 pixels. This also runs while paused.
                if (!((GamePad.GetState(index).ThumbSticks.Left.X != 0.0f) ||
                    (GamePad.GetState(index).DPad.Right == ButtonState.Pressed) ||
                        (GamePad.GetState(index).DPad.Left == ButtonState.Pressed)))
                {
                    if (inertia < 0)
                    {
                        inertia += 1;
                        charvectr.X += inertia;
                    }
                    if (inertia > 0)
                    {
                        inertia -= 1;
                        charvectr.X += inertia;
                    }
                }

                // Overtime rules. The quota test at the top of the game phase is skipped while
                // overtime is true, so reaching quota here ramps up difficulty instead of ending
                // the level.
                if (overtime == true)
                {
                    // In trial mode, an overtime run moves to the "demo" phase once cash goes
                    // above 300.
                    if (Guide.IsTrialMode)
                    {
                        if (cash > 300)
                            gamephase = "demo";
                    }

                    // Each time cash reaches the quota, the customer rates tighten and the quota
                    // rises by 100. The test repeats on every call, so a jump in cash past several
                    // quotas ramps once per call until quota passes cash; quota 500 with cash 720
                    // ramps on three calls and ends at 800. Lower rates mean earlier arrivals,
                    // less patience, and higher thief and topping odds.
                    if (cash >= quota)
                    {
                        // These quota cuts grow with level. At level 4, rateoftopping falls by 5,
                        // rateofarrival by 114, rateofpatience by 154 and rateofthief by 5, before
                        // the floors below apply.
                        rateoftopping -= level + 1;
                        rateofarrival -= (level + 110);
                        rateofpatience -= (level + 150);
                        rateofthief -= level + 1;
                        quota += 100;
                    }

                    // After every 60 game minutes of overtime, the level rises and the rates drop
                    // by level-scaled amounts; reaching level 5 cuts rateofarrival by 500 and
                    // rateofpatience by 1050. customerlevel grows while level is at most 7, which
                    // widens the sprite roll. customerordernew follows level up to 7, the highest
                    // flavor code.
                    if (minute == 60)
                    {
                        level += 1;
                        rateoftopping -= level * 2;
                        rateofarrival -= (level * 100);
                        rateofpatience -= (level * 210);
                        rateofthief -= (level * 3);
                        // minute goes back to 0, so the next level-up needs another full 60
                        // minutes. Outside overtime, this method does not reset minute.
                        minute = 0;
                        if (level <= 7) customerlevel += 1;
                        customerordernew = level;
                        if (customerordernew > 7) customerordernew = 7;
                    }
                    // An empty reputation ends the overtime run. flip counts calls up from its
                    // current value. At 5 the music stops and the end sound plays. At 100 the
                    // phase becomes "overtime over", with flip back at 1 and arrowvect.Y at 620.
                    // gamehalt stops the simulation meanwhile, and since reputation is clamped at
                    // 0 above, the test stays true on each call. Outside overtime, this method
                    // takes no action when reputation reaches 0.
                    if (reputationrectangle.Width <= 0)
                    {
                        gamehalt = true;
                        flip += 1;

                        switch (flip)
                        {
                            case 5: MediaPlayer.Stop(); overtimeover.Play(); break;
                            case 100:
                                flip = 1;
                                arrowvect.Y = 620;
                                gamephase = "overtime over";
                                break;
                        }
                    }

                    // These floors bound the overtime cuts. rateoftopping 5 gives a 4 in 5 topping
                    // chance. rateofarrival 50 matches the minimum arrival delay. rateofpatience
                    // 300 keeps new customers starting well above the thief roll at 30.
                    // rateofthief 2 gives 1 in 2 thief odds and keeps Next able to return 1 at
                    // all.
                    if (rateoftopping < 5)
                        rateoftopping = 5;

                    if (rateofarrival < 50)
                        rateofarrival = 50;

                    if (rateofpatience < 300)
                        rateofpatience = 300;

                    if (rateofthief < 2)
                        rateofthief = 2;
                }
            }
            // base.Update runs on every call, whatever the phase, and lets the framework update
            // the game's registered components.
            base.Update(gameTime);
        }
    }
}

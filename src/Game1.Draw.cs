/*
 * Draws every screen of the game once per frame, and on most screens also polls the chosen gamepad
 * and moves the game on, so this Draw override also works as the menu, story and results state
 * machine. The string gamephase picks a block. The blocks are plain if statements in a fixed
 * order, so when one block switches to a phase tested further down, that block runs in the same
 * call. The shared integer flip serves each screen as cursor, page, caption, frame counter or
 * countdown, and each transition sets it for the next screen. backturnlock is the shared one-push
 * input lock, and index is the pad chosen on the start screen.
 */
using System;
using System.Linq;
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
        /// <summary>
        /// Input here is polled, not event driven. A test against ButtonState.Pressed is true on
        /// every frame the button is held. Actions that must happen once either wait for the
        /// release that follows a press, or set backturnlock until the stick and D-pad return to
        /// rest. Actions that test Pressed with no lock repeat each frame the button stays down, as
        /// Start does on the caption screens.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            //Failure
            if (gamephase == "failure")
            {
                spriteBatch.Begin();
                // Clearing after Begin still leaves the text visible. SpriteBatch in its default
                // deferred mode sends nothing to the device until End, so the clear reaches the
                // back buffer first and the strings are drawn over it.
                GraphicsDevice.Clear(Color.White);
                // This screen only draws. Nothing in this block reads the pad or changes
                // gamephase, so the error message stays until the phase is changed somewhere else.
                spriteBatch.DrawString(customfont, "There was an error.", new Vector2(380, 295), Color.Red);
                spriteBatch.DrawString(customfont, "Are you logged in to Xbox Live?", new Vector2(240, 360), Color.Red);
                spriteBatch.DrawString(myFont, "Press Back to return to start menu.", new Vector2(370, 602), Color.Red);
                spriteBatch.End();
                base.Draw(gameTime);
            }
            //Trial
            if (gamephase == "demo")
            {
                // Setting playtitle makes the start screen start the title music again when the
                // phase returns there, because the start block plays the song only while this flag
                // is true.
                playtitle = true;
                spriteBatch.Begin();
                // overtime selects the message. A story run gets the longer text about the rest of
                // the day, and an overtime run gets a shorter three-line version. Both share the
                // prompt line drawn below.
                if (!overtime)
                {
                    GraphicsDevice.Clear(Color.White);
                    spriteBatch.DrawString(customfont, "Good job making it this far, however,", new Vector2(160, 100), Color.Red);
                    spriteBatch.DrawString(customfont, "the day has not ended yet. There are", new Vector2(160, 165), Color.Red);
                    spriteBatch.DrawString(customfont, "still 4 more hours left. What will", new Vector2(160, 230), Color.Red);
                    spriteBatch.DrawString(customfont, "happen to Ethel? Will she be able to", new Vector2(160, 295), Color.Red);
                    spriteBatch.DrawString(customfont, "make it throughout the entire day?", new Vector2(160, 360), Color.Red);
                    spriteBatch.DrawString(customfont, "All these answers will be revealed", new Vector2(160, 425), Color.Red);
                    spriteBatch.DrawString(customfont, "on the full version of the game.", new Vector2(160, 490), Color.Red);
                }
                else
                {
                    GraphicsDevice.Clear(Color.White);
                    spriteBatch.DrawString(customfont, "Good job making it this far. How", new Vector2(210, 100), Color.Red);
                    spriteBatch.DrawString(customfont, "far do you think you can make it?", new Vector2(210, 165), Color.Red);
                    spriteBatch.DrawString(customfont, "Purchase the full game to find out.", new Vector2(210, 230), Color.Red);
                }
                // The prompt names X and Back, but this block reads no input and does not change
                // gamephase. The block only draws.
                spriteBatch.DrawString(myFont, "Press X to purchase game. Otherwise press Back.", new Vector2(260, 602), Color.Red);
                spriteBatch.End();
                base.Draw(gameTime);
            }

            //start screen
            if (gamephase == "start")
            {
                // The title song starts only while playtitle is true, and playtitle is cleared two
                // lines below, so the song starts on the first frame of this screen and is not
                // restarted on each frame after it. Screens that come back here set playtitle
                // first when the music should restart.
                if (playtitle) MediaPlayer.Play(title);
                // Every frame on this screen resets the run: level goes back to hour 1, overtime
                // is switched off and the arrow returns to its resting spot. Any game started from
                // here therefore begins with the first hour of the story.
                level = 1;
                playtitle = false;
                overtime = false;
                arrowvect = new Vector2(700, 420);
                spriteBatch.Begin();
                GraphicsDevice.Clear(Color.White);
                spriteBatch.Draw(startgraphic, startvector, Color.White);
                spriteBatch.DrawString(bigfont, "Ethel's Ice Cream Shop", new Vector2(266, 100), Color.Red);
                spriteBatch.DrawString(bigfont, "Press Start button", new Vector2(500, 400), Color.Red);
                spriteBatch.End();
                base.Draw(gameTime);

                // All four pads are polled, and whichever presses Start becomes index, the only
                // pad that every later screen reads. If several pads press Start in the same
                // frame, the later check wins, so pad Four beats Three, Two and One. bonus_total
                // starts the run's carried score at 0, and bonus_continue sets the first continue
                // threshold at 1000.
                if (GamePad.GetState(PlayerIndex.One).Buttons.Start == ButtonState.Pressed)
                {
                    index = PlayerIndex.One;
                    bonus_total = 0;
                    bonus_continue = 1000;
                    // The menu block is tested later in this method, so it first runs in this same
                    // call, with flip still holding whatever value the previous screen left.
                    gamephase = "menu";
                }
                if (GamePad.GetState(PlayerIndex.Two).Buttons.Start == ButtonState.Pressed)
                {
                    index = PlayerIndex.Two;
                    bonus_total = 0;
                    bonus_continue = 1000;
                    gamephase = "menu";
                }
                if (GamePad.GetState(PlayerIndex.Three).Buttons.Start == ButtonState.Pressed)
                {
                    index = PlayerIndex.Three;
                    bonus_total = 0;
                    bonus_continue = 1000;
                    gamephase = "menu";
                }
                if (GamePad.GetState(PlayerIndex.Four).Buttons.Start == ButtonState.Pressed)
                {
                    index = PlayerIndex.Four;
                    bonus_total = 0;
                    bonus_continue = 1000;
                    gamephase = "menu";
                }
            }
            //menu screen
            if (gamephase == "menu")
            {
                // tutorial is cleared on every menu frame. A tutorial run that ended here
                // therefore does not carry the flag into the next Story or Overtime game.
                tutorial = false;
                // Values above 7 come from the Story or Overtime picks below, which set flip to
                // 10. From there flip rises by one each frame. The start picture changes at 20 and
                // again at 30, that is 10 and 20 frames after the pick, and the phase changes 23
                // frames after it.
                if (flip > 7) {
                    flip++;
                    // Content.Load on an XNA ContentManager keeps each loaded asset. Asking for
                    // the same name again returns the same texture and does not read the file
                    // again.
                    if (flip == 20) startgraphic = Content.Load<Texture2D>("start2");
                    if (flip == 30) startgraphic = Content.Load<Texture2D>("start3");
                    // At 33, or past it when a push down has added a step, the story goes to the
                    // intro and the overtime run goes to its instructions screen. Only the story
                    // branch resets flip to 1; the overtime screen sets flip itself when A is
                    // pressed.
                    if (flip >= 33)
                    {
                        if (!overtime)
                        {
                            flip = 1;
                            // The story run's continues are 3 plus whatever was banked in
                            // morecontinues. The overtime results screen and a late tutorial
                            // caption add to that bank. The bank is emptied here so it is spent
                            // only once. Example: two continues earned in an overtime run give 5
                            // continues for the story.
                            continues = 3 + morecontinues;
                            morecontinues = 0;
                            gamephase = "intro";
                        }
                        else
                        {
                            gamephase = "overtime";
                        }
                    }
                }

                // Places the arrow beside entries 1 to 5: Story, Overtime, Tutorial, Controls and
                // Quit. Each step is 50 px right and 80 px down from the one before, following the
                // slanted list. Any other flip, such as a countdown value, matches no case and
                // leaves the arrow where it was.
                switch (flip)
                {
                    case 1: arrowvect.X = 470; arrowvect.Y = 280; break;
                    case 2: arrowvect.X = 520; arrowvect.Y = 360; break;
                    case 3: arrowvect.X = 570; arrowvect.Y = 440; break;
                    case 4: arrowvect.X = 620; arrowvect.Y = 520; break;
                    case 5: arrowvect.X = 670; arrowvect.Y = 600; break;
                }
                spriteBatch.Begin();
                GraphicsDevice.Clear(Color.White);
                spriteBatch.Draw(startgraphic, startvector, Color.White);
                spriteBatch.DrawString(bigfont, "Ethel's Ice Cream Shop", new Vector2(266,90), Color.Red);
                // Guide.IsTrialMode is true when the game runs as a trial, so the trial notice and
                // the purchase prompt appear only then.
                if (Guide.IsTrialMode)
                {
                    spriteBatch.DrawString(myFont,"This is the trial version.",new Vector2(450,170),Color.Red);
                    spriteBatch.DrawString(myFont,"Press X to purchase game.",new Vector2(450,210),Color.Red);
                }
                spriteBatch.DrawString(customfont, "Story", new Vector2(580, 260), Color.Red);
                spriteBatch.DrawString(customfont, "Overtime", new Vector2(630, 340), Color.Red);
                spriteBatch.DrawString(customfont, "Tutorial", new Vector2(680, 420), Color.Red);
                spriteBatch.DrawString(customfont, "Controls", new Vector2(730, 500), Color.Red);
                spriteBatch.DrawString(customfont, "Quit", new Vector2(780, 580), Color.Red);
                spriteBatch.Draw(arrow, arrowvect, Color.White);
                spriteBatch.End();
                base.Draw(gameTime);

                // Wrapping is limited to flip below 9 so that the countdown values 10 to 33 are
                // not pulled back into range. The wrap runs before this frame's input, so a push
                // past either end leaves flip at 0 or 6 until the next frame. For example, 5
                // pushed down becomes 6 and then wraps to 1.
                if (flip < 9)
                {
                    if (flip > 5) flip = 1;
                    if (flip < 1) flip = 5;
                }
                // backturnlock makes each push move the cursor once. It is set on the first frame
                // of a push and cleared only when the stick's Y is exactly 0 and both D-pad
                // directions are released. The stick counts only at its full values 1 and -1, so a
                // partly tilted stick does nothing.
                if (backturnlock == false)
                {
                    if (GamePad.GetState(index).ThumbSticks.Left.Y == 1 || GamePad.GetState(index).DPad.Up == ButtonState.Pressed)
                    {
                        select.Play();
                        // Up lowers flip because the entries are numbered from the top of the list
                        // downward.
                        flip--;
                        backturnlock = true;
                    }
                    if (GamePad.GetState(index).ThumbSticks.Left.Y == -1|| GamePad.GetState(index).DPad.Down == ButtonState.Pressed)
                    {
                        select.Play();
                        flip++;
                        backturnlock = true;
                    }
                }
                if (GamePad.GetState(index).ThumbSticks.Left.Y == 0 && GamePad.GetState(index).DPad.Up == ButtonState.Released && GamePad.GetState(index).DPad.Down == ButtonState.Released) backturnlock = false;
                
                // activatescoop is reused here as a flag meaning A was seen down. The pick happens
                // on the first released frame after a press, so each press and release picks one
                // entry, however long A is held.
                if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed) activatescoop = true;
                if (GamePad.GetState(index).Buttons.A == ButtonState.Released)
                {
                    if (activatescoop == true)
                    {
                        backturnlock = true;
                        switch (flip)
                        {
                            // Story and Overtime both call RenewGame(true) and start the countdown
                            // at 10 rather than switching phase at once. The switch happens when
                            // the block above reaches 33. Overtime also sets overtime, which that
                            // block reads to choose the overtime instructions over the intro, and
                            // sets playtitle.
                            case 1: RenewGame(true); flip = 10; break;
                            case 2: RenewGame(true); overtime = true; playtitle = true; flip = 10; break;
                            // Tutorial skips both the countdown and the intro. It goes straight to
                            // gameplay with tutorial set, the first tutorial caption selected and
                            // a quota of 30.
                            case 3: RenewGame(true); gamephase = "game"; tutorialflip = 1; quota = 30; tutorial = true; break;
                            // Controls screen. flip is reset to 1 because that screen uses it as
                            // its page number, and the lock is cleared because that screen turns a
                            // page on an A release it has seen pressed.
                            case 4: flip = 1; backturnlock = false; gamephase = "instructions"; break;
                            // Exit asks the XNA Game to end its loop, so this is the only menu
                            // entry that does not lead to another phase.
                            case 5: Exit(); break;
                        }
                    }
                    // Cleared on every released frame, so a release with no press seen on this
                    // screen does nothing.
                    activatescoop = false;
                }
            }
            //Overtime instructions screen
            if (gamephase == "overtime")
            {
                spriteBatch.Begin();
                GraphicsDevice.Clear(Color.White);
                spriteBatch.DrawString(bigfont, "Overtime",new Vector2(480,100),Color.Red);
                spriteBatch.DrawString(bigfont,"The customers will keep coming",new Vector2(150,250),Color.Red);
                spriteBatch.DrawString(bigfont, "until you run out of reputation.",new Vector2(150,350),Color.Red);
                spriteBatch.DrawString(bigfont,"Reputation cannot be regained.",new Vector2(150,450),Color.Red);
                spriteBatch.DrawString(myFont, "Press A to begin", new Vector2(866, 580), Color.Red);
                spriteBatch.End();
                base.Draw(gameTime);
                // Either A or Start begins the run. Pressed is tested without a lock, so one frame
                // of the button being down is enough.
                if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed || GamePad.GetState(index).Buttons.Start == ButtonState.Pressed) 
                { 
                    // flip goes to 0 because the gameplay block uses it as a frame counter for its
                    // scoop, magic and losing animations, each of which counts up from a low
                    // value.
                    flip = 0; 
                    gamephase = "game";
                }
            }
            //instructions screen
            if (gamephase == "instructions")
            {
                spriteBatch.Begin();
                // flip is the page number, 1 to 3. Page 2 sets no text, so the two lines from page
                // 1 stay on screen under the controller picture. Page 3 replaces them with the
                // price guide heading and an empty second line.
                switch (flip)
                {
                    case 1: 
                        cutscene = Content.Load<Texture2D>("blank"); 
                        cutscenetext1 = "Start = Pause or skip cutscenes"; 
                        cutscenetext2 = "Tap triggers to toggle speed."; 
                        break;
                    case 2: 
                        instructionvector.X = 282; instructionvector.Y = 98; 
                        cutscene = Content.Load<Texture2D>("tut_17"); 
                        break;
                    case 3: 
                        instructionvector.X = 279; instructionvector.Y = 53; 
                        cutscene = Content.Load<Texture2D>("tut_18"); 
                        cutscenetext1 = "Price Guide."; 
                        cutscenetext2 = ""; 
                        break;

                }
                GraphicsDevice.Clear(Color.White);
                // Pages 1 and 2 are drawn at instructionvector, which page 2 sets to (282, 98).
                // Page 3 is drawn at backvectr, the position the gameplay block uses for its
                // full-screen backgrounds.
                if(flip<3) spriteBatch.Draw(cutscene, instructionvector, Color.White); else spriteBatch.Draw(cutscene, backvectr, Color.White);
                spriteBatch.DrawString(customfont, cutscenetext1, cutscenetextvect1, Color.Red);
                spriteBatch.DrawString(customfont, cutscenetext2, cutscenetextvect2, Color.Red);
                // Labels for the controller picture on page 2. They are placed in screen pixels to
                // match that picture drawn at (282, 98), so moving the picture means moving every
                // label as well.
                if (flip == 2)
                {
                    spriteBatch.DrawString(myFont, "Move left", new Vector2(133, 204), Color.Black);
                    spriteBatch.DrawString(myFont, "and right", new Vector2(133, 254), Color.Black);
                    spriteBatch.DrawString(myFont, "Turn around", new Vector2(488, 78), Color.Black);
                    spriteBatch.DrawString(myFont, "Magic", new Vector2(1025, 126), Color.Orange);
                    spriteBatch.DrawString(myFont, "Unscoop", new Vector2(980, 194), Color.Red);
                    spriteBatch.DrawString(myFont, "Action", new Vector2(952, 262), Color.Green);
                    spriteBatch.DrawString(myFont, "Toppings", new Vector2(1005, 324), Color.Black);
                    spriteBatch.DrawString(myFont, "Clear your", new Vector2(1005, 424), Color.Blue);
                    spriteBatch.DrawString(myFont, "hand", new Vector2(1005, 460), Color.Blue);
                }
                spriteBatch.End();
                if (flip > 1) base.Draw(gameTime);
                // Start turns a page on every frame it is held. Holding it runs through all three
                // pages in three frames and returns to the menu.
                if (GamePad.GetState(index).Buttons.Start == ButtonState.Pressed) flip++;
               
                // A turns a page on release. The press sets the lock, and the release advances one
                // page and clears the lock. A release with the lock clear turns nothing, so one
                // press and release is one page.
                if (backturnlock == false)
                {
                    if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed) backturnlock = true;
                }
                if (GamePad.GetState(index).Buttons.A == ButtonState.Released)
                {
                    if (backturnlock) flip++;
                    backturnlock = false;
                }
                // Page 4 does not exist; reaching it, or passing it when Start and a release of A
                // turn two pages at once, returns to the menu.
                if (flip >= 4) gamephase = "menu";
            }
            //intro
            if (gamephase == "intro")
            {
                spriteBatch.Begin();
                //everything will work a bit differently being this is a special case
                if (level == 1)
                {
                    #region intro cutscene 1
                    // flip is the caption number here. Runs of consecutive captions load the same
                    // picture, so one image stays while the two text lines change. Repeated loads
                    // of one name return the texture that is already loaded.
                    switch (flip)//first intro cutscene
                    {
                        case 1: 
                            cutscene = Content.Load<Texture2D>("Template"); 
                            cutscenetext1 = "The story of our game..."; 
                            cutscenetext2 = " "; 
                            break;
                        case 2: 
                            cutscene = Content.Load<Texture2D>("intro_01"); 
                            cutscenetext1 = "Meet Ethel. She is a little witchling"; 
                            cutscenetext2 = "studying in a magic school."; 
                            break;
                        case 3: 
                            cutscene = Content.Load<Texture2D>("intro_01"); 
                            cutscenetext1 = "This magic school is special, and by"; 
                            cutscenetext2 = "special I mean expensive."; 
                            break;
                        case 4: 
                            cutscene = Content.Load<Texture2D>("intro_02"); 
                            cutscenetext1 = "One day, she recieved a notification"; 
                            cutscenetext2 = "that she did not pay her school"; 
                            break;
                        case 5: 
                            cutscene = Content.Load<Texture2D>("intro_02"); 
                            cutscenetext1 = "tuition in time. So she phoned her"; 
                            cutscenetext2 = "mother up right away."; 
                            break;
                        case 6: 
                            cutscene = Content.Load<Texture2D>("intro_03");
                            cutscenetext1 = "Mama! I just got a note from the";
                            cutscenetext2 = "financial office saying I didn't";
                            break;
                        case 7:
                            cutscene = Content.Load<Texture2D>("intro_03");
                            cutscenetext1 = "pay for this quarter.";
                            cutscenetext2 = " ";
                            break;
                        case 8:
                            cutscene = Content.Load<Texture2D>("intro_04");
                            cutscenetext1 = "Why do you sound surprised by";
                            cutscenetext2 = "that?";
                            break;
                        case 9:
                            cutscene = Content.Load<Texture2D>("intro_03");
                            cutscenetext1 = "Huh?";
                            cutscenetext2 = " ";
                            break;
                        case 10:
                            cutscene = Content.Load<Texture2D>("intro_04");
                            cutscenetext1 = "I told you I was no longer going to";
                            cutscenetext2 = "pay for your education.";
                            break;
                        case 11:
                            cutscene = Content.Load<Texture2D>("intro_05");
                            cutscenetext1 = "WHAT!? When did this happen?";
                            cutscenetext2 = " ";
                            break;
                        case 12:
                            cutscene = Content.Load<Texture2D>("intro_06");
                            cutscenetext1 = "I told you this 2 months ago when";
                            cutscenetext2 = "you came home, remember?";
                            break;
                        case 13:
                            cutscene = Content.Load<Texture2D>("intro_05");
                            cutscenetext1 = "Uhh...";
                            cutscenetext2 = " ";
                            break;
                        case 14:
                            cutscene = Content.Load<Texture2D>("intro_07");
                            cutscenetext1 = "Ethel, I've come to the decision";
                            cutscenetext2 = "that you are not taking school";
                            break;
                        case 15:
                            cutscene = Content.Load<Texture2D>("intro_07");
                            cutscenetext1 = "serious enough so I have no choice";
                            cutscenetext2 = "but to stop paying for your school.";
                            break;
                        case 16:
                            cutscene = Content.Load<Texture2D>("intro_08");
                            cutscenetext1 = "ETHEL! ARE YOU LISTENING!";
                            cutscenetext2 = " ";
                            break;
                        case 17:
                            cutscene = Content.Load<Texture2D>("intro_09");
                            cutscenetext1 = "Yeah, yeah, okay, whatever.";
                            cutscenetext2 = " ";
                            break;
                        case 18:
                            cutscene = Content.Load<Texture2D>("intro_10");
                            cutscenetext1 = "AH! I DIED!";
                            cutscenetext2 = " ";
                            break;
                        case 19:
                            cutscene = Content.Load<Texture2D>("intro_11");
                            cutscenetext1 = "You gotta be kidding me!? What am";
                            cutscenetext2 = "I going to do?";
                            break;
                        case 20:
                            cutscene = Content.Load<Texture2D>("intro_12");
                            cutscenetext1 = "You gotta do what I did, get a job";
                            cutscenetext2 = "and pay for your own school. Now I";
                            break;
                        case 21:
                            cutscene = Content.Load<Texture2D>("intro_12");
                            cutscenetext1 = "suggest you get out there and find";
                            cutscenetext2 = "some paying work.";
                            break;
                        case 22:
                            cutscene = Content.Load<Texture2D>("intro_13");
                            cutscenetext1 = "So Ethel went out to search for a";
                            cutscenetext2 = "job and lucky for her, a brand new";
                            break;
                        case 23:
                            cutscene = Content.Load<Texture2D>("intro_13");
                            cutscenetext1 = "Ice Cream shop just about opened";
                            cutscenetext2 = "up and were hiring.";
                            break;
                        case 24:
                            cutscene = Content.Load<Texture2D>("intro_13");
                            cutscenetext1 = "Ethel gets the job but little did she";
                            cutscenetext2 = "know that she starts immediately.";
                            break;
                    }
                    #endregion
                }
                // In this sequence, captions that set only text keep the picture from the last
                // caption that loaded one. For example, captions 5 to 9 all show the picture
                // loaded at caption 4.
                if (level == 8)
                {
                    #region level 8 ending
                    switch (flip)//Level 8 ending
                    {
                        case 1:
                            // The ending music is started at caption 1 of this sequence. The song
                            // then keeps playing through the later captions, which do not touch
                            // MediaPlayer.
                            MediaPlayer.Play(ending);
                            cutscene = Content.Load<Texture2D>("template");
                            cutscenetext1 = "Ethel's first day on the job ended.";
                            cutscenetext2 = "Upon leaving the job.";
                            break;
                        case 2:
                            cutscene = Content.Load<Texture2D>("ending1");
                            cutscenetext1 = "Hey Ethel! Over here.";
                            cutscenetext2 = "";
                            break;
                        case 3:
                            cutscenetext1 = "Oh...guys.";
                            cutscenetext2 = "";
                            break;
                        case 4:
                            cutscene = Content.Load<Texture2D>("ending2");
                            cutscenetext1 = "So how was your first day at work?";
                            cutscenetext2 = "";
                            break;
                        case 5:
                            cutscenetext1 = "It was bad. I had to do everything";
                            cutscenetext2 = "by myself.";
                            break;
                        case 6:
                            cutscenetext1 = "But you got to eat all the ice cream";
                            cutscenetext2 = "you wanted right?";
                            break;
                        case 7:
                            cutscenetext1 = "Ah! That didn't cross my mind!";
                            cutscenetext2 = "Argh! I'm so tired I can collapse.";
                            break;
                        case 8:
                            cutscenetext1 = "I'm going to my dorm. I gotta call ";
                            cutscenetext2 = "my mom and tell her how it went.";
                            break;
                        case 9:
                            cutscenetext1 = "Alright, well see you tommorow.";
                            cutscenetext2 = "";
                            break;
                        case 10:
                            cutscene = Content.Load<Texture2D>("template");
                            cutscenetext1 = "With that, Ethel runs to her dorm";
                            cutscenetext2 = "and phones up her mom.";
                            break;
                        case 11:
                            cutscene = Content.Load<Texture2D>("ending3");
                            cutscenetext1 = "So how was the first day at work?";
                            cutscenetext2 = "";
                            break;
                        case 12:
                            cutscenetext1 = "It was hard.";
                            cutscenetext2 = "";
                            break;
                        case 13:
                            cutscenetext1 = "Good. Now you know that money";
                            cutscenetext2 = "doesn't just appear out of nowhere.";
                            break;
                        case 14:
                            cutscenetext1 = "I hope you understand now how";
                            cutscenetext2 = "important and expensive school is.";
                            break;
                        case 15:
                            cutscenetext1 = "Yeah...I know now. I'll do better at";
                            cutscenetext2 = "school from now on.";
                            break;
                        case 16:
                            cutscene = Content.Load<Texture2D>("template");
                            cutscenetext1 = "and thus the following school day...";
                            cutscenetext2 = "";
                            break;
                        case 17:
                            cutscene = Content.Load<Texture2D>("ending4");
                            cutscenetext1 = "ETHEL! WAKE UP! WHY ARE YOU";
                            cutscenetext2 = "SLEEPING IN MY CLASS!?";
                            break;
                        case 18:
                            cutscenetext1 = "I'm tired and I had to work all day";
                            cutscenetext2 = "and my bones ache and--";
                            break;
                        case 19:
                            cutscenetext1 = "THAT WAS 3 DAYS AGO! AND";
                            cutscenetext2 = "YOU ONLY WORK ONCE A WEEK!";
                            break;
                        case 20:
                            cutscenetext1 = "I wasn't talking about work. I was";
                            cutscenetext2 = "talking about studying.";
                            break;
                        case 21:
                            cutscenetext1 = "Studying? Oh so you were studying";
                            cutscenetext2 = "for school?";
                            break;
                        case 22:
                            cutscenetext1 = "No. I'm in the part of this game";
                            cutscenetext2 = "where you gotta memorize a path--";
                            break;
                        case 23:
                            cutscenetext1 = "ETHEL!!!!!";
                            cutscenetext2 = "";
                            break;
                        case 24:
                            cutscenetext1 = "Some things never change.";
                            cutscenetext2 = "";
                            break;
                        case 25:
                            // Caption 25 blanks the screen. It is also the value at which the exit
                            // test below ends the sequence, so the blank frame is drawn once
                            // before the phase changes.
                            cutscene = Content.Load<Texture2D>("blank");
                            cutscenetext1 = "";
                            cutscenetext2 = "";
                            break;
                    }
                    #endregion
                }
                // Both intro sequences share one layout: the picture at cutimgvect and two red
                // lines at cutscenetextvect1 and cutscenetextvect2. A new caption is drawn on the
                // frame after its flip value is reached.
                GraphicsDevice.Clear(Color.White);
                spriteBatch.Draw(cutscene,cutimgvect,Color.White);
                spriteBatch.DrawString(customfont, cutscenetext1, cutscenetextvect1, Color.Red);
                spriteBatch.DrawString(customfont, cutscenetext2, cutscenetextvect2, Color.Red);
                spriteBatch.End();
                base.Draw(gameTime);

                // Both sequences end at flip 25, or past it when A with Start held has stepped
                // two captions at once. The opening has only 24 captions, so at 25 its switch
                // matches nothing and the screen keeps caption 24.
                if (flip >= 25)
                {
                    // flip goes back to 1 because both following screens, the hour 1 scene and the
                    // end screen, read it as their first caption or step.
                    flip=1;
                    if (level == 1)
                    {
                        // playtitle lets the first caption of the scene start the cutscene music.
                        // The cutscenes block comes later in this method, so the hour 1 scene
                        // starts in this same call.
                        playtitle = true;
                        gamephase = "cutscenes";
                    }
                    if (level == 8)
                    {
                        RenewGame(false);
                        // Present shows the frame just drawn, the blank caption 25, straight away.
                        // The end block is tested next in this method and runs in this same call,
                        // so this blank frame is what is on screen while that block makes its
                        // first TextHalt call.
                        GraphicsDevice.Present();
                        gamephase = "the end";    
                    }
                }
                else
                {
                    // Start advances on every frame it is held, so holding it runs through the
                    // captions quickly. A advances once per press through the lock, which clears
                    // on release.
                    if(GamePad.GetState(index).Buttons.Start == ButtonState.Pressed) flip++;
                    if (backturnlock == false)
                    {
                        if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed)
                        {
                            flip++;
                            backturnlock = true;
                        }
                    }
                    if (GamePad.GetState(index).Buttons.A == ButtonState.Released) backturnlock = false;
                }
            }
            //The end
            if (gamephase == "the end")
            {
                // This block runs once per visit, because it sets gamephase to start at its end.
                // It stops the music, calls TextHalt with 34000 and the pad index, and draws the
                // closing screen. It presents that screen directly so it is visible before the
                // sound and the second TextHalt call. The start block is earlier in this method,
                // so the title screen appears on the next frame.
                MediaPlayer.Stop();
                TextHalt(34000, index);
                cutscene = Content.Load<Texture2D>("endsplash");
                spriteBatch.Begin();
                GraphicsDevice.Clear(Color.White);
                spriteBatch.Draw(cutscene, new Vector2(756, 280), Color.White);
                spriteBatch.DrawString(bigfont, "Thanks for Playing", new Vector2(130, 118), Color.Black);
                spriteBatch.DrawString(myFont, "Programming, graphics, story, and everything else by", new Vector2(200,300),Color.Black);
                spriteBatch.DrawString(myFont, "Alex B. Sample",new Vector2(220,336),Color.Black);
                spriteBatch.DrawString(myFont, "Made with XNA Game Studio 4.0", new Vector2(200, 436), Color.Black);
                spriteBatch.End();
                GraphicsDevice.Present();
                theend.Play();
                TextHalt(-1, index);
                // The run's fields are left as they are here. The start screen resets level and
                // overtime, and it resets the bonus counters when Start is pressed.
                gamephase = "start";
            }
            //All cutscenes
            if (gamephase == "cutscenes")
            {
                // Plays the dialogue scene before each hour (levels 1 to 7) and the closing talk
                // after the last hour (level 8). flip is the caption number: 1 is the hour title
                // card and 2 to 15 are dialogue. For levels 1 to 7, captions 16 to 19 build up a
                // card with the new flavour, quota and time limit, and 20 waits for a press.
                spriteBatch.Begin();
                GraphicsDevice.Clear(Color.White);
                if (level == 1)
                {
                    switch (flip)
                    {
                        #region Level 1 cutscene
                        // Case 1 loads both portraits for the scene and starts the cutscene music
                        // only while playtitle is set. playtitle is cleared after the switch, so
                        // later frames of caption 1 do not restart the song. Captions that set
                        // only text, like 2 and 3, keep these portraits.
                        case 1:
                            if (playtitle) MediaPlayer.Play(cutscenes);
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_01");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_01");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            break;
                        case 2:
                            cutscenetext1 = "Alright Ethel, I've taught you all";
                            cutscenetext2 = "there is to know about this job.";
                            break;
                        case 3:
                            cutscenetext1 = "Do you have any questions?";
                            cutscenetext2 = "";
                            break;
                        case 4:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_02");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_02");
                            cutscenetext1 = "Yeah. Where are the rest?";
                            cutscenetext2 = "Where is the staff?";
                            break;
                        case 5:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_03");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_01");
                            cutscenetext1 = "Staff? You are the staff.";
                            cutscenetext2 = "";
                            break;
                        case 6:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_04");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_02");
                            cutscenetext1 = "What?";
                            cutscenetext2 = "";
                            break;
                        case 7:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_01");
                            cutscenetext1 = "Yeah, this job is practically yours.";
                            cutscenetext2 = "";
                            break;
                        case 8:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_05");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_02");
                            cutscenetext1 = "Are you kidding me!? I gotta do";
                            cutscenetext2 = "everything today!?";
                            break;
                        case 9:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_03");
                            cutscenetext1 = "Don't raise your voice at your boss.";
                            cutscenetext2 = "Customers are coming. Get to work.";
                            break;
                        case 10:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_04");
                            cutscenetext1 = "I can't do everything by myself!";
                            cutscenetext2 = "";
                            break;
                        case 11:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_03");
                            cutscenetext1 = "Oh no? Then I'll find someone else";
                            cutscenetext2 = "to do it!";
                            break;
                        case 12:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_08");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_04");
                            cutscenetext1 = "Fine with me! I'm leaving! I don't";
                            cutscenetext2 = "need this job.";
                            break;
                        case 13:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_09");
                            cutscenetext1 = "...";
                            cutscenetext2 = "";
                            break;
                        case 14:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_10");
                            cutscenetext1 = "AH! I do need this job!";
                            cutscenetext2 = "";
                            break;
                        case 15:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_03");
                            cutscenetext1 = "You got that right. Now get to work";
                            cutscenetext2 = "already.";
                            break;
                        // Caption 16 clears cutscenetext3 as well as the first two lines. The card
                        // that follows then starts from three empty lines, and only cases 16 and
                        // 17 ever set the third line.
                        case 16:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_11");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            cutscenetext3 = " ";
                            break;
                        case 17:
                            // The scene music stops as the hour's details appear. Captions 16 to
                            // 19 advance on their own one frame at a time, so this runs on a
                            // single frame.
                            MediaPlayer.Stop();
                            cutscenetext1 = "New flavor: Vanilla";
                            cutscenetext2 = "New Quota: $100";
                            cutscenetext3 = "You have 1 hour!";
                            break;
                            #endregion
                    }
                }
                if (level == 2)
                {
                    switch (flip)
                    {
                        #region level 2 cutscene
                        // Case 1 of each hour loads the portraits shown from caption 2 on. The
                        // title card itself draws no portraits, only the hour text below.
                        case 1:
                            if (playtitle) MediaPlayer.Play(cutscenes);
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_03");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_05");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            break;
                        case 2:
                            cutscenetext1 = "Good job Ethel, you are doing great.";
                            cutscenetext2 = "";
                            break;
                        case 3:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_02");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_06");
                            cutscenetext1 = "Yeah...that wasn't as bad as I";
                            cutscenetext2 = "anticipated.";
                            break;
                        case 4:
                            cutscenetext1 = "So how about that staff that you";
                            cutscenetext2 = "should be hiring?";
                            break;
                        case 5:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_09");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "I told you I don't need a staff since";
                            cutscenetext2 = "I have you.";
                            break;
                        case 6:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_12");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "Are you sure you don't want to at";
                            cutscenetext2 = "least hire one other person?";
                            break;
                        case 7:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_13");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "No, no. Everything is fine the way it";
                            cutscenetext2 = "is. You even said so yourself.";
                            break;
                        case 8:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_12");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "Yeah but still, I could use some help.";
                            cutscenetext2 = "";
                            break;
                        case 9:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_13");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "Don't worry about it. The customers";
                            cutscenetext2 = "are few and in between.";
                            break;
                        case 10:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_07");
                            cutscenetext1 = "Except for every passing hour which";
                            cutscenetext2 = "customers seem to increase.";
                            break;
                        case 11:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_05");
                            cutscenetext1 = "But don't worry, you can handle it.";
                            cutscenetext2 = "";
                            break;
                        case 12:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_02");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_06");
                            cutscenetext1 = "Well...you can at least help me,";
                            cutscenetext2 = "right?";
                            break;
                        case 13:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_04");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_08");
                            cutscenetext1 = "Oh look at the time. I got a hair";
                            cutscenetext2 = "appointment now. I got to go.";
                            break;
                        case 14:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_14");
                            cutgraph_manager = Content.Load<Texture2D>("blank");
                            cutscenetext1 = "No, no. NO! DON'T LEAVE ME ALL";
                            cutscenetext2 = "ALONE!";
                            break;
                        case 15:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_15");
                            cutscenetext1 = "Oooohhhhhh...";
                            cutscenetext2 = "";
                            break;
                        case 16:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_16");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            cutscenetext3 = " ";
                            break;
                        case 17:
                            MediaPlayer.Stop();
                            cutscenetext1 = "New flavor: Chocolate";
                            cutscenetext2 = "New Quota: $230";
                            cutscenetext3 = "You have 1 hour!";
                            break;
                            #endregion
                    }
                }
                if (level == 3)
                {
                    switch (flip)
                    {
                        #region level 3 cutscene
                        case 1:
                            if (playtitle) MediaPlayer.Play(cutscenes);
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_03");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            break;
                        case 2:
                            cutscenetext1 = "Excellent Ethel. You are so far";
                            cutscenetext2 = "meeting my expectations.";
                            break;
                        case 3:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_02");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_06");
                            cutscenetext1 = "Yeah...how about letting me go on";
                            cutscenetext2 = "break now?";
                            break;
                        case 4:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_03");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_08");
                            cutscenetext1 = "Break? But it's only been 2 hours.";
                            cutscenetext2 = "";
                            break;
                        case 5:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_12");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_06");
                            cutscenetext1 = "Yeah well this job is tiring me out";
                            cutscenetext2 = "and you're not hiring anyone else.";
                            break;
                        case 6:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_13");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "Well why do I need to hire someone";
                            cutscenetext2 = "when I have you?";
                            break;
                        case 7:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_17");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "Well...I guess it's not that bad.";
                            cutscenetext2 = "";
                            break;
                        case 8:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_03");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "That's the spirit!";
                            cutscenetext2 = "";
                            break;
                        case 9:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_02");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "Well now that you had your hair";
                            cutscenetext2 = "done, can you help me now?";
                            break;
                        case 10:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_04");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_08");
                            cutscenetext1 = "Oh sorry but I got to pick up some";
                            cutscenetext2 = "supplies.";
                            break;
                        case 11:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "This store doesn't take care of";
                            cutscenetext2 = "herself you know?";
                            break;
                        case 12:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "Hey...hey...you're not leaving again";
                            cutscenetext2 = "are you?";
                            break;
                        case 13:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "Sorry but I gotta go. Maybe next";
                            cutscenetext2 = "hour.";
                            break;
                        case 14:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_14");
                            cutgraph_manager = Content.Load<Texture2D>("blank");
                            cutscenetext1 = "Come Back. COME BACK!";
                            cutscenetext2 = "";
                            break;
                        case 15:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_15");
                            cutscenetext1 = "NOOOOOOOOOOOOOOOOOOO....";
                            cutscenetext2 = "";
                            break;
                        case 16:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_16");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            cutscenetext3 = " ";
                            break;
                        case 17:
                            MediaPlayer.Stop();
                            cutscenetext1 = "New flavor: Strawberry";
                            cutscenetext2 = "New Quota: $340";
                            cutscenetext3 = "You have 1 hour!";
                            break;
                            #endregion
                    }
                }
                if (level == 4)
                {
                    switch (flip)
                    {
                        #region level 4 cutscene
                        case 1:
                            if (playtitle) MediaPlayer.Play(cutscenes);
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_13");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            break;
                        case 2:
                            cutscenetext1 = "My, oh my! Ethel, you are amazing.";
                            cutscenetext2 = "You have surpassed all expectations.";
                            break;
                        case 3:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_12");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "This job is starting to get to me.";
                            cutscenetext2 = "Have you found someone else yet?";
                            break;
                        case 4:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_13");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "Ohh...sorry but apparently I haven't";
                            cutscenetext2 = "gotten around to hiring anyone else.";
                            break;
                        case 5:
                            cutscenetext1 = "Things like this just slip you know.";
                            cutscenetext2 = "";
                            break;
                        case 6:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_12");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "Can I at least sit down for a minute?";
                            cutscenetext2 = "";
                            break;
                        case 7:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_13");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_05");
                            cutscenetext1 = "But you can't now. This is prime";
                            cutscenetext2 = "time for the customers to swarm in.";
                            break;
                        case 8:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_10");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_06");
                            cutscenetext1 = "No! I can't do this!";
                            cutscenetext2 = "";
                            break;
                        case 9:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_18");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "Yes you can! You just gotta believe";
                            cutscenetext2 = "that you can do it.";
                            break;
                        case 10:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_19");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "Well...at least you'll be here to help";
                            cutscenetext2 = "me now, right?";
                            break;
                        case 11:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_20");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_08");
                            cutscenetext1 = "Oh look at the time. I'm sorry but I";
                            cutscenetext2 = "got to pick up my grandma.";
                            break;
                        case 12:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_05");
                            cutscenetext1 = "GRANDMA!? Are you kidding me?";
                            cutscenetext2 = "You're old enough to be ONE!";
                            break;
                        case 13:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_21");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_03");
                            cutscenetext1 = "HEY! Didn't anyone teach you any";
                            cutscenetext2 = "matters? How rude.";
                            break;
                        case 14:
                            cutscenetext1 = "Well I gotta go now. No slouching";
                            cutscenetext2 = "now, okay?";
                            break;
                        case 15:
                            cutgraph_manager = Content.Load<Texture2D>("blank");
                            cutscenetext1 = "NNNRRRRRRRRRR...";
                            cutscenetext2 = "";
                            break;
                        case 16:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_22");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            cutscenetext3 = " ";
                            break;
                        case 17:
                            MediaPlayer.Stop();
                            cutscenetext1 = "New flavor: Mint";
                            cutscenetext2 = "New Quota: $460";
                            cutscenetext3 = "You have 1 hour!";
                            break;
                            #endregion
                    }
                }
                if (level == 5)
                {
                    switch (flip)
                    {
                        #region level 5 cutscene
                        // Hours 5 and 6 start song4 and hour 7 starts song3 in place of the
                        // cutscenes track. All three songs start under the same playtitle rule.
                        case 1:
                            if (playtitle) MediaPlayer.Play(song4);
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_02");
                            cutgraph_johnny = Content.Load<Texture2D>("cutscene_johnny_1");
                            cutgraph_manager = Content.Load<Texture2D>("blank");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            break;
                        case 2:
                            cutscenetext1 = "Now who is that knocking on the";
                            cutscenetext2 = "door?";
                            break;
                        case 3:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_04");
                            cutscenetext1 = "Hello Ethel.";
                            cutscenetext2 = "";
                            break;
                        case 4:
                            cutgraph_johnny = Content.Load<Texture2D>("cutscene_johnny_2");
                            cutscenetext1 = "Johnny! What are you doing here?";
                            cutscenetext2 = "";
                            break;
                        case 5:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_25");
                            cutgraph_johnny = Content.Load<Texture2D>("cutscene_johnny_1");
                            cutscenetext1 = "I heard you got a job so I came to";
                            cutscenetext2 = "see how you were doing.";
                            break;
                        case 6:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_23");
                            cutgraph_johnny = Content.Load<Texture2D>("cutscene_johnny_2");
                            cutscenetext1 = "Oh Johnny...you came to see me?";
                            cutscenetext2 = "";
                            break;
                        case 7:
                            cutgraph_johnny = Content.Load<Texture2D>("cutscene_johnny_1");
                            cutscenetext1 = "Yeah. How's the job going?";
                            cutscenetext2 = "";
                            break;
                        case 8:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_24");
                            cutgraph_johnny = Content.Load<Texture2D>("cutscene_johnny_2");
                            cutscenetext1 = "It's terrible. This old bat is making";
                            cutscenetext2 = "work all day with no help.";
                            break;
                        case 9:
                            // cutscene_ethel is a position field, and this assignment is not
                            // undone when the caption changes. It holds 595 until case 11 sets it
                            // back to 201.
                            cutscene_ethel.X = 595;
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_29");
                            cutscenetext1 = "Johnny, help me out please! Just for";
                            cutscenetext2 = "a little while.";
                            break;
                        case 10:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_30");
                            cutscenetext1 = "Well I don't know if I'm allowed...";
                            cutscenetext2 = "";
                            break;
                        case 11:
                            // Case 11 restores cutscene_ethel and also moves cutscene_manager to
                            // 647. This case is also the last caption on which cutgraph_johnny is
                            // still not drawn; it is drawn only on captions 3 to 10.
                            cutscene_ethel.X = 201; cutscene_manager.X = 647;
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_04");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_13");
                            cutscenetext1 = "HEY! Who are you? Employees only.";
                            cutscenetext2 = "";
                            break;
                        case 12:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_14");
                            cutscenetext1 = "AH! What are you doing to my";
                            cutscenetext2 = "Johnny!?";
                            break;
                        case 13:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_13");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_14");
                            cutscenetext1 = "You know you can't have visitors";
                            cutscenetext2 = "right now, so get back to work.";
                            break;
                        case 14:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_05");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_04");
                            cutscenetext1 = "Well are you going to help me this";
                            cutscenetext2 = "time?";
                            break;
                        case 15:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_10");
                            cutgraph_manager = Content.Load<Texture2D>("blank");
                            cutscenetext1 = "ARGH! SHE LEFT!";
                            cutscenetext2 = "";
                            break;
                        case 16:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_11");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            cutscenetext3 = " ";
                            break;
                        case 17:
                            MediaPlayer.Stop();
                            cutscenetext1 = "New flavor: Peach";
                            cutscenetext2 = "New Quota: $620";
                            cutscenetext3 = "You have 1 hour!";
                            break;
                            #endregion
                    }
                }
                if (level == 6)
                {
                    switch (flip)
                    {
                        #region level 6 cutscene
                        case 1:
                            if (playtitle) MediaPlayer.Play(song4);
                            // Hour 6 moves cutscene_manager to 741 at its first caption, and again
                            // to 601 at caption 13. These position changes last beyond this scene,
                            // because this block sets no position back when it ends.
                            cutscene_manager.X = 741;
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_02");
                            cutgraph_trio = Content.Load<Texture2D>("cutscene_trio_1");
                            cutgraph_manager = Content.Load<Texture2D>("blank");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            break;
                        case 2:
                            cutscenetext1 = "Now who is that knocking on the";
                            cutscenetext2 = "door?";
                            break;
                        case 3:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_04");
                            cutscenetext1 = "Surprise! Hi Ethel!";
                            cutscenetext2 = "";
                            break;
                        case 4:
                            cutgraph_trio = Content.Load<Texture2D>("cutscene_trio_2");
                            cutscenetext1 = "You guys! What are you doing here?";
                            cutscenetext2 = "";
                            break;
                        case 5:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_25");
                            cutgraph_trio = Content.Load<Texture2D>("cutscene_trio_3");
                            cutscenetext1 = "We decided to see how you were";
                            cutscenetext2 = "doing in your new job.";
                            break;
                        case 6:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_24");
                            cutgraph_trio = Content.Load<Texture2D>("cutscene_trio_2");
                            cutscenetext1 = "Well it's horrible. This old hag";
                            cutscenetext2 = "won't give me any help.";
                            break;
                        case 7:
                            cutgraph_trio = Content.Load<Texture2D>("cutscene_trio_4");
                            cutscenetext1 = "Hey. How about you help me out for";
                            cutscenetext2 = "a while? I'll split the cash with you.";
                            break;
                        case 8:
                            // From caption 8 the trio portrait is drawn at X 383. It stays drawn
                            // until caption 12, after cutgraph_ethel, so it appears in front of
                            // that portrait.
                            cutscene_trio.X = 383;
                            cutgraph_trio = Content.Load<Texture2D>("cutscene_trio_5");
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_04");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_03");
                            cutscenetext1 = "HEY! What's going on? Employees";
                            cutscenetext2 = "only!";
                            break;
                        case 9:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_04");
                            cutscenetext1 = "We're just here to meet our friend.";
                            cutscenetext2 = "";
                            break;
                        case 10:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_03");
                            cutscenetext1 = "Do it after work!";
                            cutscenetext2 = "";
                            break;
                        case 11:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_15");
                            cutgraph_trio = Content.Load<Texture2D>("cutscene_trio_6");
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_25");
                            cutscenetext1 = "You're right, she is an old hag.";
                            cutscenetext2 = "";
                            break;
                        case 12:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_16");
                            cutgraph_trio = Content.Load<Texture2D>("cutscene_trio_7");
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_04");
                            cutscenetext1 = "WHAT WAS THAT!?";
                            cutscenetext2 = "";
                            break;
                        case 13:
                            cutscene_manager.X = 601;
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_17");
                            cutscenetext1 = "AAAAAAAAAHHHHHHHHHHHH!!!!";
                            cutscenetext2 = "";
                            break;
                        case 14:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_18");
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_25");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            break;
                        case 15:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_26");
                            cutscenetext1 = "He...he...";
                            cutscenetext2 = "";
                            break;
                        case 16:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_27");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            cutscenetext3 = " ";
                            break;
                        case 17:
                            MediaPlayer.Stop();
                            cutscenetext1 = "New flavor: Blueberry";
                            cutscenetext2 = "New Quota: $880";
                            cutscenetext3 = "You have 1 hour!";
                            break;
                            #endregion
                    }
                }
                if (level == 7)
                {
                    switch (flip)
                    {
                        #region level 7 cutscene
                        case 1:
                            if (playtitle) MediaPlayer.Play(song3);
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_18");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            break;
                        case 2:
                            cutscenetext1 = "Wow. You're still standing!? What a";
                            cutscenetext2 = "trooper you are!";
                            break;
                        case 3:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_19");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "I can't feel my legs! Is it time for";
                            cutscenetext2 = "me to go home now?";
                            break;
                        case 4:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_18");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "Now, now. There's ony one hour";
                            cutscenetext2 = "left. You gotta pull through.";
                            break;
                        case 5:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_19");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "I don't think I can handle this";
                            cutscenetext2 = "anymore.";
                            break;
                        case 6:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_18");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "Ha ha ha! That's the spirit!";
                            cutscenetext2 = "";
                            break;
                        case 7:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_19");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "What spirit? I can't go on anymore!";
                            cutscenetext2 = "";
                            break;
                        case 8:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_18");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "Oh come now. Okay then, tell you";
                            cutscenetext2 = "what. Since you did a fantastic job";
                            break;
                        case 9:
                            cutscenetext1 = "today, I'll treat you to dinner. How";
                            cutscenetext2 = "does that sound?";
                            break;
                        case 10:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_32");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "Oh, that sounds great. Now excuse";
                            cutscenetext2 = "me. I gotta pass out now.";
                            break;
                        case 11:
                            // Caption 11 hides cutgraph_ethel by loading the blank texture and
                            // also moves its position to X 0. That position stays after this scene
                            // ends.
                            cutscene_ethel.X = 0;
                            cutgraph_ethel = Content.Load<Texture2D>("blank");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_19");
                            cutscenetext1 = "";
                            cutscenetext2 = "";
                            break;
                        case 12:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_09");
                            cutscenetext1 = "Good. Rest up for now because the";
                            cutscenetext2 = "customers are relentless at this";
                            break;
                        case 13:
                            cutscenetext1 = "time. Now I gotta go check on";
                            cutscenetext2 = "great-grandma. I'll be back soon.";
                            break;
                        case 14:
                            cutgraph_manager = Content.Load<Texture2D>("blank");
                            cutscenetext1 = "...";
                            cutscenetext2 = " ";
                            break;
                        case 15:
                            cutscenetext1 = "I think I'm going to be sick.";
                            cutscenetext2 = "";
                            break;
                        case 16:
                            cutscenetext1 = " ";
                            cutscenetext2 = " ";
                            cutscenetext3 = " ";
                            break;
                        case 17:
                            MediaPlayer.Stop();
                            cutscenetext1 = "New flavor: Toffee";
                            cutscenetext2 = "New Quota: $990";
                            cutscenetext3 = "You have 1 hour!";
                            break;
                            #endregion
                    }
                }
                // Hour 8 has 16 captions, no subtitle on its title card and no flavour card. The
                // exit test below sends it to the ending in the intro phase as soon as flip
                // reaches 17.
                if (level == 8)
                {
                    switch (flip)
                    {
                        #region level 8 cutscene
                        case 1:
                            if (playtitle) MediaPlayer.Play(cutscenes);
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_31");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_05");
                            cutscenetext1 = "";
                            cutscenetext2 = "";
                            break;
                        case 2:
                            cutscenetext1 = "Congratulations Ethel, you did it.";
                            cutscenetext2 = "You passed the first day of work.";
                            break;
                        case 3:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_28");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_06");
                            cutscenetext1 = "I did?";
                            cutscenetext2 = "";
                            break;
                        case 4:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_31");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_05");
                            cutscenetext1 = "Yes yes. Now as promised, I'm";
                            cutscenetext2 = "offering you dinner for free.";
                            break;
                        case 5:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_32");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_06");
                            cutscenetext1 = "Oh thank goodness.";
                            cutscenetext2 = "";
                            break;
                        case 6:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_33");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_21");
                            cutscenetext1 = "";
                            cutscenetext2 = "";
                            break;
                        case 7:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_34");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_10");
                            cutscenetext1 = "";
                            cutscenetext2 = "";
                            break;
                        case 8:
                            cutscenetext1 = "...";
                            cutscenetext2 = "";
                            break;
                        case 9:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_35");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_19");
                            cutscenetext1 = "INSTANT NOODLES!";
                            cutscenetext2 = "";
                            break;
                        case 10:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_36");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_03");
                            cutscenetext1 = "Now, now, don't make a mess on the";
                            cutscenetext2 = "floor.";
                            break;
                        case 11:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_35");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_04");
                            cutscenetext1 = "I THOUGHT YOU WERE GOING";
                            cutscenetext2 = "TO BUY ME DINNER!";
                            break;
                        case 12:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_36");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_03");
                            cutscenetext1 = "What? In this economy? Sorry but";
                            cutscenetext2 = "today wasn't enough for that.";
                            break;
                        case 13:
                            cutgraph_ethel = Content.Load<Texture2D>("cutscene_ethel_10");
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_02");
                            cutscenetext1 = "GAH! THEN WHAT DO I GET OUT";
                            cutscenetext2 = "OF THIS TORTURE!?";
                            break;
                        case 14:
                            cutgraph_manager = Content.Load<Texture2D>("cutscene_manager_01");
                            cutscenetext1 = "Now now, beggars can't be";
                            cutscenetext2 = "choosers. Now run along home now.";
                            break;
                        case 15:
                            cutscenetext1 = "Uhh...";
                            cutscenetext2 = "";
                            break;
                        case 16:
                            cutscenetext1 = "";
                            cutscenetext2 = "";
                            break;
                            #endregion
                    }
                }
                // Cleared after every switch, so any case 1 that plays music does so only on the
                // first frame of the scene.
                playtitle = false;
                if (flip == 1)
                {
                    // The title card shows "Hour " with the level, then a subtitle for levels 1 to
                    // 7. Level 8 matches no subtitle case and shows only its hour line.
                    spriteBatch.DrawString(bigfont, "Hour " + Convert.ToString(level), new Vector2(544, 217), Color.Red);

                    switch (level)
                    {
                        case 1: spriteBatch.DrawString(bigfont, "The first trial", new Vector2(419, 388), Color.Red); break;
                        case 2: spriteBatch.DrawString(bigfont, "So far, so good", new Vector2(405, 388), Color.Red); break;
                        case 3: spriteBatch.DrawString(bigfont, "No pain, no gain", new Vector2(402, 388), Color.Red); break;
                        case 4: spriteBatch.DrawString(bigfont, "Grumbling gains you nothing", new Vector2(210, 388), Color.Red); break;
                        case 5: spriteBatch.DrawString(bigfont, "A pick me up", new Vector2(446, 388), Color.Red); break;
                        case 6: spriteBatch.DrawString(bigfont, "Better you than me", new Vector2(342, 388), Color.Red); break;
                        case 7: spriteBatch.DrawString(bigfont, "The final stretch", new Vector2(372, 388), Color.Red); break;
                    }
                }
                // Portraits are not drawn on the title card. The manager portrait stops at caption
                // 16, so only cutgraph_ethel stays behind the flavour card. cutgraph_johnny is
                // drawn only at level 5, captions 3 to 10, and cutgraph_trio only at level 6,
                // captions 3 to 12.
                if (flip > 1)
                {
                    if (flip < 16) spriteBatch.Draw(cutgraph_manager, cutscene_manager, Color.White);
                    if (level == 5 && flip > 2 && flip < 11) spriteBatch.Draw(cutgraph_johnny, cutscene_johnny, Color.White);
                    spriteBatch.Draw(cutgraph_ethel, cutscene_ethel, Color.White);
                    if (level == 6 && flip > 2 && flip < 13) spriteBatch.Draw(cutgraph_trio, cutscene_trio, Color.White);
                }
                // Dialogue lines use customfont at positions 3 and 4. From caption 16 the text
                // moves to bigfont at positions 5 to 7, and these two lines are no longer drawn.
                if (flip < 16)
                {
                    spriteBatch.DrawString(customfont, cutscenetext1, cutscenetextvect3, Color.Red);
                    spriteBatch.DrawString(customfont, cutscenetext2, cutscenetextvect4, Color.Red);
                }
                if (level < 8)
                {
                    // Builds the flavour card one line at a time. Caption 16 draws the three blank
                    // lines, 17 draws the flavour, 18 adds the quota, and 19 onward draws all
                    // three.
                    if (flip == 16)
                    {
                        spriteBatch.DrawString(bigfont, cutscenetext1, cutscenetextvect5, Color.Red);
                        spriteBatch.DrawString(bigfont, cutscenetext2, cutscenetextvect6, Color.Red);
                        spriteBatch.DrawString(bigfont, cutscenetext3, cutscenetextvect7, Color.Red);
                    }
                    if (flip == 17)
                    {
                        spriteBatch.DrawString(bigfont, cutscenetext1, cutscenetextvect5, Color.Red);
                    }
                    if (flip == 18)
                    {
                        spriteBatch.DrawString(bigfont, cutscenetext1, cutscenetextvect5, Color.Red);
                        spriteBatch.DrawString(bigfont, cutscenetext2, cutscenetextvect6, Color.Red);
                    }
                    if (flip >= 19)
                    {
                        spriteBatch.DrawString(bigfont, cutscenetext1, cutscenetextvect5, Color.Red);
                        spriteBatch.DrawString(bigfont, cutscenetext2, cutscenetextvect6, Color.Red);
                        spriteBatch.DrawString(bigfont, cutscenetext3, cutscenetextvect7, Color.Red);
                    }
                }
                spriteBatch.End();
                base.Draw(gameTime);

                // Captions 16 to 19 ignore the pad and step forward on their own. Each is drawn on
                // one frame, followed by a TextHalt(23200, index) call. From caption 20 the pad
                // takes over again, so the full card stays until A or Start.
                if (flip >= 16 && flip <= 19)
                {
                    TextHalt(23200, index);
                    flip++;
                }
                else
                {
                    // Same input as the intro: Start advances on every held frame, and A advances
                    // once per press through backturnlock.
                    if (GamePad.GetState(index).Buttons.Start == ButtonState.Pressed) flip++;
                    if (backturnlock == false)
                    {
                        if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed)
                        {
                            flip++;
                            backturnlock = true;
                        }
                    }
                    if (GamePad.GetState(index).Buttons.A == ButtonState.Released) backturnlock = false;
                }
                // The exit checks run after input, so the frame that reaches the end value
                // switches phase without drawing it. level 8 ends at 17 and goes to the ending
                // sequence; hours 1 to 7 end at 21, or past it when A with Start held has stepped
                // two captions at once, and go to gameplay with music.
                if (level == 8) { if (flip == 17) { flip = 1; gamephase = "intro"; } }
                if (level < 8) { if (flip >= 21) { flip = 1; playtitle = true; gamephase = "game"; } }
            }
            
            //Victory
            if (gamephase == "victory")
            {
                // A tutorial run that meets its quota gets no tally and returns straight to the
                // menu.
                if (!tutorial)
                {
                    spriteBatch.Begin();
                    GraphicsDevice.Clear(Color.White);

                    // flip rises by one each frame (see the else below), and each new value
                    // reveals one more line, so the tally builds up line by line. From flip 3 to
                    // 10 a TextHalt(14000, index) call follows each frame. Nothing is drawn from
                    // flip 12, the value at which the block leaves for the next hour.
                    if (flip < 12)
                    {
                        //calculations on money
                        spriteBatch.DrawString(bigfont, "Hour " + Convert.ToString(level) + " complete", new Vector2(406, 50), Color.Red);
                        if (flip >= 2)
                        {
                            // Profit is cash above the quota, never below 0. Cash 130 against a
                            // quota of 100 gives 30, and cash 90 gives 0. It is recomputed on
                            // every frame from flip 2 on.
                            bonus_profit = cash - quota;
                            if (bonus_profit < 0) bonus_profit = 0;
                            spriteBatch.DrawString(myFont, "Profit = " + Convert.ToString(bonus_profit), new Vector2(266, 150), Color.Red);
                        }
                        if (flip >= 3)
                        {
                            // The reputation bonus is the current width of the reputation bar in
                            // pixels, so a bar 180 wide pays 180.
                            bonus_reputation = reputationrectangle.Width;
                            spriteBatch.DrawString(myFont, "Reputation Bonus= " + Convert.ToString(bonus_reputation), new Vector2(266, 200), Color.Red);
                        }
                        if (flip >= 4) spriteBatch.DrawString(myFont, "Magic Bonus = " + Convert.ToString(bonus_magic), new Vector2(266, 250), Color.Red);
                        if (flip >= 5)
                        {
                            // The time bonus is the minutes left before minute 59. Finishing at
                            // minute 40 gives 19. This value is shown on the tally, and the total
                            // below is built from the other bonus fields.
                            bonus_hour = 59 - minute;
                            spriteBatch.DrawString(myFont, "Time Bonus = " + Convert.ToString(bonus_hour), new Vector2(266, 300), Color.Red);
                        }
                        if (flip >= 6) spriteBatch.DrawString(myFont, "Satisfied Customers = " + Convert.ToString(bonus_customers), new Vector2(266, 350), Color.Red);
                        if (flip >= 7) spriteBatch.DrawString(myFont, "Unsatisfied Customers = -" + Convert.ToString(penalty_customers), new Vector2(266, 400), Color.Red);
                        
                        if (flip >= 8) 
                        {
                            // The sum is added to bonus_total only on the frame flip equals 8.
                            // bonus_total carries across hours and is reset only on the start
                            // screen. Example: 500 carried, plus 30 profit, 180 reputation, 20
                            // magic and 40 satisfied customers, minus 10 unsatisfied, gives 760.
                            if (flip == 8) bonus_total = bonus_total + bonus_profit + bonus_reputation + bonus_magic + bonus_customers - penalty_customers;
                            spriteBatch.DrawString(myFont, "Total = $" + Convert.ToString(bonus_total), new Vector2(266, 450), Color.Red); 
                        }
                        if (flip >= 9)
                        {
                            // Hours 1 to 6 show the continue line. It shows either the continue
                            // earned, or for hours 1 to 5 the gap to bonus_continue: a total of
                            // 760 against 1000 shows "$240 left". The sound plays only on the
                            // frame flip equals 9.
                            if (level < 7)
                            {
                                if (bonus_total >= bonus_continue)
                                {
                                    if(flip==9) continueget.Play();
                                    spriteBatch.DrawString(myFont, "Continue + 1", new Vector2(266, 520), Color.Red);
                                }
                                else if (level < 6)
                                {
                                    continueleft = bonus_continue - bonus_total;
                                    spriteBatch.DrawString(myFont, "$" + continueleft + " left till next continue.", new Vector2(266, 520), Color.Red);
                                }
                            }
                        }
                        if (flip >= 10) spriteBatch.DrawString(myFont, "Press A to continue", new Vector2(846, 580), Color.Red);
                    }
                    spriteBatch.End();
                    base.Draw(gameTime);
                    
                    //get score
                    if (flip == 9) backturnlock = false;
                    // The lock is cleared at flip 9. If it were still true from earlier, the first
                    // released frame at 11 would advance without a press. At 11 the tally waits
                    // for A to be pressed and released, and every other value steps on by one per
                    // frame.
                    if (flip == 11)
                    {
                        if (backturnlock == false)
                        {
                            if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed) backturnlock = true;
                        }
                        if (GamePad.GetState(index).Buttons.A == ButtonState.Released)
                        {
                            if (backturnlock) flip++;
                            backturnlock = false;
                        }
                    }
                    else flip++;

                    // Passing 11 ends the tally for this hour.
                    if (flip > 11)
                    {
                        // level rises, RenewGame(false) is called, and one continue is granted
                        // when the carried total has reached bonus_continue, which then rises by
                        // 1000. The check has no level limit and grants at most one continue per
                        // hour. Example: a total of 2500 at threshold 1000 gives one continue and
                        // moves the threshold to 2000. The next hour grants another if the total
                        // is still at least 2000.
                        level++;
                        RenewGame(false);
                        if (bonus_total >= bonus_continue)
                        {
                            continues++;
                            bonus_continue = bonus_continue + 1000;
                        }
                        // The cutscenes block comes earlier in this method, so the next hour's
                        // scene starts on the next frame, at whatever caption flip now holds.
                        gamephase = "cutscenes";
                    }
                    else if (flip > 2 && flip < 11)TextHalt(14000, index);
                }
                else gamephase = "menu";
            }
            //Game Over
            if (gamephase == "game over")
            {
                // flip above 7 is the continue countdown. Choosing Yes sets flip to 10, and the
                // game restarts when it reaches 120, so the delay is 110 frames. A push left in
                // the countdown adds a step, and can take flip past 120.
                if (flip > 7) 
                {
                    // This branch is the countdown described above. It also handles a push to the
                    // right during the countdown, which lowers flip by one through the right-push
                    // check below and so delays the restart by a frame.
                    flip++;
                    if (flip >= 120)
                    {
                        // RenewGame(false) keeps level as it is, so a continue replays the same
                        // hour. The game block is tested later in this method and runs in this
                        // same call.
                        RenewGame(false);
                        gamephase = "game";
                    }
                }
                spriteBatch.Begin();
                GraphicsDevice.Clear(Color.White);
                // The heading names the cause. Minute 59 means time ran out; otherwise a
                // reputation bar 0 or less wide means reputation ran out. If neither holds, no
                // heading is drawn.
                if (minute == 59) spriteBatch.DrawString(bigfont, "Time up", new Vector2(496, 90), Color.Red);
                else if (reputationrectangle.Width <= 0) spriteBatch.DrawString(bigfont, "No more reputation", new Vector2(336, 90), Color.Red);
                spriteBatch.DrawString(bigfont, "Game Over", new Vector2(445, 300), Color.Red);
                spriteBatch.DrawString(myFont, "Continues left: " + Convert.ToString(continues), new Vector2(505, 420), Color.Red);
                // The Yes/No prompt and the arrow appear only while continues remain. With none
                // left, any A press returns to the start screen.
                if (continues > 0)
                {
                    spriteBatch.DrawString(bigfont, "Continue?       Yes       No", new Vector2(256, 560), Color.Red);
                    spriteBatch.Draw(arrow, arrowvect, Color.White);
                }
                spriteBatch.End();
                base.Draw(gameTime);
                if (continues > 0)
                {
                    // flip 1 is Yes, with the arrow at X 616, and flip 2 is No, with the arrow at
                    // X 866. With only two entries every push toggles between them, so left and
                    // right have the same effect even though right lowers flip and left raises it.
                    switch (flip)
                    {
                        case 1: arrowvect.X = 616; break;
                        case 2: arrowvect.X = 866; break;
                    }
                    if (backturnlock == false)
                    {
                        if (GamePad.GetState(index).ThumbSticks.Left.X == 1 || GamePad.GetState(index).DPad.Right == ButtonState.Pressed)
                        {
                            flip--;
                            backturnlock = true;
                        }
                        if (GamePad.GetState(index).ThumbSticks.Left.X == -1 || GamePad.GetState(index).DPad.Left == ButtonState.Pressed)
                        {
                            flip++;
                            backturnlock = true;
                        }
                    }
                    // The wrap is limited to flip below 7 so it never disturbs the countdown
                    // values from 10 upward.
                    if (flip < 7)
                    {
                        if (flip > 2) flip = 1;
                        if (flip < 1) flip = 2;
                    }
                    // The lock clears only when the stick's X is exactly 0 and both horizontal
                    // D-pad directions are released, so each push moves the arrow once.
                    if (GamePad.GetState(index).ThumbSticks.Left.X == 0 && GamePad.GetState(index).DPad.Left == ButtonState.Released && GamePad.GetState(index).DPad.Right == ButtonState.Released) backturnlock = false;
                }
                // A acts as soon as it is pressed, with no release check. The flip < 7 guard stops
                // an A still held on later frames from acting again once Yes has set flip to 10.
                if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed && flip < 7)
                {
                    if (continues > 0)
                    {
                        switch (flip)
                        {
                            // Yes plays the sound, spends one continue and moves flip to 10,
                            // outside the menu range, which starts the countdown above. No calls
                            // RenewGame(false) and goes to the start screen.
                            case 1: continueuse.Play(); flip = 10; continues--; break;
                            case 2: RenewGame(false); gamephase = "start"; break;
                        }
                    }
                    else
                    {
                        RenewGame(false);
                        gamephase = "start"; 
                    }
                }
            }
            // Results screen for an overtime run. It is reached from the quit dialog below with
            // flip set to 1, so it starts with only the heading.
            if (gamephase == "overtime over")
            {
                // flip rises by one each frame, with a TextHalt(4000, index) call after each frame
                // until it reaches 9. Each value reveals one more line, and 9 waits for input. The
                // music is stopped on every frame of this screen.
                MediaPlayer.Stop();
                spriteBatch.Begin();
                GraphicsDevice.Clear(Color.White);
                //calculations on money
                spriteBatch.DrawString(bigfont, "Results", new Vector2(416, 77), Color.Red);
                if (flip >= 2)
                {
                    // An overtime run has no quota, so all cash counts as profit.
                    bonus_profit = cash;
                    spriteBatch.DrawString(myFont, "Profit = " + Convert.ToString(bonus_profit), new Vector2(266, 200), Color.Red);
                }
                if (flip == 3) 
                {
                    // Runs on the single frame flip equals 3. The total is turned into extra
                    // continues at one per full 1000, leaving the remainder: 2350 gives 2 extra
                    // continues and leaves 350. bonus_hour here is the value it held on entry,
                    // because this screen sets a new one only from flip 4.
                    bonus_total = bonus_hour + bonus_profit + bonus_reputation + bonus_magic + bonus_customers - penalty_customers;
                    while (bonus_total >= 1000)
                    {
                        extracontinues++;
                        bonus_total = bonus_total - 1000;
                    }
                }
                if (flip >= 3) spriteBatch.DrawString(myFont, "Magic Bonus = " + Convert.ToString(bonus_magic), new Vector2(266, 250), Color.Red);
                if (flip >= 4) 
                { 
                    // The time bonus counts 10 per hour reached plus the current minute: level 3
                    // at minute 25 gives 55.
                    bonus_hour = level*10+minute;
                    spriteBatch.DrawString(myFont, "Time Bonus = " + Convert.ToString(bonus_hour), new Vector2(266, 300), Color.Red); 
                }
                if (flip >= 5) spriteBatch.DrawString(myFont, "Satisfied Customers = " + Convert.ToString(bonus_customers), new Vector2(266, 350), Color.Red);
                if (flip >= 6) spriteBatch.DrawString(myFont, "Unsatisfied Customers = -" + Convert.ToString(penalty_customers), new Vector2(266, 400), Color.Red);
                // The sound plays on the frame flip equals 7, and only when the conversion at flip
                // 3 produced at least one extra continue.
                if (flip == 7) { if (extracontinues > 0) continueget.Play(); }
                if (flip >= 7)
                {
                    // Recomputed on every frame from flip 7, using the new bonus_hour. The total
                    // shown is the full sum, not the remainder left after the conversion to
                    // continues.
                    bonus_total = bonus_hour + bonus_profit + bonus_reputation + bonus_magic + bonus_customers - penalty_customers;
                    spriteBatch.DrawString(myFont, "Total = $" + Convert.ToString(bonus_total), new Vector2(266, 450), Color.Red);
                    if (extracontinues > 0) spriteBatch.DrawString(myFont, "Continue + " + extracontinues, new Vector2(266, 520), Color.Red);
                }
                if (flip >= 9) spriteBatch.DrawString(myFont, "Press A to go to Start", new Vector2(836, 580), Color.Red);
                spriteBatch.End();
                base.Draw(gameTime);

                //get score
                if (flip == 8) backturnlock = false;
                // At flip 9 the screen waits. Start advances on every held frame, and A advances
                // on the release after a press. The lock was cleared at flip 8, so an older press
                // does not count.
                if (flip == 9)
                {
                    if (GamePad.GetState(index).Buttons.Start == ButtonState.Pressed) flip++;
                    if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed) backturnlock = true;
                    if (GamePad.GetState(index).Buttons.A == ButtonState.Released)
                    {
                        if (backturnlock) flip++;
                        backturnlock = false;
                    }
                }
                else flip++;

                // Leaving the screen banks the extra continues in morecontinues, switches overtime
                // off and returns to the start screen. The next story run adds the banked
                // continues to its 3 when the menu countdown ends.
                if (flip > 9)
                {
                    overtime = false;
                    RenewGame(false);
                    morecontinues += extracontinues;
                    extracontinues = 0;
                    gamephase = "start";
                }
                else TextHalt(4000, index);
            }
            //Pause / Game
            if (gamephase == "game")
            {
                // Gameplay screen. When goback is set, the quit dialog replaces the game.
                // Otherwise the scene is drawn back to front: background, customers, patience
                // bars, character, held ice cream, foreground, zone highlight and HUD, then the
                // pause, debug and tutorial overlays.
                spriteBatch.Begin();
                if (goback == true)
                {
                    arrowvect.Y = 520;
                    // nextlevelcount is the dialog cursor here, 1 for Yes and 2 for No. With two
                    // entries each push toggles, just as on the game over screen.
                    switch (nextlevelcount)
                    {
                        case 1: arrowvect.X = 300; break;
                        case 2: arrowvect.X = 650; break;
                    }
                    GraphicsDevice.Clear(Color.White);
                    spriteBatch.DrawString(bigfont, "Do you wish to go to start menu?", new Vector2(130, 250), Color.Red);
                    spriteBatch.DrawString(bigfont, "Yes            No", new Vector2(430, 500), Color.Red);
                    spriteBatch.Draw(arrow, arrowvect, Color.White);
                    // Horizontal pushes use the same one-push lock and full-tilt stick rule as the
                    // menu and the game over screen.
                    if (backturnlock == false)
                    {
                        if (GamePad.GetState(index).ThumbSticks.Left.X == 1 || GamePad.GetState(index).DPad.Right == ButtonState.Pressed)
                        {
                            nextlevelcount--;
                            backturnlock = true;
                        }
                        if (GamePad.GetState(index).ThumbSticks.Left.X == -1 || GamePad.GetState(index).DPad.Left == ButtonState.Pressed)
                        {
                            nextlevelcount++;
                            backturnlock = true;
                        }
                    }
                    if (nextlevelcount > 2) nextlevelcount = 1;
                    if (nextlevelcount < 1) nextlevelcount = 2;
                    if (GamePad.GetState(index).ThumbSticks.Left.X == 0 && GamePad.GetState(index).DPad.Left == ButtonState.Released && GamePad.GetState(index).DPad.Right == ButtonState.Released) backturnlock = false;

                    // A acts as soon as it is pressed. No sets the cursor to 0 and clears gamehalt
                    // and goback, which returns to the game. Yes ends a story run at the start
                    // screen.
                    if (GamePad.GetState(index).Buttons.A == ButtonState.Pressed)
                    {
                        switch (nextlevelcount)
                        {
                            case 2: nextlevelcount = 0; gamehalt = false; goback = false; break;
                            // In overtime, Yes sends the run to its results. The total is built
                            // from the bonus fields, flip is set to 1 so the results begin with
                            // the heading only, and the arrow's Y is moved to 620.
                            case 1: if (!overtime) { RenewGame(false); gamephase = "start"; } else { flip = 1; arrowvect.Y = 620; bonus_total = bonus_hour + bonus_profit + bonus_reputation + bonus_magic + bonus_customers - penalty_customers; gamephase = "overtime over"; } break;
                        }
                    }
                }
                else
                {
                    // The play view is drawn only while nextlevelcount is below 150. The quit
                    // dialog leaves it at 0, 1 or 2.
                    if (nextlevelcount < 150)
                    {
                        //end game
                        if (!overtime)
                        {
                            // A story hour ends when the clock reaches minute 59 or the reputation
                            // bar is 0 or less wide. Outside the tutorial this starts a losing
                            // sequence timed by flip: the music stops and gamehalt is set, the
                            // sound plays at 10, the lose sprites appear at 90 and 110, and at 150
                            // the game over screen takes over with flip reset to 1, its Yes entry.
                            if (minute == 59 || reputationrectangle.Width <= 0)
                            {
                                if (!tutorial)
                                {
                                    MediaPlayer.Stop();
                                    gamehalt = true;
                                    flip++;
                                    switch (flip)
                                    {
                                        case 10: over.Play(); break;
                                        case 90: charcurrentsprite = "sprite_lose1"; break;
                                        case 110: charcurrentsprite = "sprite_lose2"; break;
                                        case 150:
                                            flip = 1;
                                            arrowvect.Y = 590;
                                            if (!tutorial) gamephase = "game over";
                                            else
                                            {
                                                RenewGame(false);
                                                gamephase = "menu";
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // In the tutorial the same condition refills the reputation
                                    // bar to 250 and sets the clock back to minute 0, so the
                                    // tutorial never ends by time or reputation.
                                    reputationrectangle.Width = 250;
                                    minute = 0;
                                }
                            }
                        }
                        /***the level backgrounds***/
                        switch (level)
                        {
                            // Backgrounds exist for levels 1 to 12, and any level above 12 uses
                            // the thirteenth.
                            case 1: spriteBatch.Draw(background1, backvectr, Color.White); break;
                            case 2: spriteBatch.Draw(background2, backvectr, Color.White); break;
                            case 3: spriteBatch.Draw(background3, backvectr, Color.White); break;
                            case 4: spriteBatch.Draw(background4, backvectr, Color.White); break;
                            case 5: spriteBatch.Draw(background5, backvectr, Color.White); break;
                            case 6: spriteBatch.Draw(background6, backvectr, Color.White); break;
                            case 7: spriteBatch.Draw(background7, backvectr, Color.White); break;
                            case 8: spriteBatch.Draw(background8, backvectr, Color.White); break;
                            case 9: spriteBatch.Draw(background9, backvectr, Color.White); break;
                            case 10: spriteBatch.Draw(background10, backvectr, Color.White); break;
                            case 11: spriteBatch.Draw(background11, backvectr, Color.White); break;
                            case 12: spriteBatch.Draw(background12, backvectr, Color.White); break;
                            default: spriteBatch.Draw(background13, backvectr, Color.White); break;
                        }
                        /* *** Customer Line *** */
                        #region Customer Line
                        //first line
                        if (customer_patience1 <= 300) { customertex1 = Content.Load<Texture2D>(custsprt_i1); patiencebar1.Width = customer_patience1; }
                        else customertex1 = Content.Load<Texture2D>(custsprt_p1);
                        //second line
                        if (customer_patience2 <= 300) { customertex2 = Content.Load<Texture2D>(custsprt_i2); patiencebar2.Width = customer_patience2; }
                        else customertex2 = Content.Load<Texture2D>(custsprt_p2);
                        //third line
                        if (customer_patience3 <= 300) { customertex3 = Content.Load<Texture2D>(custsprt_i3); patiencebar3.Width = customer_patience3; }
                        else customertex3 = Content.Load<Texture2D>(custsprt_p3);
                        //fourth line
                        if (customer_patience4 <= 300) { customertex4 = Content.Load<Texture2D>(custsprt_i4); patiencebar4.Width = customer_patience4; }
                        else customertex4 = Content.Load<Texture2D>(custsprt_p4);
                        //fifth line
                        if (customer_patience5 <= 300) { customertex5 = Content.Load<Texture2D>(custsprt_i5); patiencebar5.Width = customer_patience5; }
                        else customertex5 = Content.Load<Texture2D>(custsprt_p5);
                        //Thief sprites
                        if (thiefran1 == 1) customertex1 = Content.Load<Texture2D>("rouge");
                        // Above a patience of 300 a customer uses the texture named by the
                        // custsprt_p field, and at 300 or less the one named by custsprt_i. The
                        // patience bar's width follows patience only in that lower range. A
                        // thiefran value of 1 replaces whichever texture was chosen, and the
                        // patience bar for that window is skipped below.
                        if (thiefran2 == 1) customertex2 = Content.Load<Texture2D>("rouge");
                        if (thiefran3 == 1) customertex3 = Content.Load<Texture2D>("rouge");
                        if (thiefran4 == 1) customertex4 = Content.Load<Texture2D>("rouge");
                        if (thiefran5 == 1) customertex5 = Content.Load<Texture2D>("rouge");
                        #endregion
                        //Magic Sequences!!!
                        if (magicactivate > 0)
                        {
                            // Magic serves every waiting customer at once. It is refused with the
                            // error sound when all five arrival counters are above 0, meaning no
                            // window has a customer. The customer is drawn only once its counter
                            // is 0 or less.
                            restoretodefaultpose = true;
                            #region Magic Execution
                            if (customer_arrival1 > 0 && customer_arrival2 > 0 && customer_arrival3 > 0 && customer_arrival4 > 0 && customer_arrival5 > 0)
                            {
                                error.Play();
                                magicactivate = 0;
                            }
                            else if (gamepause == false)
                            {
                                // Stage 1 advances flip once per unpaused frame. An explosion
                                // frame is drawn over each occupied window only on the even frames
                                // 2 to 18, one image per frame, and the character moves through
                                // five magic sprites. At 32 it moves to stage 2, with the
                                // empty-hand sprite and flip back to 1.
                                if (magicactivate == 1)
                                {
                                    flip++;
                                    switch (flip)
                                    {
                                        case 2: magic.Play(); if (customer_arrival1 == 0) spriteBatch.Draw(explosion1, explosion1vect, Color.White); if (customer_arrival2 == 0) spriteBatch.Draw(explosion1, explosion2vect, Color.White); if (customer_arrival3 == 0) spriteBatch.Draw(explosion1, explosion3vect, Color.White); if (customer_arrival4 == 0) spriteBatch.Draw(explosion1, explosion4vect, Color.White); if (customer_arrival5 == 0) spriteBatch.Draw(explosion1, explosion5vect, Color.White); break;
                                        case 3: charcurrentsprite = "sprite_magic1"; break;
                                        case 4: if (customer_arrival1 == 0) spriteBatch.Draw(explosion2, explosion1vect, Color.White); if (customer_arrival2 == 0) spriteBatch.Draw(explosion2, explosion2vect, Color.White); if (customer_arrival3 == 0) spriteBatch.Draw(explosion2, explosion3vect, Color.White); if (customer_arrival4 == 0) spriteBatch.Draw(explosion2, explosion4vect, Color.White); if (customer_arrival5 == 0) spriteBatch.Draw(explosion2, explosion5vect, Color.White); break;
                                        case 6: charcurrentsprite = "sprite_magic2"; if (customer_arrival1 == 0) spriteBatch.Draw(explosion3, explosion1vect, Color.White); if (customer_arrival2 == 0) spriteBatch.Draw(explosion3, explosion2vect, Color.White); if (customer_arrival3 == 0) spriteBatch.Draw(explosion3, explosion3vect, Color.White); if (customer_arrival4 == 0) spriteBatch.Draw(explosion3, explosion4vect, Color.White); if (customer_arrival5 == 0) spriteBatch.Draw(explosion3, explosion5vect, Color.White); break;
                                        case 8: if (customer_arrival1 == 0) spriteBatch.Draw(explosion4, explosion1vect, Color.White); if (customer_arrival2 == 0) spriteBatch.Draw(explosion4, explosion2vect, Color.White); if (customer_arrival3 == 0) spriteBatch.Draw(explosion4, explosion3vect, Color.White); if (customer_arrival4 == 0) spriteBatch.Draw(explosion4, explosion4vect, Color.White); if (customer_arrival5 == 0) spriteBatch.Draw(explosion4, explosion5vect, Color.White); break;
                                        case 9: charcurrentsprite = "sprite_magic3"; break;
                                        case 10: if (customer_arrival1 == 0) spriteBatch.Draw(explosion5, explosion1vect, Color.White); if (customer_arrival2 == 0) spriteBatch.Draw(explosion5, explosion2vect, Color.White); if (customer_arrival3 == 0) spriteBatch.Draw(explosion5, explosion3vect, Color.White); if (customer_arrival4 == 0) spriteBatch.Draw(explosion5, explosion4vect, Color.White); if (customer_arrival5 == 0) spriteBatch.Draw(explosion5, explosion5vect, Color.White); break;
                                        case 12: charcurrentsprite = "sprite_magic4"; if (customer_arrival1 == 0) spriteBatch.Draw(explosion6, explosion1vect, Color.White); if (customer_arrival2 == 0) spriteBatch.Draw(explosion6, explosion2vect, Color.White); if (customer_arrival3 == 0) spriteBatch.Draw(explosion6, explosion3vect, Color.White); if (customer_arrival4 == 0) spriteBatch.Draw(explosion6, explosion4vect, Color.White); if (customer_arrival5 == 0) spriteBatch.Draw(explosion6, explosion5vect, Color.White); break;
                                        case 14: if (customer_arrival1 == 0) spriteBatch.Draw(explosion7, explosion1vect, Color.White); if (customer_arrival2 == 0) spriteBatch.Draw(explosion7, explosion2vect, Color.White); if (customer_arrival3 == 0) spriteBatch.Draw(explosion7, explosion3vect, Color.White); if (customer_arrival4 == 0) spriteBatch.Draw(explosion7, explosion4vect, Color.White); if (customer_arrival5 == 0) spriteBatch.Draw(explosion7, explosion5vect, Color.White); break;
                                        case 15: charcurrentsprite = "sprite_magic5"; break;
                                        case 16: if (customer_arrival1 == 0) spriteBatch.Draw(explosion8, explosion1vect, Color.White); if (customer_arrival2 == 0) spriteBatch.Draw(explosion8, explosion2vect, Color.White); if (customer_arrival3 == 0) spriteBatch.Draw(explosion8, explosion3vect, Color.White); if (customer_arrival4 == 0) spriteBatch.Draw(explosion8, explosion4vect, Color.White); if (customer_arrival5 == 0) spriteBatch.Draw(explosion8, explosion5vect, Color.White); break;
                                        case 18: if (customer_arrival1 == 0) spriteBatch.Draw(explosion9, explosion1vect, Color.White); if (customer_arrival2 == 0) spriteBatch.Draw(explosion9, explosion2vect, Color.White); if (customer_arrival3 == 0) spriteBatch.Draw(explosion9, explosion3vect, Color.White); if (customer_arrival4 == 0) spriteBatch.Draw(explosion9, explosion4vect, Color.White); if (customer_arrival5 == 0) spriteBatch.Draw(explosion9, explosion5vect, Color.White); break;
                                        case 32: magicactivate = 2; reset = true; charcurrentsprite = "sprite_nocone"; flip = 1; break;
                                    }
                                }
                                if (magicactivate == 2)
                                {
                                    // Stage 2 runs for one frame. Each empty order slot (code 0)
                                    // lowers that window's topping by 14 px, so the topping ends
                                    // up just above the top scoop. Example: with two scoops, four
                                    // empty slots move it from Y 12 to 68, over the second scoop
                                    // at Y 86.
                                    for (int p = 0; p <= 5; p++)
                                    {
                                        if(customer_order1[p] == 0)customermagictopping1.Y = customermagictopping1.Y + 14;
                                        if(customer_order2[p] == 0)customermagictopping2.Y = customermagictopping2.Y + 14;
                                        if(customer_order3[p] == 0)customermagictopping3.Y = customermagictopping3.Y + 14;
                                        if(customer_order4[p] == 0)customermagictopping4.Y = customermagictopping4.Y + 14;
                                        if(customer_order5[p] == 0)customermagictopping5.Y = customermagictopping5.Y + 14;
                                    }
                                    // Using magic empties the magic bar. Stage 3 then leaves only
                                    // the fall and the reset below running.
                                    magicrectangle.Width = 0;
                                    magicactivate = 3;
                                }
                                // The cones, scoops and toppings fall 5 px per frame on every
                                // unpaused frame of magic, not only after stage 2. Starting from Y
                                // 109, the cone passes 350 after 49 frames (109 + 49 × 5 = 354).
                                if (customermagiccone1.Y < 350)
                                {
                                    customermagiccone1.Y = customermagiccone1.Y + 5;
                                    customermagiccone2.Y = customermagiccone2.Y + 5;
                                    customermagiccone3.Y = customermagiccone3.Y + 5;
                                    customermagiccone4.Y = customermagiccone4.Y + 5;
                                    customermagiccone5.Y = customermagiccone5.Y + 5;
                                    for (int p = 0; p <= 5; p++)
                                    {
                                        customermagic1[p].Y = customermagic1[p].Y + 5;
                                        customermagic2[p].Y = customermagic2[p].Y + 5;
                                        customermagic3[p].Y = customermagic3[p].Y + 5;
                                        customermagic4[p].Y = customermagic4[p].Y + 5;
                                        customermagic5[p].Y = customermagic5[p].Y + 5;
                                    }
                                    customermagictopping1.Y = customermagictopping1.Y + 5;
                                    customermagictopping2.Y = customermagictopping2.Y + 5;
                                    customermagictopping3.Y = customermagictopping3.Y + 5;
                                    customermagictopping4.Y = customermagictopping4.Y + 5;
                                    customermagictopping5.Y = customermagictopping5.Y + 5;
                                }
                                else
                                {
                                    // Once the cones have fallen, reset_customer is set to 1,
                                    // every window gets the thank-you bubble, and all cone, scoop
                                    // and topping positions return to their starting values for
                                    // the next magic.
                                    reset_customer = 1;
                                    customer_feedback1 = Content.Load<Texture2D>("speech_thankyou");
                                    customer_feedback2 = Content.Load<Texture2D>("speech_thankyou");
                                    customer_feedback3 = Content.Load<Texture2D>("speech_thankyou");
                                    customer_feedback4 = Content.Load<Texture2D>("speech_thankyou");
                                    customer_feedback5 = Content.Load<Texture2D>("speech_thankyou");
                                    customermagiccone1 = new Vector2(179, 109);
                                    customermagiccone2 = new Vector2(408, 109);
                                    customermagiccone3 = new Vector2(637, 109);
                                    customermagiccone4 = new Vector2(866, 109);
                                    customermagiccone5 = new Vector2(1095, 109);
                                    customermagic1[0] = new Vector2(180, 30);
                                    customermagic1[1] = new Vector2(180, 44);
                                    customermagic1[2] = new Vector2(180, 58);
                                    customermagic1[3] = new Vector2(180, 72);
                                    customermagic1[4] = new Vector2(180, 86);
                                    customermagic1[5] = new Vector2(180, 100);
                                    customermagic2[0] = new Vector2(409, 30);
                                    customermagic2[1] = new Vector2(409, 44);
                                    customermagic2[2] = new Vector2(409, 58);
                                    customermagic2[3] = new Vector2(409, 72);
                                    customermagic2[4] = new Vector2(409, 86);
                                    customermagic2[5] = new Vector2(409, 100);
                                    customermagic3[0] = new Vector2(637, 30);
                                    customermagic3[1] = new Vector2(637, 44);
                                    customermagic3[2] = new Vector2(637, 58);
                                    customermagic3[3] = new Vector2(637, 72);
                                    customermagic3[4] = new Vector2(637, 86);
                                    customermagic3[5] = new Vector2(637, 100);
                                    customermagic4[0] = new Vector2(868, 30);
                                    customermagic4[1] = new Vector2(868, 44);
                                    customermagic4[2] = new Vector2(868, 58);
                                    customermagic4[3] = new Vector2(868, 72);
                                    customermagic4[4] = new Vector2(868, 86);
                                    customermagic4[5] = new Vector2(868, 100);
                                    customermagic5[0] = new Vector2(1095, 30);
                                    customermagic5[1] = new Vector2(1095, 44);
                                    customermagic5[2] = new Vector2(1095, 58);
                                    customermagic5[3] = new Vector2(1095, 72);
                                    customermagic5[4] = new Vector2(1095, 86);
                                    customermagic5[5] = new Vector2(1095, 100);
                                    customermagictopping1 = new Vector2(182, 12);
                                    customermagictopping2 = new Vector2(411, 12);
                                    customermagictopping3 = new Vector2(640, 12);
                                    customermagictopping4 = new Vector2(869, 12);
                                    customermagictopping5 = new Vector2(1098, 12);
                                }
                                if (customer_arrival1 <= 0)
                                {
                                    spriteBatch.Draw(customertex1, customervec1, Color.White);
                                    // Here the stack is drawn from the cone upward. The foreach
                                    // visits slots 0 to 5 (Y 30 to 100) while customercount counts
                                    // down from 5 to 0. order[0] therefore lands on slot 5, just
                                    // above the cone at Y 109, and later scoops are drawn higher.
                                    customercount = 5;
                                    if (customer_cone1 == 1) spriteBatch.Draw(cone50, customermagiccone1, Color.White);
                                    if (customer_cone1 == 2) spriteBatch.Draw(dipped50, customermagiccone1, Color.White);
                                    // Flavour codes 1 to 7 select the seven scoop textures, and 0
                                    // draws nothing. The same code table is used for the held
                                    // stack and the HUD icons further down.
                                    foreach (Vector2 q in customermagic1)
                                    {
                                        switch (customer_order1[customercount])
                                        {
                                            case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                            case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                            case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                            case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                            case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                            case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                            case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                        }
                                        customercount--;
                                    }
                                    // Topping codes 1 to 4 are sprinkles, peanuts, cherry and
                                    // chips. The small s_ textures are used for this moving stack,
                                    // and any other code draws no topping.
                                    switch (customer_topping1) //top line customer, his/her topping
                                    {
                                        case 1: spriteBatch.Draw(s_sprinkles, customermagictopping1, Color.White); break;
                                        case 2: spriteBatch.Draw(s_peanuts, customermagictopping1, Color.White); break;
                                        case 3: spriteBatch.Draw(s_cherry, customermagictopping1, Color.White); break;
                                        case 4: spriteBatch.Draw(s_chips, customermagictopping1, Color.White); break;
                                    }
                                }
                                // Windows 2 to 5 repeat the window 1 drawing, each with its own
                                // arrival counter, order array, cone, topping and position fields.
                                if (customer_arrival2 <= 0)
                                {
                                    spriteBatch.Draw(customertex2, customervec2, Color.White);
                                    customercount = 5;
                                    if (customer_cone2 == 1) spriteBatch.Draw(cone50, customermagiccone2, Color.White);
                                    if (customer_cone2 == 2) spriteBatch.Draw(dipped50, customermagiccone2, Color.White);
                                    foreach (Vector2 q in customermagic2)
                                    {
                                        switch (customer_order2[customercount])
                                        {
                                            case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                            case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                            case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                            case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                            case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                            case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                            case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                        }
                                        customercount--;
                                    }
                                    switch (customer_topping2) //second line customer, his/her topping
                                    {
                                        case 1: spriteBatch.Draw(s_sprinkles, customermagictopping2, Color.White); break;
                                        case 2: spriteBatch.Draw(s_peanuts, customermagictopping2, Color.White); break;
                                        case 3: spriteBatch.Draw(s_cherry, customermagictopping2, Color.White); break;
                                        case 4: spriteBatch.Draw(s_chips, customermagictopping2, Color.White); break;
                                    }
                                }
                                if (customer_arrival3 <= 0)
                                {
                                    spriteBatch.Draw(customertex3, customervec3, Color.White);
                                    customercount = 5;
                                    if (customer_cone3 == 1) spriteBatch.Draw(cone50, customermagiccone3, Color.White);
                                    if (customer_cone3 == 2) spriteBatch.Draw(dipped50, customermagiccone3, Color.White);
                                    foreach (Vector2 q in customermagic3)
                                    {
                                        switch (customer_order3[customercount])
                                        {
                                            case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                            case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                            case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                            case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                            case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                            case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                            case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                        }
                                        customercount--;
                                    }
                                    switch (customer_topping3) //third line customer, his/her topping
                                    {
                                        case 1: spriteBatch.Draw(s_sprinkles, customermagictopping3, Color.White); break;
                                        case 2: spriteBatch.Draw(s_peanuts, customermagictopping3, Color.White); break;
                                        case 3: spriteBatch.Draw(s_cherry, customermagictopping3, Color.White); break;
                                        case 4: spriteBatch.Draw(s_chips, customermagictopping3, Color.White); break;
                                    }
                                }
                                if (customer_arrival4 <= 0)
                                {
                                    spriteBatch.Draw(customertex4, customervec4, Color.White);
                                    customercount = 5;
                                    if (customer_cone4 == 1) spriteBatch.Draw(cone50, customermagiccone4, Color.White);
                                    if (customer_cone4 == 2) spriteBatch.Draw(dipped50, customermagiccone4, Color.White);
                                    foreach (Vector2 q in customermagic4)
                                    {
                                        switch (customer_order4[customercount])
                                        {
                                            case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                            case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                            case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                            case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                            case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                            case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                            case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                        }
                                        customercount--;
                                    }
                                    switch (customer_topping4) //fourth line customer, his/her topping
                                    {
                                        case 1: spriteBatch.Draw(s_sprinkles, customermagictopping4, Color.White); break;
                                        case 2: spriteBatch.Draw(s_peanuts, customermagictopping4, Color.White); break;
                                        case 3: spriteBatch.Draw(s_cherry, customermagictopping4, Color.White); break;
                                        case 4: spriteBatch.Draw(s_chips, customermagictopping4, Color.White); break;
                                    }
                                }
                                if (customer_arrival5 <= 0)
                                {
                                    spriteBatch.Draw(customertex5, customervec5, Color.White);
                                    customercount = 5;
                                    if (customer_cone5 == 1) spriteBatch.Draw(cone50, customermagiccone5, Color.White);
                                    if (customer_cone5 == 2) spriteBatch.Draw(dipped50, customermagiccone5, Color.White);
                                    foreach (Vector2 q in customermagic5)
                                    {
                                        switch (customer_order5[customercount])
                                        {
                                            case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                            case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                            case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                            case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                            case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                            case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                            case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                        }
                                        customercount--;
                                    }
                                    switch (customer_topping5) //fifth line customer, his/her topping
                                    {
                                        case 1: spriteBatch.Draw(s_sprinkles, customermagictopping5, Color.White); break;
                                        case 2: spriteBatch.Draw(s_peanuts, customermagictopping5, Color.White); break;
                                        case 3: spriteBatch.Draw(s_cherry, customermagictopping5, Color.White); break;
                                        case 4: spriteBatch.Draw(s_chips, customermagictopping5, Color.White); break;
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            /* *** Customer Line *** */
                            //first line
                            if (customer_arrival1 <= 0)
                            {
                                spriteBatch.Draw(customertex1, customervec1, Color.White);
                                // Outside magic, customercount counts up with the foreach, so
                                // order slot n is drawn at customerflavor1[n]. The cone and
                                // topping use the full-size cone_ and t_ textures, not the small
                                // pieces that carry the order away during magic.
                                customercount = 0;
                                foreach (Vector2 q in customerflavor1)
                                {
                                    switch (customer_order1[customercount])
                                    {
                                        case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                        case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                        case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                        case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                        case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                        case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                        case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                    }
                                    customercount++;
                                }
                                if (customer_cone1 == 1) spriteBatch.Draw(cone_plain, customerconetex1, Color.White);
                                if (customer_cone1 == 2) spriteBatch.Draw(cone_dipped, customerconetex1, Color.White);
                                switch (customer_topping1)
                                {
                                    case 1: spriteBatch.Draw(t_sprinkles, toppingvect1, Color.White); break;
                                    case 2: spriteBatch.Draw(t_peanuts, toppingvect1, Color.White); break;
                                    case 3: spriteBatch.Draw(t_cherry, toppingvect1, Color.White); break;
                                    case 4: spriteBatch.Draw(t_chips, toppingvect1, Color.White); break;
                                }
                            }
                            // The feedback bubble is drawn whenever customersays1 is above 0, even
                            // when no customer is at the window, so it can stay on screen after
                            // the customer leaves.
                            if (customersays1 > 0) spriteBatch.Draw(customer_feedback1, customervec1, Color.White);
                            //second line
                            if (customer_arrival2 <= 0)
                            {
                                spriteBatch.Draw(customertex2, customervec2, Color.White);
                                customercount = 0;
                                foreach (Vector2 q in customerflavor2)
                                {
                                    switch (customer_order2[customercount])
                                    {
                                        case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                        case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                        case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                        case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                        case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                        case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                        case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                    }
                                    customercount++;
                                }
                                if (customer_cone2 == 1) spriteBatch.Draw(cone_plain, customerconetex2, Color.White);
                                if (customer_cone2 == 2) spriteBatch.Draw(cone_dipped, customerconetex2, Color.White);
                                switch (customer_topping2)
                                {
                                    case 1: spriteBatch.Draw(t_sprinkles, toppingvect2, Color.White); break;
                                    case 2: spriteBatch.Draw(t_peanuts, toppingvect2, Color.White); break;
                                    case 3: spriteBatch.Draw(t_cherry, toppingvect2, Color.White); break;
                                    case 4: spriteBatch.Draw(t_chips, toppingvect2, Color.White); break;
                                }
                            }
                            if (customersays2 > 0) spriteBatch.Draw(customer_feedback2, customervec2, Color.White);
                            //third line
                            if (customer_arrival3 <= 0)
                            {
                                spriteBatch.Draw(customertex3, customervec3, Color.White);
                                customercount = 0;
                                foreach (Vector2 q in customerflavor3)
                                {
                                    switch (customer_order3[customercount])
                                    {
                                        case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                        case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                        case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                        case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                        case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                        case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                        case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                    }
                                    customercount++;
                                }
                                if (customer_cone3 == 1) spriteBatch.Draw(cone_plain, customerconetex3, Color.White);
                                if (customer_cone3 == 2) spriteBatch.Draw(cone_dipped, customerconetex3, Color.White);
                                switch (customer_topping3)
                                {
                                    case 1: spriteBatch.Draw(t_sprinkles, toppingvect3, Color.White); break;
                                    case 2: spriteBatch.Draw(t_peanuts, toppingvect3, Color.White); break;
                                    case 3: spriteBatch.Draw(t_cherry, toppingvect3, Color.White); break;
                                    case 4: spriteBatch.Draw(t_chips, toppingvect3, Color.White); break;
                                }
                            }
                            if (customersays3 > 0) spriteBatch.Draw(customer_feedback3, customervec3, Color.White);
                            //fourth line
                            if (customer_arrival4 <= 0)
                            {
                                spriteBatch.Draw(customertex4, customervec4, Color.White);
                                customercount = 0;
                                foreach (Vector2 q in customerflavor4)
                                {
                                    switch (customer_order4[customercount])
                                    {
                                        case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                        case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                        case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                        case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                        case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                        case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                        case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                    }
                                    customercount++;
                                }
                                if (customer_cone4 == 1) spriteBatch.Draw(cone_plain, customerconetex4, Color.White);
                                if (customer_cone4 == 2) spriteBatch.Draw(cone_dipped, customerconetex4, Color.White);
                                switch (customer_topping4)
                                {
                                    case 1: spriteBatch.Draw(t_sprinkles, toppingvect4, Color.White); break;
                                    case 2: spriteBatch.Draw(t_peanuts, toppingvect4, Color.White); break;
                                    case 3: spriteBatch.Draw(t_cherry, toppingvect4, Color.White); break;
                                    case 4: spriteBatch.Draw(t_chips, toppingvect4, Color.White); break;
                                }
                            }
                            if (customersays4 > 0) spriteBatch.Draw(customer_feedback4, customervec4, Color.White);
                            //fifth line
                            if (customer_arrival5 <= 0)
                            {
                                spriteBatch.Draw(customertex5, customervec5, Color.White);
                                customercount = 0;
                                foreach (Vector2 q in customerflavor5)
                                {
                                    switch (customer_order5[customercount])
                                    {
                                        case 1: spriteBatch.Draw(icecream_vanilla, q, Color.White); break;
                                        case 2: spriteBatch.Draw(icecream_chocolate, q, Color.White); break;
                                        case 3: spriteBatch.Draw(icecream_strawberry, q, Color.White); break;
                                        case 4: spriteBatch.Draw(icecream_mint, q, Color.White); break;
                                        case 5: spriteBatch.Draw(icecream_peach, q, Color.White); break;
                                        case 6: spriteBatch.Draw(icecream_blueberry, q, Color.White); break;
                                        case 7: spriteBatch.Draw(icecream_mocha, q, Color.White); break;
                                    }
                                    customercount++;
                                }
                                if (customer_cone5 == 1) spriteBatch.Draw(cone_plain, customerconetex5, Color.White);
                                if (customer_cone5 == 2) spriteBatch.Draw(cone_dipped, customerconetex5, Color.White);
                                switch (customer_topping5)
                                {
                                    case 1: spriteBatch.Draw(t_sprinkles, toppingvect5, Color.White); break;
                                    case 2: spriteBatch.Draw(t_peanuts, toppingvect5, Color.White); break;
                                    case 3: spriteBatch.Draw(t_cherry, toppingvect5, Color.White); break;
                                    case 4: spriteBatch.Draw(t_chips, toppingvect5, Color.White); break;
                                }
                            }
                            if (customersays5 > 0) spriteBatch.Draw(customer_feedback5, customervec5, Color.White);
                        }
                        //patience bar
                        if (thiefran1 != 1)
                        {
                            // The bar is drawn blue from a patience of 170 downward and red from
                            // 42 downward. At 42 or less both draws happen and the red one covers
                            // the blue. Above 170 no bar is shown at all.
                            if (customer_patience1 <= 170) spriteBatch.Draw(patiencebartext, patiencevec1, patiencebar1, Color.Blue);
                            if (customer_patience1 <= 42) spriteBatch.Draw(patiencebartext, patiencevec1, patiencebar1, Color.Red);
                        }
                        if (thiefran2 != 1)
                        {
                            if (customer_patience2 <= 170) spriteBatch.Draw(patiencebartext, patiencevec2, patiencebar2, Color.Blue);
                            if (customer_patience2 <= 42) spriteBatch.Draw(patiencebartext, patiencevec2, patiencebar2, Color.Red);
                        }
                        if (thiefran3 != 1)
                        {
                            if (customer_patience3 <= 170) spriteBatch.Draw(patiencebartext, patiencevec3, patiencebar3, Color.Blue);
                            if (customer_patience3 <= 42) spriteBatch.Draw(patiencebartext, patiencevec3, patiencebar3, Color.Red);
                        }
                        if (thiefran4 != 1)
                        {
                            if (customer_patience4 <= 170) spriteBatch.Draw(patiencebartext, patiencevec4, patiencebar4, Color.Blue);
                            if (customer_patience4 <= 42) spriteBatch.Draw(patiencebartext, patiencevec4, patiencebar4, Color.Red);
                        }
                        if (thiefran5 != 1)
                        {
                            if (customer_patience5 <= 170) spriteBatch.Draw(patiencebartext, patiencevec5, patiencebar5, Color.Blue);
                            if (customer_patience5 <= 42) spriteBatch.Draw(patiencebartext, patiencevec5, patiencebar5, Color.Red);
                        }
                        /* *** Character Stuff *** */
                        charctr = Content.Load<Texture2D>(charcurrentsprite);
                        // The character sprite is loaded by name each frame from
                        // charcurrentsprite. Every animation in this method changes the pose only
                        // by setting that string.
                        spriteBatch.Draw(charctr, charvectr, Color.White);
                        /* If you press the buttons... */
                        if (activatescoop == true)
                        {
                            // A scoop plays over 18 frames: the sound and first sprite at 3, a new
                            // sprite every 3 frames, and the cone pose back at 18. The flavour is
                            // read only once flip passes 18, from zone as computed on the previous
                            // frame, so the scoop takes the flavour where the character stands
                            // when the animation ends.
                            flip++;
                            switch (flip)
                            {
                                case 3: scoop.Play(); charcurrentsprite = "sprite_scooping1"; break;
                                case 6: charcurrentsprite = "sprite_scooping2"; break;
                                case 9: charcurrentsprite = "sprite_scooping3"; break;
                                case 12: charcurrentsprite = "sprite_scooping4"; break;
                                case 15: charcurrentsprite = "sprite_scooping5"; break;
                                case 18: if (conetype == 1) charcurrentsprite = "sprite_plain"; if (conetype == 2) charcurrentsprite = "sprite_dipped"; break;
                            }
                            if (flip > 18)
                            {
                                conelevel = zone;
                                activatescoop = false;
                                flip = 1;
                            }
                        }
                        // Unscooping plays the same sprites in reverse order over the same 18
                        // frames. It changes no layer and leaves conelevel untouched.
                        if (activaterescoop == true)
                        {
                            flip++;
                            switch (flip)
                            {
                                case 3: scoop.Play(); charcurrentsprite = "sprite_scooping5"; break;
                                case 6: charcurrentsprite = "sprite_scooping4"; break;
                                case 9: charcurrentsprite = "sprite_scooping3"; break;
                                case 12: charcurrentsprite = "sprite_scooping2"; break;
                                case 15: charcurrentsprite = "sprite_scooping1"; break;
                                case 18: if (conetype == 1) charcurrentsprite = "sprite_plain"; if (conetype == 2) charcurrentsprite = "sprite_dipped"; break;
                            }
                            if (flip > 18)
                            {
                                activaterescoop = false;
                                flip = 1;
                            }
                        }
                        // A new flavour is written into the slot that nextscoop points at (1 to 6)
                        // as a code from 1 to 7. Any other zone name, such as plain or a customer
                        // window, falls to default and writes 0. When nextscoop is 7 or more, no
                        // slot is written.
                        if (conelevel != "none")
                        {
                            if (nextscoop == 1)
                            {
                                switch (conelevel)
                                {
                                    case "vanilla": layer1 = 1; break;
                                    case "chocolate": layer1 = 2; break;
                                    case "strawberry": layer1 = 3; break;
                                    case "mint": layer1 = 4; break;
                                    case "peach": layer1 = 5; break;
                                    case "blueberry": layer1 = 6; break;
                                    case "mocha": layer1 = 7; break;
                                    default: layer1 = 0; break;
                                }
                            }
                            if (nextscoop == 2)
                            {
                                switch (conelevel)
                                {
                                    case "vanilla": layer2 = 1; break;
                                    case "chocolate": layer2 = 2; break;
                                    case "strawberry": layer2 = 3; break;
                                    case "mint": layer2 = 4; break;
                                    case "peach": layer2 = 5; break;
                                    case "blueberry": layer2 = 6; break;
                                    case "mocha": layer2 = 7; break;
                                    default: layer2 = 0; break;
                                }
                            }
                            if (nextscoop == 3)
                            {
                                switch (conelevel)
                                {
                                    case "vanilla": layer3 = 1; break;
                                    case "chocolate": layer3 = 2; break;
                                    case "strawberry": layer3 = 3; break;
                                    case "mint": layer3 = 4; break;
                                    case "peach": layer3 = 5; break;
                                    case "blueberry": layer3 = 6; break;
                                    case "mocha": layer3 = 7; break;
                                    default: layer3 = 0; break;
                                }
                            }
                            if (nextscoop == 4)
                            {
                                switch (conelevel)
                                {
                                    case "vanilla": layer4 = 1; break;
                                    case "chocolate": layer4 = 2; break;
                                    case "strawberry": layer4 = 3; break;
                                    case "mint": layer4 = 4; break;
                                    case "peach": layer4 = 5; break;
                                    case "blueberry": layer4 = 6; break;
                                    case "mocha": layer4 = 7; break;
                                    default: layer4 = 0; break;
                                }
                            }
                            if (nextscoop == 5)
                            {
                                switch (conelevel)
                                {
                                    case "vanilla": layer5 = 1; break;
                                    case "chocolate": layer5 = 2; break;
                                    case "strawberry": layer5 = 3; break;
                                    case "mint": layer5 = 4; break;
                                    case "peach": layer5 = 5; break;
                                    case "blueberry": layer5 = 6; break;
                                    case "mocha": layer5 = 7; break;
                                    default: layer5 = 0; break;
                                }
                            }
                            if (nextscoop == 6)
                            {
                                switch (conelevel)
                                {
                                    case "vanilla": layer6 = 1; break;
                                    case "chocolate": layer6 = 2; break;
                                    case "strawberry": layer6 = 3; break;
                                    case "mint": layer6 = 4; break;
                                    case "peach": layer6 = 5; break;
                                    case "blueberry": layer6 = 6; break;
                                    case "mocha": layer6 = 7; break;
                                    default: layer6 = 0; break;
                                }
                            }
                            // activateicecreamcord exists only for the next test, which in this
                            // same frame moves nextscoop up by one and sets conelevel back to
                            // none. Each scoop is therefore stored once.
                            activateicecreamcord = true;
                        }
                        if (activateicecreamcord == true)
                        {
                            nextscoop++; conelevel = "none";
                            activateicecreamcord = false;
                        }
                        // One digit per field, in order: cone, six layers, topping. Example:
                        // conetype 2, vanilla then chocolate, no other scoops and topping 3 gives
                        // "21200003". The debug HUD draws this string in purple under the five
                        // confirm_customer strings.
                        confirm_player = Convert.ToString(conetype) + Convert.ToString(layer1) + Convert.ToString(layer2) + Convert.ToString(layer3) + Convert.ToString(layer4) + Convert.ToString(layer5) + Convert.ToString(layer6) + Convert.ToString(player_topping);
                        // The held stack is hidden while nextlevelcount is 50 or more, during
                        // magic, and while a losing sprite is shown.
                        if (nextlevelcount < 50 && magicactivate == 0 && charcurrentsprite != "sprite_lose1" && charcurrentsprite != "sprite_lose2")
                        {
                            // Each scoop sits 17 px above the one below, starting 109 px below the
                            // character's top edge. With the character at (500, 300) and both
                            // offsets at 0, scoop 1 is at (517, 409) and scoop 6 at (517, 324).
                            icecream1.X = charvectr.X + 17 + icecreamflipX;
                            icecream2.X = charvectr.X + 17 + icecreamflipX;
                            icecream3.X = charvectr.X + 17 + icecreamflipX;
                            icecream4.X = charvectr.X + 17 + icecreamflipX;
                            icecream5.X = charvectr.X + 17 + icecreamflipX;
                            icecream6.X = charvectr.X + 17 + icecreamflipX;
                            icecream7.X = charvectr.X + 17 + icecreamflipX;
                            icecream1.Y = charvectr.Y + 126 - 17 - icecreamflipY;
                            icecream2.Y = charvectr.Y + 126 - 34 - icecreamflipY;
                            icecream3.Y = charvectr.Y + 126 - 51 - icecreamflipY;
                            icecream4.Y = charvectr.Y + 126 - 68 - icecreamflipY;
                            icecream5.Y = charvectr.Y + 126 - 85 - icecreamflipY;
                            icecream6.Y = charvectr.Y + 126 - 102 - icecreamflipY;
                            icecream7.Y = charvectr.Y + 126 - 119 - icecreamflipY;
                            switch (layer1)
                            {
                                case 1: spriteBatch.Draw(icecream_vanilla, icecream1, Color.White); break;
                                case 2: spriteBatch.Draw(icecream_chocolate, icecream1, Color.White); break;
                                case 3: spriteBatch.Draw(icecream_strawberry, icecream1, Color.White); break;
                                case 4: spriteBatch.Draw(icecream_mint, icecream1, Color.White); break;
                                case 5: spriteBatch.Draw(icecream_peach, icecream1, Color.White); break;
                                case 6: spriteBatch.Draw(icecream_blueberry, icecream1, Color.White); break;
                                case 7: spriteBatch.Draw(icecream_mocha, icecream1, Color.White); break;
                            }
                            switch (layer2)
                            {
                                case 1: spriteBatch.Draw(icecream_vanilla, icecream2, Color.White); break;
                                case 2: spriteBatch.Draw(icecream_chocolate, icecream2, Color.White); break;
                                case 3: spriteBatch.Draw(icecream_strawberry, icecream2, Color.White); break;
                                case 4: spriteBatch.Draw(icecream_mint, icecream2, Color.White); break;
                                case 5: spriteBatch.Draw(icecream_peach, icecream2, Color.White); break;
                                case 6: spriteBatch.Draw(icecream_blueberry, icecream2, Color.White); break;
                                case 7: spriteBatch.Draw(icecream_mocha, icecream2, Color.White); break;
                            }
                            // The topping goes on the highest filled slot, found from nextscoop:
                            // with nextscoop at n there are n - 1 scoops, and it is drawn on slot
                            // n - 1. It is drawn after the scoop above that slot, so it sits in
                            // front. With nextscoop at 1, an empty cone, no topping is drawn.
                            if (nextscoop == 2)
                            {
                                switch (player_topping)
                                {
                                    case 1: spriteBatch.Draw(s_sprinkles, icecream1, Color.White); break;
                                    case 2: spriteBatch.Draw(s_peanuts, icecream1, Color.White); break;
                                    case 3: spriteBatch.Draw(s_cherry, icecream1, Color.White); break;
                                    case 4: spriteBatch.Draw(s_chips, icecream1, Color.White); break;
                                }
                            }
                            switch (layer3)
                            {
                                case 1: spriteBatch.Draw(icecream_vanilla, icecream3, Color.White); break;
                                case 2: spriteBatch.Draw(icecream_chocolate, icecream3, Color.White); break;
                                case 3: spriteBatch.Draw(icecream_strawberry, icecream3, Color.White); break;
                                case 4: spriteBatch.Draw(icecream_mint, icecream3, Color.White); break;
                                case 5: spriteBatch.Draw(icecream_peach, icecream3, Color.White); break;
                                case 6: spriteBatch.Draw(icecream_blueberry, icecream3, Color.White); break;
                                case 7: spriteBatch.Draw(icecream_mocha, icecream3, Color.White); break;
                            }
                            if (nextscoop == 3)
                            {
                                switch (player_topping)
                                {
                                    case 1: spriteBatch.Draw(s_sprinkles, icecream2, Color.White); break;
                                    case 2: spriteBatch.Draw(s_peanuts, icecream2, Color.White); break;
                                    case 3: spriteBatch.Draw(s_cherry, icecream2, Color.White); break;
                                    case 4: spriteBatch.Draw(s_chips, icecream2, Color.White); break;
                                }
                            }
                            switch (layer4)
                            {
                                case 1: spriteBatch.Draw(icecream_vanilla, icecream4, Color.White); break;
                                case 2: spriteBatch.Draw(icecream_chocolate, icecream4, Color.White); break;
                                case 3: spriteBatch.Draw(icecream_strawberry, icecream4, Color.White); break;
                                case 4: spriteBatch.Draw(icecream_mint, icecream4, Color.White); break;
                                case 5: spriteBatch.Draw(icecream_peach, icecream4, Color.White); break;
                                case 6: spriteBatch.Draw(icecream_blueberry, icecream4, Color.White); break;
                                case 7: spriteBatch.Draw(icecream_mocha, icecream4, Color.White); break;
                            }
                            if (nextscoop == 4)
                            {
                                switch (player_topping)
                                {
                                    case 1: spriteBatch.Draw(s_sprinkles, icecream3, Color.White); break;
                                    case 2: spriteBatch.Draw(s_peanuts, icecream3, Color.White); break;
                                    case 3: spriteBatch.Draw(s_cherry, icecream3, Color.White); break;
                                    case 4: spriteBatch.Draw(s_chips, icecream3, Color.White); break;
                                }
                            }
                            switch (layer5)
                            {
                                case 1: spriteBatch.Draw(icecream_vanilla, icecream5, Color.White); break;
                                case 2: spriteBatch.Draw(icecream_chocolate, icecream5, Color.White); break;
                                case 3: spriteBatch.Draw(icecream_strawberry, icecream5, Color.White); break;
                                case 4: spriteBatch.Draw(icecream_mint, icecream5, Color.White); break;
                                case 5: spriteBatch.Draw(icecream_peach, icecream5, Color.White); break;
                                case 6: spriteBatch.Draw(icecream_blueberry, icecream5, Color.White); break;
                                case 7: spriteBatch.Draw(icecream_mocha, icecream5, Color.White); break;
                            }
                            if (nextscoop == 5)
                            {
                                switch (player_topping)
                                {
                                    case 1: spriteBatch.Draw(s_sprinkles, icecream4, Color.White); break;
                                    case 2: spriteBatch.Draw(s_peanuts, icecream4, Color.White); break;
                                    case 3: spriteBatch.Draw(s_cherry, icecream4, Color.White); break;
                                    case 4: spriteBatch.Draw(s_chips, icecream4, Color.White); break;
                                }
                            }
                            switch (layer6)
                            {
                                case 1: spriteBatch.Draw(icecream_vanilla, icecream6, Color.White); break;
                                case 2: spriteBatch.Draw(icecream_chocolate, icecream6, Color.White); break;
                                case 3: spriteBatch.Draw(icecream_strawberry, icecream6, Color.White); break;
                                case 4: spriteBatch.Draw(icecream_mint, icecream6, Color.White); break;
                                case 5: spriteBatch.Draw(icecream_peach, icecream6, Color.White); break;
                                case 6: spriteBatch.Draw(icecream_blueberry, icecream6, Color.White); break;
                                case 7: spriteBatch.Draw(icecream_mocha, icecream6, Color.White); break;
                            }
                            if (nextscoop == 6)
                            {
                                switch (player_topping)
                                {
                                    case 1: spriteBatch.Draw(s_sprinkles, icecream5, Color.White); break;
                                    case 2: spriteBatch.Draw(s_peanuts, icecream5, Color.White); break;
                                    case 3: spriteBatch.Draw(s_cherry, icecream5, Color.White); break;
                                    case 4: spriteBatch.Draw(s_chips, icecream5, Color.White); break;
                                }
                            }
                            if (nextscoop == 7)
                            {
                                switch (player_topping)
                                {
                                    case 1: spriteBatch.Draw(s_sprinkles, icecream6, Color.White); break;
                                    case 2: spriteBatch.Draw(s_peanuts, icecream6, Color.White); break;
                                    case 3: spriteBatch.Draw(s_cherry, icecream6, Color.White); break;
                                    case 4: spriteBatch.Draw(s_chips, icecream6, Color.White); break;
                                }
                            }
                            // nextscoop 8 means six scoops plus one more step. The topping then
                            // goes on slot 7, which has no flavour layer of its own.
                            if (nextscoop == 8)
                            {
                                switch (player_topping)
                                {
                                    case 1: spriteBatch.Draw(s_sprinkles, icecream7, Color.White); break;
                                    case 2: spriteBatch.Draw(s_peanuts, icecream7, Color.White); break;
                                    case 3: spriteBatch.Draw(s_cherry, icecream7, Color.White); break;
                                    case 4: spriteBatch.Draw(s_chips, icecream7, Color.White); break;
                                }
                            }
                        }
                        // The foreground is drawn after the character and the held stack, so the
                        // counter covers their lower part. Levels above 6 share the seventh
                        // foreground.
                        switch (level)
                        {
                            case 1: spriteBatch.Draw(foreground1, backvectr, Color.White); break;
                            case 2: spriteBatch.Draw(foreground2, backvectr, Color.White); break;
                            case 3: spriteBatch.Draw(foreground3, backvectr, Color.White); break;
                            case 4: spriteBatch.Draw(foreground4, backvectr, Color.White); break;
                            case 5: spriteBatch.Draw(foreground5, backvectr, Color.White); break;
                            case 6: spriteBatch.Draw(foreground6, backvectr, Color.White); break;
                            default: spriteBatch.Draw(foreground7, backvectr, Color.White); break;
                        }

                        /* *** ZONES! *** */
                        #region zones
                        if (backturn == false)
                        {
                            // Facing the counter, the character's X picks a station. Example: X
                            // 600 is vanilla, and X 168, in the gap between the plain cone and
                            // mocha, gives none.
                            if (charvectr.X >= 10 && charvectr.X <= 165)
                            {
                                vectorrectngl = new Vector2(125, 415);
                                zone = "plain";
                            }
                            else if (charvectr.X >= 172 && charvectr.X <= 290)
                            {
                                vectorcircl = new Vector2(232, 431);
                                // Each flavour opens at a fixed level: vanilla at 1, chocolate 2,
                                // strawberry 3, mint 4, peach 5, blueberry 6 and mocha 7. A locked
                                // flavour still moves the highlight position but sets zone to
                                // none, so nothing is highlighted and nothing can be scooped
                                // there.
                                if (level >= 7) zone = "mocha";
                                else zone = "none";
                            }
                            else if (charvectr.X >= 296 && charvectr.X <= 397)
                            {
                                vectorcircl = new Vector2(353, 431);
                                if (level >= 5) zone = "peach";
                                else zone = "none";
                            }
                            else if (charvectr.X >= 402 && charvectr.X <= 516)
                            {
                                vectorcircl = new Vector2(469, 431);
                                if (level >= 3) zone = "strawberry";
                                else zone = "none";
                            }
                            else if (charvectr.X >= 521 && charvectr.X <= 633)
                            {
                                vectorcircl = new Vector2(590, 431);
                                if (level >= 1) zone = "vanilla";
                                else zone = "none";
                            }
                            else if (charvectr.X >= 647 && charvectr.X <= 749)
                            {
                                vectorcircl = new Vector2(705, 431);
                                if (level >= 2) zone = "chocolate";
                                else zone = "none";
                            }
                            else if (charvectr.X >= 764 && charvectr.X <= 870)
                            {
                                vectorcircl = new Vector2(828, 431);
                                if (level >= 4) zone = "mint";
                                else zone = "none";
                            }
                            else if (charvectr.X >= 878 && charvectr.X <= 988)
                            {
                                vectorcircl = new Vector2(942, 431);
                                if (level >= 6) zone = "blueberry";
                                else zone = "none";
                            }
                            else if (charvectr.X >= 996 && charvectr.X <= 1171)
                            {
                                // The two cone stations use the rectangle highlight, and the
                                // flavour stations use the circle.
                                vectorrectngl = new Vector2(1051, 415);
                                zone = "dipped";
                            }
                            else zone = "none";
                        }
                        else
                        {
                            // Facing the customers, the same X coordinate picks one of five
                            // windows. The ranges are wider, and the gaps between them give none.
                            if (charvectr.X >= 87 && charvectr.X <= 180)
                            {
                                vectorbigrectngl = new Vector2(112, 180);
                                zone = "customer 1";
                            }
                            else if (charvectr.X >= 300 && charvectr.X <= 420)
                            {
                                vectorbigrectngl = new Vector2(323, 180);
                                zone = "customer 2";
                            }
                            else if (charvectr.X >= 510 && charvectr.X <= 639)
                            {
                                vectorbigrectngl = new Vector2(539, 180);
                                zone = "customer 3";
                            }
                            else if (charvectr.X >= 719 && charvectr.X <= 862)
                            {
                                vectorbigrectngl = new Vector2(751, 180);
                                zone = "customer 4";
                            }
                            else if (charvectr.X >= 934 && charvectr.X <= 1068)
                            {
                                vectorbigrectngl = new Vector2(965, 180);
                                zone = "customer 5";
                            }
                            else zone = "none";
                        }

                        // Draws one highlight for the current zone: the rectangle for the cone
                        // stations, the large rectangle for a customer window and the circle for a
                        // flavour.
                        if (zone != "none")
                        {
                            if (zone == "plain" || zone == "dipped") spriteBatch.Draw(rectngl, vectorrectngl, Color.White);
                            else if (zone == "customer 1" || zone == "customer 2" || zone == "customer 3" || zone == "customer 4" || zone == "customer 5") spriteBatch.Draw(bigrectngl, vectorbigrectngl, Color.White);
                            else spriteBatch.Draw(circl, vectorcircl, Color.White);
                        }
                        #endregion
                        //Hud
                        if (cash < quota || overtime)
                        {
                            // The whole HUD, including the READY and GO messages, is drawn only
                            // while a story run's cash is below the quota, or at any time in
                            // overtime. Reaching the quota hides it.
                            if (conetype == 1) spriteBatch.Draw(cone50, hud_cone, Color.White);
                            if (conetype == 2) spriteBatch.Draw(dipped50, hud_cone, Color.White);
                            switch (layer1)
                            {
                                case 1: spriteBatch.Draw(icon_vanilla, hud_layer1, Color.White); break;
                                case 2: spriteBatch.Draw(icon_chocolate, hud_layer1, Color.White); break;
                                case 3: spriteBatch.Draw(icon_strawberry, hud_layer1, Color.White); break;
                                case 4: spriteBatch.Draw(icon_mint, hud_layer1, Color.White); break;
                                case 5: spriteBatch.Draw(icon_peach, hud_layer1, Color.White); break;
                                case 6: spriteBatch.Draw(icon_blueberry, hud_layer1, Color.White); break;
                                case 7: spriteBatch.Draw(icon_mocha, hud_layer1, Color.White); break;
                            }
                            switch (layer2)
                            {
                                case 1: spriteBatch.Draw(icon_vanilla, hud_layer2, Color.White); break;
                                case 2: spriteBatch.Draw(icon_chocolate, hud_layer2, Color.White); break;
                                case 3: spriteBatch.Draw(icon_strawberry, hud_layer2, Color.White); break;
                                case 4: spriteBatch.Draw(icon_mint, hud_layer2, Color.White); break;
                                case 5: spriteBatch.Draw(icon_peach, hud_layer2, Color.White); break;
                                case 6: spriteBatch.Draw(icon_blueberry, hud_layer2, Color.White); break;
                                case 7: spriteBatch.Draw(icon_mocha, hud_layer2, Color.White); break;
                            }
                            switch (layer3)
                            {
                                case 1: spriteBatch.Draw(icon_vanilla, hud_layer3, Color.White); break;
                                case 2: spriteBatch.Draw(icon_chocolate, hud_layer3, Color.White); break;
                                case 3: spriteBatch.Draw(icon_strawberry, hud_layer3, Color.White); break;
                                case 4: spriteBatch.Draw(icon_mint, hud_layer3, Color.White); break;
                                case 5: spriteBatch.Draw(icon_peach, hud_layer3, Color.White); break;
                                case 6: spriteBatch.Draw(icon_blueberry, hud_layer3, Color.White); break;
                                case 7: spriteBatch.Draw(icon_mocha, hud_layer3, Color.White); break;
                            }
                            switch (layer4)
                            {
                                case 1: spriteBatch.Draw(icon_vanilla, hud_layer4, Color.White); break;
                                case 2: spriteBatch.Draw(icon_chocolate, hud_layer4, Color.White); break;
                                case 3: spriteBatch.Draw(icon_strawberry, hud_layer4, Color.White); break;
                                case 4: spriteBatch.Draw(icon_mint, hud_layer4, Color.White); break;
                                case 5: spriteBatch.Draw(icon_peach, hud_layer4, Color.White); break;
                                case 6: spriteBatch.Draw(icon_blueberry, hud_layer4, Color.White); break;
                                case 7: spriteBatch.Draw(icon_mocha, hud_layer4, Color.White); break;
                            }
                            switch (layer5)
                            {
                                case 1: spriteBatch.Draw(icon_vanilla, hud_layer5, Color.White); break;
                                case 2: spriteBatch.Draw(icon_chocolate, hud_layer5, Color.White); break;
                                case 3: spriteBatch.Draw(icon_strawberry, hud_layer5, Color.White); break;
                                case 4: spriteBatch.Draw(icon_mint, hud_layer5, Color.White); break;
                                case 5: spriteBatch.Draw(icon_peach, hud_layer5, Color.White); break;
                                case 6: spriteBatch.Draw(icon_blueberry, hud_layer5, Color.White); break;
                                case 7: spriteBatch.Draw(icon_mocha, hud_layer5, Color.White); break;
                            }
                            switch (layer6)
                            {
                                case 1: spriteBatch.Draw(icon_vanilla, hud_layer6, Color.White); break;
                                case 2: spriteBatch.Draw(icon_chocolate, hud_layer6, Color.White); break;
                                case 3: spriteBatch.Draw(icon_strawberry, hud_layer6, Color.White); break;
                                case 4: spriteBatch.Draw(icon_mint, hud_layer6, Color.White); break;
                                case 5: spriteBatch.Draw(icon_peach, hud_layer6, Color.White); break;
                                case 6: spriteBatch.Draw(icon_blueberry, hud_layer6, Color.White); break;
                                case 7: spriteBatch.Draw(icon_mocha, hud_layer6, Color.White); break;
                            }
                            switch (player_topping)
                            {
                                case 1: spriteBatch.Draw(s_sprinkles, hud_topping, Color.White); break;
                                case 2: spriteBatch.Draw(s_peanuts, hud_topping, Color.White); break;
                                case 3: spriteBatch.Draw(s_cherry, hud_topping, Color.White); break;
                                case 4: spriteBatch.Draw(s_chips, hud_topping, Color.White); break;
                            }
                            // The stick picture and the four topping icons are always drawn, as a
                            // fixed key for the right stick.
                            spriteBatch.Draw(rstick, rstickvect, Color.White);
                            spriteBatch.Draw(t_sprinkles, hud_sprinkles, Color.White);
                            spriteBatch.Draw(t_peanuts, hud_peanuts, Color.White);
                            spriteBatch.Draw(t_cherry, hud_cherry, Color.White);
                            spriteBatch.Draw(t_chips, hud_chips, Color.White);
                            spriteBatch.Draw(reputationtex, hud_reputationback, reputationrectanglefull, Color.Black);
                            // The reputation bar's colour comes from its width: green at 210 or
                            // more, blue from 101 to 209, yellow from 51 to 100 and red at 50 or
                            // less. For example, a width of 100 is yellow and 210 is green.
                            if (reputationrectangle.Width >= 210) spriteBatch.Draw(reputationtex, hud_reputation, reputationrectangle, Color.Green);
                            if (reputationrectangle.Width > 100 && reputationrectangle.Width < 210) spriteBatch.Draw(reputationtex, hud_reputation, reputationrectangle, Color.Blue);
                            if (reputationrectangle.Width > 50 && reputationrectangle.Width <= 100) spriteBatch.Draw(reputationtex, hud_reputation, reputationrectangle, Color.Yellow);
                            if (reputationrectangle.Width <= 50) spriteBatch.Draw(reputationtex, hud_reputation, reputationrectangle, Color.Red);
                            spriteBatch.Draw(magicbacktex, hud_magicback, Color.White);
                            // The magic bar is drawn white only at its full width of 204, and
                            // orange while it is filling.
                            if (magicrectangle.Width == 204) spriteBatch.Draw(magictex, hud_magic, magicrectangle, Color.White);
                            else spriteBatch.Draw(magictex, hud_magic, magicrectangle, Color.Orange);
                            spriteBatch.DrawString(myFont, "Magic", hud_magictext, Color.Blue);
                            spriteBatch.DrawString(myFont, "Reputation", hud_reptext, Color.Blue);
                            if (!tutorial)
                            {
                                // GO shows at minute 0 once second is above 500, provided the game
                                // is not halted.
                                if (minute == 0 && second > 500 && gamehalt == false) spriteBatch.DrawString(bigfont, "GO!", new Vector2(597, 176), Color.Green);
                                else if (gamehalt == true && minute == 0)
                                {
                                    // While gamehalt is set at minute 0, READY shows and
                                    // pausecount counts down one per frame. At 0 the halt ends and
                                    // pausecount goes back to 50, the same counter the pause blink
                                    // uses.
                                    if (pausecount > 0)
                                    {
                                        pausecount--;
                                        // Loads the controller picture into cutscene, so the pause
                                        // overlay, which draws cutscene, shows controls and not
                                        // the last story picture.
                                        if (pausecount == 2) cutscene = Content.Load<Texture2D>("tut_17");
                                        spriteBatch.DrawString(bigfont, "READY?", new Vector2(505, 176), Color.Red);
                                    }
                                    else
                                    {
                                        gamehalt = false;
                                        pausecount = 50;
                                    }
                                }
                            }
                            else { gamehalt = false; pausecount = 50; }
                            // Cash and quota are whole numbers shown with a fixed ".00". The quota
                            // is hidden in overtime, which has none.
                            spriteBatch.DrawString(myFont, "$ " + Convert.ToString(cash) + ".00", hud_cash, Color.Green);
                            if (!overtime) spriteBatch.DrawString(myFont, "Q " + Convert.ToString(quota) + ".00", hud_quota, Color.Green);
                            if (!tutorial)
                            {
                                // Clock format is level, seperator, then the minute padded to two
                                // digits: level 3 at minute 7 shows "3", the separator and "07".
                                // From minute 50 the clock turns red.
                                if (minute < 10) spriteBatch.DrawString(myFont, Convert.ToString(level) + Convert.ToString(seperator) + "0" + Convert.ToString(minute), hud_time, Color.Blue);
                                else if (minute < 50) spriteBatch.DrawString(myFont, Convert.ToString(level) + Convert.ToString(seperator) + Convert.ToString(minute), hud_time, Color.Blue);
                                else spriteBatch.DrawString(myFont, Convert.ToString(level) + Convert.ToString(seperator) + Convert.ToString(minute), hud_time, Color.Red);
                            }
                        }
                    }

                    /* *** PAUSE *** */
                    if (gamepause == true)
                    {
                        // The PAUSE text blinks through pausecount: red above 25, black from 25
                        // down to 0, then the counter restarts at 50. That gives one blink cycle
                        // every 50 frames.
                        pausecount--;
                        instructionvector.Y = 98;
                        if (pausecount > 25) spriteBatch.DrawString(myFont, "PAUSE", hud_pause, Color.Red);
                        else spriteBatch.DrawString(myFont, "PAUSE", hud_pause, Color.Black);
                        if (pausecount == 0) pausecount = 50;
                        spriteBatch.DrawString(bigfont, "Press X to see controls", new Vector2(312, 443), Color.Blue);
                        // The controls overlay covers the game with blankscreen and the controller
                        // picture, and is drawn only while paused with tutorialflip at 1. Its
                        // labels sit 20 px lower than on the instructions page.
                        if (tutorialflip == 1)
                        {
                            spriteBatch.Draw(blankscreen, backvectr, Color.White);
                            spriteBatch.Draw(cutscene, instructionvector, Color.White);
                            spriteBatch.DrawString(myFont, "Tap triggers to", new Vector2(158, 103), Color.Red);
                            spriteBatch.DrawString(myFont, "toggle speed", new Vector2(158, 139), Color.Red);
                            spriteBatch.DrawString(myFont, "Move left", new Vector2(133, 224), Color.Black);
                            spriteBatch.DrawString(myFont, "and right", new Vector2(133, 274), Color.Black);
                            spriteBatch.DrawString(myFont, "Turn around", new Vector2(488, 98), Color.Black);
                            spriteBatch.DrawString(myFont, "Magic", new Vector2(1025, 146), Color.Orange);
                            spriteBatch.DrawString(myFont, "Unscoop", new Vector2(980, 214), Color.Red);
                            spriteBatch.DrawString(myFont, "Action", new Vector2(952, 282), Color.Green);
                            spriteBatch.DrawString(myFont, "Toppings", new Vector2(1005, 344), Color.Black);
                            spriteBatch.DrawString(myFont, "Clear your", new Vector2(1005, 444), Color.Blue);
                            spriteBatch.DrawString(myFont, "hand", new Vector2(1005, 480), Color.Blue);
                        }
                    }
                    // The debug HUD draws internal state along the top of the screen: flip,
                    // overtime, position, zone, cone, arrival and patience counters, the order
                    // strings, the locks and the raw stick X of pad One.
                    if (debughud == true)
                    {
                        spriteBatch.DrawString(myFont, Convert.ToString(flip), new Vector2(100, 0), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(overtime), new Vector2(100, 50), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(charvectr.X), new Vector2(200, 0), Color.Black);
                        spriteBatch.DrawString(myFont, zone, new Vector2(300, 0), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(conetype), new Vector2(500, 0), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_arrival1), new Vector2(700, 0), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_arrival2), new Vector2(800, 0), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_arrival3), new Vector2(900, 0), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_arrival4), new Vector2(1000, 0), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_arrival5), new Vector2(1100, 0), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_patience1), new Vector2(700, 50), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_patience2), new Vector2(800, 50), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_patience3), new Vector2(900, 50), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_patience4), new Vector2(1000, 50), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(customer_patience5), new Vector2(1100, 50), Color.Black);
                        spriteBatch.DrawString(myFont, confirm_customer1, new Vector2(100, 100), Color.Red);
                        spriteBatch.DrawString(myFont, confirm_customer2, new Vector2(100, 132), Color.Red);
                        spriteBatch.DrawString(myFont, confirm_customer3, new Vector2(100, 164), Color.Red);
                        spriteBatch.DrawString(myFont, confirm_customer4, new Vector2(100, 196), Color.Red);
                        spriteBatch.DrawString(myFont, confirm_customer5, new Vector2(100, 228), Color.Red);
                        spriteBatch.DrawString(myFont, confirm_player, new Vector2(100, 260), Color.Purple);
                        spriteBatch.DrawString(myFont, "backturn: " + Convert.ToString(backturn), new Vector2(400, 132), Color.Black);
                        spriteBatch.DrawString(myFont, "backturnlock: " + Convert.ToString(backturnlock), new Vector2(700, 132), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(nextscoop), new Vector2(1000, 132), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(additionsum), new Vector2(1100, 132), Color.Black);
                        spriteBatch.DrawString(myFont, Convert.ToString(GamePad.GetState(PlayerIndex.One).ThumbSticks.Left.X), new Vector2(100, 292), Color.Red);
                        spriteBatch.DrawString(myFont, Convert.ToString(restoretodefaultpose), new Vector2(100, 332), Color.Green);
                    }
                }

                /* *** TUTORIAL *** */
                #region tutorial
                if (tutorial && goback == false)
                {
                    // tutorialflip picks the caption. Values with no case draw nothing, so the
                    // sparse cases after 34 appear only when the counter lands exactly on them.
                    // The captions are skipped while the quit dialog is open.
                    switch (tutorialflip)
                    {
                        // Every caption uses the same two bigfont lines at Y 43 and 103, drawn
                        // last so they sit over the play view.
                        case 1: spriteBatch.DrawString(bigfont, "Welcome to the tutorial.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "Press X to proceed.", new Vector2(150, 103), Color.Red); break;
                        case 2: spriteBatch.DrawString(bigfont, "To move, use the left", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "thumbstick or the D-Pad", new Vector2(150, 103), Color.Red); break;
                        case 3: spriteBatch.DrawString(bigfont, "Grab a cone by standing in", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "front of one and pressing A.", new Vector2(150, 103), Color.Red); break;
                        case 4: spriteBatch.DrawString(bigfont, "Stand in front of a", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "available ice cream flavor.", new Vector2(150, 103), Color.Red); break;
                        case 5: spriteBatch.DrawString(bigfont, "Press A to scoop. Up to", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "6 can be scooped.", new Vector2(150, 103), Color.Red); break;
                        case 6: spriteBatch.DrawString(bigfont, "Press B to return scoops.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;
                        case 7: spriteBatch.DrawString(bigfont, "Press X to clear your hand.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "You will be penalized however.", new Vector2(150, 103), Color.Red); break;
                        case 8: spriteBatch.DrawString(bigfont, "Though for this tutorial,", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "X is disabled so check it", new Vector2(150, 103), Color.Red); break;
                        case 9: spriteBatch.DrawString(bigfont, "out later.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;

                        case 10: spriteBatch.DrawString(bigfont, "Use the right thumbstick", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "to add toppings.", new Vector2(150, 103), Color.Red); break;
                        case 11: spriteBatch.DrawString(bigfont, "Up = Cherry", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "Down = Chocolate Chips", new Vector2(150, 103), Color.Red); break;
                        case 12: spriteBatch.DrawString(bigfont, "Left = Sprinkles", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "Right = Peanuts", new Vector2(150, 103), Color.Red); break;

                        case 13: spriteBatch.DrawString(bigfont, "Press any shoulder button", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "to turn around.", new Vector2(150, 103), Color.Red); break;
                        case 14: spriteBatch.DrawString(bigfont, "Go up to a window with the", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "customer you want to serve.", new Vector2(150, 103), Color.Red); break;
                        case 15: spriteBatch.DrawString(bigfont, "Press A to give them their", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "order.", new Vector2(150, 103), Color.Red); break;
                        case 16: spriteBatch.DrawString(bigfont, "Customers are really picky", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "so you must serve them the", new Vector2(150, 103), Color.Red); break;
                        case 17: spriteBatch.DrawString(bigfont, "exact thing they ordered", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "perfectly.", new Vector2(150, 103), Color.Red); break;
                        case 18: spriteBatch.DrawString(bigfont, "If you make them wait,", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "their pose will change.", new Vector2(150, 103), Color.Red); break;
                        case 19: spriteBatch.DrawString(bigfont, "This means that they are", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "going to leave.", new Vector2(150, 103), Color.Red); break;
                        case 20: spriteBatch.DrawString(bigfont, "Beware of the thief.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "Sometimes when a customer", new Vector2(150, 103), Color.Red); break;
                        case 21: spriteBatch.DrawString(bigfont, "leaves, a shady character", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "will appear. They will steal", new Vector2(150, 103), Color.Red); break;
                        case 22: spriteBatch.DrawString(bigfont, "your ice cream. Be careful", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "when they appear.", new Vector2(150, 103), Color.Red); break;

                        case 23: spriteBatch.DrawString(bigfont, "On the bottom right there", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "are two bars.", new Vector2(150, 103), Color.Red); break;
                        case 24: spriteBatch.DrawString(bigfont, "The Reputation bar is very", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "important.", new Vector2(150, 103), Color.Red); break;
                        case 25: spriteBatch.DrawString(bigfont, "If you loose too much", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "reputation, you lose.", new Vector2(150, 103), Color.Red); break;
                        case 26: spriteBatch.DrawString(bigfont, "Regain reputation by", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "serving customers.", new Vector2(150, 103), Color.Red); break;
                        case 27: spriteBatch.DrawString(bigfont, "Your magic bar will help", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "you when you are in a pinch.", new Vector2(150, 103), Color.Red); break;
                        case 28: spriteBatch.DrawString(bigfont, "Press Y and everyone will", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "have their oders automatically.", new Vector2(150, 103), Color.Red); break;
                        case 29: spriteBatch.DrawString(bigfont, "You will get payment and", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "regain some reputation.", new Vector2(150, 103), Color.Red); break;
                        case 30: spriteBatch.DrawString(bigfont, "After using magic, the bar", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "will slowly fill up.", new Vector2(150, 103), Color.Red); break;
                        case 31: spriteBatch.DrawString(bigfont, "Be aware that everytime", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "you use your magic,", new Vector2(150, 103), Color.Red); break;
                        case 32: spriteBatch.DrawString(bigfont, "It will take longer to", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "regain than the last time.", new Vector2(150, 103), Color.Red); break;

                        // Caption 33 names BACK as the way out. Caption 34 is the line that
                        // follows it, about meeting the quota, which sends a tutorial run through
                        // the victory block back to the menu.
                        case 33: spriteBatch.DrawString(bigfont, "That's pretty much it.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "Press BACK to return.", new Vector2(150, 103), Color.Red); break;
                        case 34: spriteBatch.DrawString(bigfont, "or you can meet the quota", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "on this level.", new Vector2(150, 103), Color.Red); break;

                        case 46: spriteBatch.DrawString(bigfont, "I have nothing else to teach", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "you.", new Vector2(150, 103), Color.Red); break;
                        case 50: spriteBatch.DrawString(bigfont, "Seriously, I have nothing.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;
                        case 75: spriteBatch.DrawString(bigfont, "You're persisntent aren't", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "you?", new Vector2(150, 103), Color.Red); break;
                        case 92: spriteBatch.DrawString(bigfont, "The only other thing I can", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "tell you is that you can", new Vector2(150, 103), Color.Red); break;
                        case 93: spriteBatch.DrawString(bigfont, "You can toggle the speed", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "with the trigger buttons.", new Vector2(150, 103), Color.Red); break;
                        case 94: spriteBatch.DrawString(bigfont, "And skip cutscenes with", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "start.", new Vector2(150, 103), Color.Red); break;
                        case 95: spriteBatch.DrawString(bigfont, "That's it.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;

                        case 150: spriteBatch.DrawString(bigfont, "You're still doing this?", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;
                        case 200: spriteBatch.DrawString(bigfont, "Oh I see. You want to know", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "how far I'm going to do this.", new Vector2(150, 103), Color.Red); break;
                        case 201: spriteBatch.DrawString(bigfont, "Fine. Go ahead. But I", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "can't guarantee I'll do", new Vector2(150, 103), Color.Red); break;
                        case 202: spriteBatch.DrawString(bigfont, "this forever.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;

                        case 442: spriteBatch.DrawString(bigfont, "I'm well aware that I mispelled", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "persistant earlier on.", new Vector2(150, 103), Color.Red); break;
                        case 443: spriteBatch.DrawString(bigfont, "and I was going to fix it but", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "I figured no one is going to find", new Vector2(150, 103), Color.Red); break;
                        case 444: spriteBatch.DrawString(bigfont, "out about this. If you are", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "reading this however, I", new Vector2(150, 103), Color.Red); break;
                        case 445: spriteBatch.DrawString(bigfont, "guess I was wrong.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;
                        case 500: spriteBatch.DrawString(bigfont, "For goodness sakes, you're", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "still doing this?", new Vector2(150, 103), Color.Red); break;

                        case 722: spriteBatch.DrawString(bigfont, "It took me 4 months to", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "make this game by the way.", new Vector2(150, 103), Color.Red); break;
                        case 723: spriteBatch.DrawString(bigfont, "I hope you enjoy it as", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "much as I enjoyed making it.", new Vector2(150, 103), Color.Red); break;

                        case 999: spriteBatch.DrawString(bigfont, "I can't believe you made it", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "this far.", new Vector2(150, 103), Color.Red); break;
                        case 1000: spriteBatch.DrawString(bigfont, "Alright, alright. You want", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "something right?", new Vector2(150, 103), Color.Red); break;
                        // This case draws nothing and raises tutorialflip itself, so the reward is
                        // paid on one frame only. The 100 continues go into morecontinues and are
                        // added when the next story run starts. 1002 has no case, so the message
                        // waits at 1003.
                        case 1001: continueuse.Play(); morecontinues = morecontinues + 100; tutorialflip++; break;
                        case 1003: spriteBatch.DrawString(bigfont, "There. I gave you 100", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "continues. Play the game now.", new Vector2(150, 103), Color.Red); break;

                        case 1500: spriteBatch.DrawString(bigfont, "Getting tired?", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;

                        case 1778: spriteBatch.DrawString(bigfont, "The character Ethel, the", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "girl you are playing as,", new Vector2(150, 103), Color.Red); break;
                        case 1779: spriteBatch.DrawString(bigfont, "is an original character I made", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "way back in 2007.", new Vector2(150, 103), Color.Red); break;
                        case 1780: spriteBatch.DrawString(bigfont, "She was originally made for", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "another game as one of", new Vector2(150, 103), Color.Red); break;
                        case 1781: spriteBatch.DrawString(bigfont, "20 character to play as.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;
                        case 1782: spriteBatch.DrawString(bigfont, "But I grew fond of her and", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "decided to make her the", new Vector2(150, 103), Color.Red); break;
                        case 1783: spriteBatch.DrawString(bigfont, "mascot of Sydelio.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;
                        case 1784: spriteBatch.DrawString(bigfont, "She was originally 7 years", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "old but I forgot how to", new Vector2(150, 103), Color.Red); break;
                        case 1785: spriteBatch.DrawString(bigfont, "draw her that young.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;
                        case 1786: spriteBatch.DrawString(bigfont, "You can see her original", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "artwork at the end of this", new Vector2(150, 103), Color.Red); break;
                        case 1787: spriteBatch.DrawString(bigfont, "game.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;

                        case 2000: spriteBatch.DrawString(bigfont, "The idea behind this game", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "was actually concieved in", new Vector2(150, 103), Color.Red); break;
                        case 2001: spriteBatch.DrawString(bigfont, "2005, only you played as", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "a blob making pizzas.", new Vector2(150, 103), Color.Red); break;
                        case 2002: spriteBatch.DrawString(bigfont, "The overall style was", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "pretty much the same", new Vector2(150, 103), Color.Red); break;
                        case 2003: spriteBatch.DrawString(bigfont, "but the engine I made it", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "in made the game unplayable.", new Vector2(150, 103), Color.Red); break;
                        case 2004: spriteBatch.DrawString(bigfont, "I remade the game but", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "was still faulty.", new Vector2(150, 103), Color.Red); break;
                        case 2005: spriteBatch.DrawString(bigfont, "Someday I'll make a pizza", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "game with Ethel.", new Vector2(150, 103), Color.Red); break;
                        case 2200: spriteBatch.DrawString(bigfont, "Ethel's friends and her", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "love interest Johnny", new Vector2(150, 103), Color.Red); break;
                        case 2201: spriteBatch.DrawString(bigfont, "were just ordinary customers.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "Overtime, when I was planning", new Vector2(150, 103), Color.Red); break;
                        case 2202: spriteBatch.DrawString(bigfont, "the cutscenes, I decided to", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "make them her friends.", new Vector2(150, 103), Color.Red); break;
                        case 2203: spriteBatch.DrawString(bigfont, "In the future, there will", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "be a game where you can", new Vector2(150, 103), Color.Red); break;
                        case 2204: spriteBatch.DrawString(bigfont, "Have 4 player support with", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "Ethel's friends.", new Vector2(150, 103), Color.Red); break;

                        case 2502: spriteBatch.DrawString(bigfont, "The stone slab customer near", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "the end of the game is", new Vector2(150, 103), Color.Red); break;
                        case 2503: spriteBatch.DrawString(bigfont, "common in Ethel's world.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;

                        case 2800: spriteBatch.DrawString(bigfont, "Bye-bye.", new Vector2(150, 43), Color.Red); spriteBatch.DrawString(bigfont, "", new Vector2(150, 103), Color.Red); break;
                        // Reaching 2801 leaves for the menu. The menu block is earlier in this
                        // method, so it runs on the next frame and clears tutorial there.
                        case 2801: gamephase = "menu"; break;
                    }
                    #endregion
                }
                // One End and base.Draw for the whole gameplay screen, reached by the quit dialog,
                // the play view and the tutorial captions alike.
                spriteBatch.End();
                base.Draw(gameTime);
            }
        }
    }
}

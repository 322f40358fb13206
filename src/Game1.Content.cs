/*
 * Loads every texture, font, sound effect and song the game uses into fields of the class, all
 * through the shared Content manager, before play starts. The load runs synchronously, so nothing
 * is drawn by the normal game loop until it finishes. To avoid a blank window during that wait, it
 * first loads one splash texture, draws it by hand and presents it at once, then loads the rest.
 * Later code reads the assets from these fields by name. UnloadContent is empty.
 */
#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
#endregion

namespace IceCream
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// The order of the first steps matters: spriteBatch must exist before the splash can be
        /// drawn, and the splash texture is loaded before anything else so it is the first thing
        /// shown. Every later Load call also runs before this method returns. If any asset name is
        /// not a built asset, Content.Load throws and the rest of the method is skipped, leaving
        /// later fields unset.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            //Load Splash screen
            splashscreen = Content.Load<Texture2D>("loadingscreen2");

            //Drawing splash screen so the player has something to look at while other content loads.
            spriteBatch.Begin();
            // backvectr is a field of the class and sets the top-left corner where the splash is
            // drawn.
            spriteBatch.Draw(splashscreen, backvectr, Color.White);
            spriteBatch.End();
            // Present pushes the back buffer to the screen right away. The game's normal Draw and
            // present cycle cannot run while this method is still loading, so without this call
            // the splash would never be seen.
            GraphicsDevice.Present();

            //Load content that is always on screen
            circl = Content.Load<Texture2D>("circle");
            rectngl = Content.Load<Texture2D>("rectangle");
            bigrectngl = Content.Load<Texture2D>("bigrectangle");

            //Background layer textures
            background1 = Content.Load<Texture2D>("layer1");
            // The thirteen background layers go into separate fields. Their asset names are layer1
            // followed by a letter suffix, b through m, so adding a layer means adding both an
            // asset and a field.
            background2 = Content.Load<Texture2D>("layer1b");
            background3 = Content.Load<Texture2D>("layer1c");
            background4 = Content.Load<Texture2D>("layer1d");
            background5 = Content.Load<Texture2D>("layer1e");
            background6 = Content.Load<Texture2D>("layer1f");
            background7 = Content.Load<Texture2D>("layer1g");
            background8 = Content.Load<Texture2D>("layer1h");
            background9 = Content.Load<Texture2D>("layer1i");
            background10 = Content.Load<Texture2D>("layer1j");
            background11 = Content.Load<Texture2D>("layer1k");
            background12 = Content.Load<Texture2D>("layer1l");
            background13 = Content.Load<Texture2D>("layer1m");

            //Foreground layer textures
            foreground1 = Content.Load<Texture2D>("layer2");
            // The seven foreground layers follow the same pattern, using layer2 with letter
            // suffixes b through g.
            foreground2 = Content.Load<Texture2D>("layer2b");
            foreground3 = Content.Load<Texture2D>("layer2c");
            foreground4 = Content.Load<Texture2D>("layer2d");
            foreground5 = Content.Load<Texture2D>("layer2e");
			foreground6 = Content.Load<Texture2D>("layer2f");
            foreground7 = Content.Load<Texture2D>("layer2g");

            //Ice creams
            icecream_vanilla = Content.Load<Texture2D>("icecream_vanilla");
            icecream_strawberry = Content.Load<Texture2D>("icecream_strawberry");
            icecream_peach = Content.Load<Texture2D>("icecream_peach");
            icecream_mocha = Content.Load<Texture2D>("icecream_mocha");
            icecream_mint = Content.Load<Texture2D>("icecream_mint");
            icecream_chocolate = Content.Load<Texture2D>("icecream_chocolate");
            icecream_blueberry = Content.Load<Texture2D>("icecream_blueberry");

            //Cones
            cone_plain = Content.Load<Texture2D>("cone_plain");
            cone_dipped = Content.Load<Texture2D>("cone_dipped");

            //Customers
            customertex1 = Content.Load<Texture2D>(custsprt_p1);
            customertex2 = Content.Load<Texture2D>(custsprt_p2);
            customertex3 = Content.Load<Texture2D>(custsprt_p3);
            customertex4 = Content.Load<Texture2D>(custsprt_p4);
            customertex5 = Content.Load<Texture2D>(custsprt_p5);

            //Customer Feedback
            customer_feedback1 = Content.Load<Texture2D>("speech_thankyou");
            // All five feedback fields load the same asset name. ContentManager caches assets by
            // name, so these fields end up pointing at one shared Texture2D instance rather than
            // five copies.
            customer_feedback2 = Content.Load<Texture2D>("speech_thankyou");
            customer_feedback3 = Content.Load<Texture2D>("speech_thankyou");
            customer_feedback4 = Content.Load<Texture2D>("speech_thankyou");
            customer_feedback5 = Content.Load<Texture2D>("speech_thankyou");

            //Toppings large
            t_sprinkles = Content.Load<Texture2D>("topping_sprinkles");
            t_peanuts = Content.Load<Texture2D>("topping_peanuts");
            t_cherry = Content.Load<Texture2D>("topping_cherry");
            t_chips = Content.Load<Texture2D>("topping_chip");

            //Toppings small
            s_sprinkles = Content.Load<Texture2D>("topping_sprinkles_small");
            s_peanuts = Content.Load<Texture2D>("topping_peanuts_small");
            s_cherry = Content.Load<Texture2D>("topping_cherry_small");
            s_chips = Content.Load<Texture2D>("topping_chip_small");

            //Reputation and magic
            reputationtex = Content.Load<Texture2D>("reputation");
            magicbacktex = Content.Load<Texture2D>("magicback");
            magictex = Content.Load<Texture2D>("magic");

            //On screen feedback
            cone50 = Content.Load<Texture2D>("cone_plain50");
            // Nine explosion frames come from blast1 to blast9, each stored in its own field. The
            // frame order is given only by the numbering, so renaming an asset changes which field
            // it lands in.
            dipped50 = Content.Load<Texture2D>("cone_dipped50");
            explosion1 = Content.Load<Texture2D>("blast1");
            explosion2 = Content.Load<Texture2D>("blast2");
            explosion3 = Content.Load<Texture2D>("blast3");
            explosion4 = Content.Load<Texture2D>("blast4");
            explosion5 = Content.Load<Texture2D>("blast5");
            explosion6 = Content.Load<Texture2D>("blast6");
            explosion7 = Content.Load<Texture2D>("blast7");
            explosion8 = Content.Load<Texture2D>("blast8");
            explosion9 = Content.Load<Texture2D>("blast9");

            //On Screen
            rstick = Content.Load<Texture2D>("rstick");
            arrow = Content.Load<Texture2D>("arrow");
            icon_vanilla = Content.Load<Texture2D>("icon_vanilla");
            icon_strawberry = Content.Load<Texture2D>("icon_strawberry");
            icon_peach = Content.Load<Texture2D>("icon_peach");
            icon_mocha = Content.Load<Texture2D>("icon_mocha");
            icon_mint = Content.Load<Texture2D>("icon_mint");
            icon_chocolate = Content.Load<Texture2D>("icon_chocolate");
            icon_blueberry = Content.Load<Texture2D>("icon_blueberry");
            alert = Content.Load<Texture2D>("alert");
            blankscreen = Content.Load<Texture2D>("blankscreen");
            patiencebartext = Content.Load<Texture2D>("patience");

            //Fonts!
            myFont = Content.Load<SpriteFont>("SpriteFont1");
            bigfont = Content.Load<SpriteFont>("SpriteFont2");
            customfont = Content.Load<SpriteFont>("SpriteFont3");

            //We have to have the rectangles for the reputation bar and magic bar
            reputationrectangle = new Rectangle(0, 0, 210, 28);
            reputationrectanglefull = new Rectangle(0, 0, 216, 34);
            magicrectangle = new Rectangle(0, 0, 204, 23);
            patiencebar1 = new Rectangle(0, 0, 300, 11);
            patiencebar2 = new Rectangle(0, 0, 300, 11);
            patiencebar3 = new Rectangle(0, 0, 300, 11);
            patiencebar4 = new Rectangle(0, 0, 300, 11);
            patiencebar5 = new Rectangle(0, 0, 300, 11);

            //Audio, loaded here to prevent lag
            scoop = Content.Load<SoundEffect>("scoop");
            // Some field names differ from their asset names: cashin comes from cashregister,
            // magic from magics, victory from victory2, overtimeover from confirm and theend from
            // end. Searching by one name will not find the other.
            select = Content.Load<SoundEffect>("select");
            grabcone = Content.Load<SoundEffect>("grabcone");
            cashin = Content.Load<SoundEffect>("cashregister");
            error = Content.Load<SoundEffect>("error");
            continueuse = Content.Load<SoundEffect>("continueuse");
            continueget = Content.Load<SoundEffect>("continueget");
            applause = Content.Load<SoundEffect>("applause");
            over = Content.Load<SoundEffect>("over");
            magic = Content.Load<SoundEffect>("magics");
            victory = Content.Load<SoundEffect>("victory2");
            overtimeover = Content.Load<SoundEffect>("confirm");
            theend = Content.Load<SoundEffect>("end");

            //Load Songs
            title = Content.Load<Song>("title");
            level1 = Content.Load<Song>("level1");
            level2 = Content.Load<Song>("level2");
            level3 = Content.Load<Song>("level3");
            level4 = Content.Load<Song>("level4");
            level5 = Content.Load<Song>("level5");
            level6 = Content.Load<Song>("level6");
            level7 = Content.Load<Song>("level7");
            overtimes = Content.Load<Song>("overtime");
            song1 = Content.Load<Song>("song1");
            song2 = Content.Load<Song>("song2");
            song3 = Content.Load<Song>("song3");
            song4 = Content.Load<Song>("song4");
            warning = Content.Load<Song>("warning");
            cutscenes = Content.Load<Song>("cutscene");
            ending = Content.Load<Song>("endingtheme");

            //Line Texture for cutscenes
            linetext = Content.Load<Texture2D>("line");

            //Titlesafe for title screen and the end
            titlesafe = Content.Load<Texture2D>("titlesafe_test");
        }

        /// <summary>
        /// This method is left empty. Every asset above is owned by the Content manager, so
        /// releasing those assets depends on that manager rather than on this method.
        /// </summary>
        protected override void UnloadContent()
        {
        }
    }
}

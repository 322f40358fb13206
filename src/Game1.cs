/*
 * Holds the game's whole state as instance fields: counters, flags, phase strings, screen
 * positions, textures, sounds, songs and fonts, plus construction and startup. The constructor
 * sets up the graphics device manager, the content root and a gamer services component. Initialize
 * then fixes a 1280x720 back buffer, calls RenewGame(false), and only after that hands off to the
 * base Initialize. Per-customer state is spread over five parallel fields or arrays, one per
 * customer slot, so a change to one slot usually needs the same change in the other four.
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
        /// <summary>
        /// Created in the constructor, because XNA needs the GraphicsDeviceManager to exist before
        /// the game starts running; Initialize later sets its preferred size.
        /// </summary>
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        /// <summary>
        /// These bonus and rate counters all start at zero, and neither the constructor nor
        /// Initialize sets them.
        /// </summary>
        int bonus_profit = 0;
        int bonus_reputation = 0;
        int bonus_magic = 0;
        int bonus_hour = 0;
        int bonus_customers = 0;
        int penalty_customers = 0;
        int bonus_total = 0;
        int rateoftopping = 0;
        int rateofarrival = 0;
        int rateofpatience = 0;
        int rateofthief = 0;
        int rateofrefueling = 0;
        /// <summary>
        /// Starts at 1 rather than 0, unlike the counters around it.
        /// </summary>
        int level = 1;
        int magicactivate = 0;
        int amp = 0;
        int morecontinues = 0;
        int extracontinues = 0;

        bool debughud = false;

        /// <summary>
        /// Left unassigned, an enum field takes its zero value, which for PlayerIndex is
        /// PlayerIndex.One.
        /// </summary>
        PlayerIndex index;

        /// <summary>
        /// The phase is kept as a string and compared by value, so a misspelt literal compiles
        /// without error and simply matches no phase.
        /// </summary>
        string gamephase = "start";
        string zone;

        int continues = 0;
        int flip = 0;
        int additionsum = 0;
        int nextscoop = 0;
        /// <summary>
        /// Slot-numbered fields from here on run from 1 to 5, one per customer position; the order
        /// arrays have no initializer and stay null until allocated, so indexing them earlier
        /// throws NullReferenceException.
        /// </summary>
        int customer_arrival1 = 0;
        int customer_arrival2 = 0;
        int customer_arrival3 = 0;
        int customer_arrival4 = 0;
        int customer_arrival5 = 0;
        int[] customer_order1;
        int[] customer_order2;
        int[] customer_order3;
        int[] customer_order4;
        int[] customer_order5;
        int customer_cone1 = 0;
        int customer_cone2 = 0;
        int customer_cone3 = 0;
        int customer_cone4 = 0;
        int customer_cone5 = 0;
        int customercount = 0;
        /// <summary>
        /// Fields without initializers still start at 0, so a patience value and its maximum are
        /// both 0 before anything sets them.
        /// </summary>
        int customer_patience1;
        int customer_patience2;
        int customer_patience3;
        int customer_patience4;
        int customer_patience5;
        int customer_patiencemax1;
        int customer_patiencemax2;
        int customer_patiencemax3;
        int customer_patiencemax4;
        int customer_patiencemax5;
        /// <summary>
        /// There are six layer values, the same count as the six-element flavor and magic arrays
        /// and the six hud_layer positions.
        /// </summary>
        int layer1 = 0;
        int layer2 = 0;
        int layer3 = 0;
        int layer4 = 0;
        int layer5 = 0;
        int layer6 = 0;
        int icecreamflipX = 0;
        int icecreamflipY = 0;
        int customersays1 = 0;
        int customersays2 = 0;
        int customersays3 = 0;
        int customersays4 = 0;
        int customersays5 = 0;
        int reset_customer = 0;
        int customer_topping1 = 0;
        int customer_topping2 = 0;
        int customer_topping3 = 0;
        int customer_topping4 = 0;
        int customer_topping5 = 0;
        int player_topping = 0;
        int conetype = 0;
        int cash = 0;
        int quota = 0;
        int minute = 0;
        int second = 0;
        int thiefran1 = 0;
        int thiefran2 = 0;
        int thiefran3 = 0;
        int thiefran4 = 0;
        int thiefran5 = 0;
        int pausecount = 0;
        int seperatorcount = 0;
        int nextlevelcount = 0;
        int fuel;
        int robbed = 0;
        int bonus_continue = 0;
        int customerlevel;
        int continueleft;
        int inertia;
        int customerordernew;
        int tutorialflip = 0;

        /// <summary>
        /// Every bool flag here starts false, whether written out or not.
        /// </summary>
        bool reset = false;
        bool resetscoop = false;
        bool activatescoop = false;
        bool activaterescoop = false;
        bool restoretodefaultpose = false;
        
        
        bool overtime = false;

        
        
        /// <summary>
        /// Among the bool fields this is the only one that starts true.
        /// </summary>
        bool playtitle = true;
        bool backturn = false;
        bool backturnlock = false;
        bool toppingbutton = false;
        bool triggerpull = false;
        bool activateicecreamcord = false;
        bool gamepause = false;
        bool pauserestraint = false;
        bool tutorial = false;
        bool tutorialswitch = false;
        bool gamehalt = false;
        bool goback = false;
        bool conelock = false;


        /// <summary>
        /// These strings have no initializer and start null; string concatenation treats null as
        /// empty, but calling a method on one throws.
        /// </summary>
        string charcurrentsprite;
        string conelevel;
        string confirm_customer1;
        string confirm_customer2;
        string confirm_customer3;
        string confirm_customer4;
        string confirm_customer5;
        string confirm_player;
        string custsprt_p1;
        string custsprt_p2;
        string custsprt_p3;
        string custsprt_p4;
        string custsprt_p5;
        string custsprt_i1;
        string custsprt_i2;
        string custsprt_i3;
        string custsprt_i4;
        string custsprt_i5;
        string seperator;
        string cutscenetext1;
        string cutscenetext2;
        string cutscenetext3;



        /// <summary>
        /// Vector2 fields without an initializer start at (0, 0).
        /// </summary>
        Vector2 charvectr;
        Vector2 icecream1;
        Vector2 icecream2;
        Vector2 icecream3; 
        Vector2 icecream4;
        Vector2 icecream5;
        Vector2 icecream6;
        Vector2 icecream7;
        Vector2 vectorrectngl;
        Vector2 vectorbigrectngl;
        Vector2 vectorcircl;
        Vector2 backvectr = new Vector2(0, 0);
        /// <summary>
        /// Positions are in pixels of the 1280x720 back buffer, with y growing downward; the five
        /// slots share y 194 and step about 213 px in x, for example 124 to 336 is 212 and 336 to
        /// 552 is 216.
        /// </summary>
        Vector2 customervec1 = new Vector2(124, 194);
        Vector2 customervec2 = new Vector2(336, 194);
        Vector2 customervec3 = new Vector2(552, 194);
        Vector2 customervec4 = new Vector2(767, 194);
        Vector2 customervec5 = new Vector2(982, 194);
        /// <summary>
        /// Each array holds six vectors, all (0, 0) until filled in.
        /// </summary>
        Vector2[] customermagic1 = new Vector2[6];
        Vector2[] customermagic2 = new Vector2[6];
        Vector2[] customermagic3 = new Vector2[6];
        Vector2[] customermagic4 = new Vector2[6];
        Vector2[] customermagic5 = new Vector2[6];
        /// <summary>
        /// Cone positions step exactly 229 px in x (179, 408, 637, 866, 1095), and the topping
        /// positions below keep that step, each 3 px to the right of its cone and at y 12 instead
        /// of 109.
        /// </summary>
        Vector2 customermagiccone1 = new Vector2(179, 109);
        Vector2 customermagiccone2 = new Vector2(408, 109);
        Vector2 customermagiccone3 = new Vector2(637, 109);
        Vector2 customermagiccone4 = new Vector2(866, 109);
        Vector2 customermagiccone5 = new Vector2(1095, 109);
        Vector2 customermagictopping1 = new Vector2(182, 12);
        Vector2 customermagictopping2 = new Vector2(411, 12);
        Vector2 customermagictopping3 = new Vector2(640, 12);
        Vector2 customermagictopping4 = new Vector2(869, 12);
        Vector2 customermagictopping5 = new Vector2(1098, 12);
        /// <summary>
        /// Unlike the magic cone positions, these x offsets are uneven: 146, 383, 598, 811, 1025.
        /// </summary>
        Vector2 customerconetex1 = new Vector2(146, 99);
        Vector2 customerconetex2 = new Vector2(383, 99);
        Vector2 customerconetex3 = new Vector2(598, 99);
        Vector2 customerconetex4 = new Vector2(811, 99);
        Vector2 customerconetex5 = new Vector2(1025, 99);
        Vector2 toppingvect1 = new Vector2(139, 53);
        Vector2 toppingvect2 = new Vector2(376, 53);
        Vector2 toppingvect3 = new Vector2(588, 53);
        Vector2 toppingvect4 = new Vector2(805, 53);
        Vector2 toppingvect5 = new Vector2(1017, 53);
        /// <summary>
        /// Six vectors per slot, all (0, 0) until filled in.
        /// </summary>
        Vector2[] customerflavor1 = new Vector2[6];
        Vector2[] customerflavor2 = new Vector2[6];
        Vector2[] customerflavor3 = new Vector2[6];
        Vector2[] customerflavor4 = new Vector2[6];
        Vector2[] customerflavor5 = new Vector2[6];
        Vector2 rstickvect = new Vector2(553, 550);
        Vector2 hud_sprinkles = new Vector2(530, 559);
        Vector2 hud_peanuts = new Vector2(614, 565);
        Vector2 hud_cherry = new Vector2(574, 530);
        Vector2 hud_chips = new Vector2(571, 616);
        Vector2 hud_cone = new Vector2(430, 585);
        /// <summary>
        /// The six layer positions share x 480 and climb 15 px apiece, from y 626 for layer1 to y
        /// 551 for layer6, so layer1 sits lowest on screen.
        /// </summary>
        Vector2 hud_layer1 = new Vector2(480, 626);
        Vector2 hud_layer2 = new Vector2(480, 611);
        Vector2 hud_layer3 = new Vector2(480, 596);
        Vector2 hud_layer4 = new Vector2(480, 581);
        Vector2 hud_layer5 = new Vector2(480, 566);
        Vector2 hud_layer6 = new Vector2(480, 551);
        Vector2 hud_topping = new Vector2(430, 555);
        Vector2 hud_pause = new Vector2(130, 595);
        Vector2 hud_time = new Vector2(130, 555);
        Vector2 hud_cash = new Vector2(279, 555);
        Vector2 hud_quota = new Vector2(279, 595);
        /// <summary>
        /// Each back position sits a few pixels up and left of its bar: reputation back is 2 px
        /// left and 7 px up from (687, 612), and magic back is 7 px left and 7 px up from (932,
        /// 612).
        /// </summary>
        Vector2 hud_reputation = new Vector2(687, 612);
        Vector2 hud_reputationback = new Vector2(685, 605);
        Vector2 hud_reptext = new Vector2(685, 556);
        Vector2 hud_magic = new Vector2(932, 612);
        Vector2 hud_magicback = new Vector2(925, 605);
        Vector2 hud_magictext = new Vector2(925, 556);
        Vector2 explosion1vect = new Vector2(78, 5);
        Vector2 explosion2vect = new Vector2(316, 5);
        Vector2 explosion3vect = new Vector2(545, 5);
        Vector2 explosion4vect = new Vector2(779, 5);
        Vector2 explosion5vect = new Vector2(1011, 5);
        Vector2 cutscenetextvect1 = new Vector2(130, 536);
        Vector2 cutscenetextvect2 = new Vector2(130, 586);
        Vector2 cutscenetextvect3 = new Vector2(130, 86);
        Vector2 cutscenetextvect4 = new Vector2(130, 156);
        Vector2 cutscenetextvect5 = new Vector2(322, 155);
        Vector2 cutscenetextvect6 = new Vector2(446, 340);
        Vector2 cutscenetextvect7 = new Vector2(536, 528);
        Vector2 cutscene_ethel = new Vector2(201, 368);
        Vector2 cutscene_manager = new Vector2(544, 270);
        Vector2 cutscene_johnny = new Vector2(845, 366);
        Vector2 cutscene_trio = new Vector2(561, 300);
        Vector2 startvector = new Vector2(115, 329);
        Vector2 instructionvector = new Vector2(279, 53);
        Vector2 cutimgvect = new Vector2(143, 48);
        /// <summary>
        /// x 1210 lies 70 px inside the right edge of the 1280-wide buffer.
        /// </summary>
        Vector2 linevect = new Vector2(1210, 0);
        Vector2 arrowvect;
        /// <summary>
        /// Alert positions share y 163 and step 212 to 214 px in x; the patience positions below
        /// share y 374 and step exactly 213 px (129, 342, 555, 768, 981).
        /// </summary>
        Vector2 alertvec1 = new Vector2(189, 163);
        Vector2 alertvec2 = new Vector2(401, 163);
        Vector2 alertvec3 = new Vector2(615, 163);
        Vector2 alertvec4 = new Vector2(829, 163);
        Vector2 alertvec5 = new Vector2(1043, 163);
        Vector2 patiencevec1 = new Vector2(129, 374);
        Vector2 patiencevec2 = new Vector2(342, 374);
        Vector2 patiencevec3 = new Vector2(555, 374);
        Vector2 patiencevec4 = new Vector2(768, 374);
        Vector2 patiencevec5 = new Vector2(981, 374);

        /// <summary>
        /// None of these textures is assigned by a field initializer, so each stays null until
        /// loaded through the content manager.
        /// </summary>
        Texture2D circl;
        Texture2D rectngl;
        Texture2D bigrectngl;
        Texture2D background1;
        Texture2D background2;
        Texture2D background3;
        Texture2D background4;
        Texture2D background5;
        Texture2D background6;
        Texture2D background7;
        Texture2D background8;
        Texture2D background9;
        Texture2D background10;
        Texture2D background11;
        Texture2D background12;
        Texture2D background13;
        Texture2D foreground1;
        Texture2D foreground2;
        Texture2D foreground3;
        Texture2D foreground4;
        Texture2D foreground5;
        Texture2D foreground6;
        Texture2D foreground7;
        Texture2D charctr;
        Texture2D splashscreen;
        Texture2D icecream_vanilla;
        Texture2D icecream_peach;
        Texture2D icecream_chocolate;
        Texture2D icecream_mint;
        Texture2D icecream_mocha;
        Texture2D icecream_blueberry;
        Texture2D icecream_strawberry;
        Texture2D cone_plain;
        Texture2D cone_dipped;
        Texture2D customertex1;
        Texture2D customertex2;
        Texture2D customertex3;
        Texture2D customertex4;
        Texture2D customertex5;
        Texture2D customer_feedback1;
        Texture2D customer_feedback2;
        Texture2D customer_feedback3;
        Texture2D customer_feedback4;
        Texture2D customer_feedback5;
        Texture2D t_sprinkles;
        Texture2D t_peanuts;
        Texture2D t_cherry;
        Texture2D t_chips;
        Texture2D s_sprinkles;
        Texture2D s_peanuts;
        Texture2D s_cherry;
        Texture2D s_chips;
        Texture2D reputationtex;
        Texture2D magictex;
        Texture2D magicbacktex;
        Texture2D cone50;
        Texture2D dipped50;
        Texture2D explosion1;
        Texture2D explosion2;
        Texture2D explosion3;
        Texture2D explosion4;
        Texture2D explosion5;
        Texture2D explosion6;
        Texture2D explosion7;
        Texture2D explosion8;
        Texture2D explosion9;
        Texture2D rstick;
        Texture2D cutscene;
        Texture2D arrow;
        Texture2D cutgraph_ethel;
        Texture2D cutgraph_manager;
        Texture2D cutgraph_johnny;
        Texture2D cutgraph_trio;
        Texture2D startgraphic;
        Texture2D linetext;
        Texture2D titlesafe;
        Texture2D icon_vanilla;
        Texture2D icon_peach;
        Texture2D icon_chocolate;
        Texture2D icon_mint;
        Texture2D icon_mocha;
        Texture2D icon_blueberry;
        Texture2D icon_strawberry;
        Texture2D alert;
        Texture2D blankscreen;
        Texture2D patiencebartext;
       

        /// <summary>
        /// Rectangle fields start with zero position and size.
        /// </summary>
        Rectangle reputationrectangle;
        Rectangle reputationrectanglefull;
        Rectangle magicrectangle;
        Rectangle patiencebar1;
        Rectangle patiencebar2;
        Rectangle patiencebar3;
        Rectangle patiencebar4;
        Rectangle patiencebar5;

        /// <summary>
        /// Sound effects and songs start null; playing one before it is loaded throws.
        /// </summary>
        SoundEffect scoop;
        SoundEffect select;
        SoundEffect grabcone;
        SoundEffect cashin;
        SoundEffect error;
        SoundEffect over;
        SoundEffect continueuse;
        SoundEffect continueget;
        SoundEffect applause;
        SoundEffect magic;
        SoundEffect overtimeover;              
        SoundEffect victory;
        SoundEffect theend;

        Song title;
        Song level1;
        Song level2;
        Song level3;
        Song level4;
        Song level5;
        Song level6;
        Song level7;

        Song overtimes;

        Song song1;
        Song song2;
        Song song3;
        Song song4;
        Song warning;
        Song cutscenes;
        Song ending;

        /// <summary>
        /// Fonts also start null, and drawing text with a null font throws.
        /// </summary>
        SpriteFont myFont;
        SpriteFont bigfont;
        SpriteFont customfont;


        /// <summary>
        /// Builds the device manager first, because the game cannot create its graphics device
        /// without it.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            // Content paths passed to the content manager are resolved relative to this folder.
            Content.RootDirectory = "Content";

            // Added to Components, so base.Initialize initializes it and the base Update updates
            // it each frame, with no extra calls from this class.
            Components.Add(new Microsoft.Xna.Framework.GamerServices.GamerServicesComponent(this));
        }

        protected override void Initialize()
        {
            // Every hard-coded position above assumes this 1280x720 coordinate space.
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            // The preferred sizes take effect only when ApplyChanges is called.
            graphics.ApplyChanges();

            


            // Runs before base.Initialize, which is where XNA calls LoadContent, so the asset
            // fields are still null during this call.
            RenewGame(false);

            // Initializes the registered components and calls LoadContent; without this call the
            // gamer services component would not start and no content would be loaded.
            base.Initialize();
        }
    }
}

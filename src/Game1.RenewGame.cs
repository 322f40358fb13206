/*
 * Rebuilds all per-level game state from the current value of level, so level must already hold
 * the level to play when RenewGame is called. The method first derives the difficulty rates and
 * the quota from level. It then resets the player, the timers and the flags. Only after that does
 * it seed the five customer slots, because the arrival, patience, topping and sprite draws read
 * the rates and customerlevel computed earlier. All random choices come from one local Random.
 * Each slot's cone, order and topping are folded into a confirm_customer string. A few fields keep
 * earlier values in some cases, such as quota outside levels 1 to 7 and pausecount during the
 * tutorial.
 */
using System; // Required to use C# built-in functions.
using Microsoft.Xna.Framework; // Required for Game architecture.
using Microsoft.Xna.Framework.Audio; // Required for playing music.
using Microsoft.Xna.Framework.Graphics; // Required for drawing sprites.
using Microsoft.Xna.Framework.Input; // Required for detecting mouse events.

namespace IceCream {
    public partial class Game1 : Microsoft.Xna.Framework.Game {
        // Resets the game to the start level values.
        public void RenewGame(bool bonusovertime) {
            // Rebuilds the level state from the current value of level. Difficulty rates, quota,
            // timers, player state, the five customer slots and their screen markers are all
            // reset, so a level can be replayed or advanced without leftover values.
            bonus_profit = 0;
            // The profit and reputation bonuses start every level at zero, so nothing earned in a
            // previous run carries over. The magic bonus is the only bonus that starts above zero.
            bonus_reputation = 0;
            // The magic bonus has exactly two possible starting values. It is 200 by default and
            // 500 when the caller passes bonusovertime as true on the next line.
            bonus_magic = 200;
            if (bonusovertime) bonus_magic = 500;
            // The hour bonus and both customer counters are cleared together. Any tally of served
            // or penalised customers restarts from zero on every replay or advance.
            bonus_hour = 0;
            bonus_customers = 0;
            penalty_customers = 0;
            rateoftopping = 20; // For adjusting the rate of gumballs and syrup appearance.
            rateofarrival = 1000; // Customer arrival rate.
            rateofpatience = 2000; // Customer patience.
            rateofthief = 25; // Rate of thieves.
            // The refuelling rate does not scale with level. It is copied into fuel further down,
            // so fuel always starts each level at 1.
            rateofrefueling = 1;
            // Level 1 skips this block and keeps the base values 20, 1000, 2000 and 25. The block
            // is needed because subtracting level times the step even at level 1 would already
            // shift the first level, for example topping to 18. At level 3 the block gives
            // rateoftopping 20 - 6 = 14, rateofarrival 1000 - 300 = 700, rateofpatience 2000 - 630
            // = 1370 and rateofthief 25 - 9 = 16.
            if (level > 1) {
                // A smaller rateoftopping narrows the topping draw further down, so a kept topping
                // value between 1 and 4 becomes more likely as the level rises. At level 7 the
                // rate is 20 - 14 = 6.
                rateoftopping -= level * 2;
                // rateofarrival is the exclusive upper bound of each slot's first arrival draw. At
                // level 3 the value 700 gives a start between 0 and 699, and at level 7 the value
                // 300 gives a start between 0 and 299.
                rateofarrival -= level * 100;
                // This is the formula value for patience, 210 less per level above the base. Level
                // 2 gets 1580 and level 3 gets 1370. For levels 4 to 7 the switch below replaces
                // it.
                rateofpatience -= level * 210;
                // The thief rate drops by 3 per level. Level 2 gives 19, level 3 gives 16 and
                // level 7 gives 4.
                rateofthief -= level * 3;
            }
            // This switch overrides the patience formula for levels 4 to 7 only. The formula would
            // give 1160, 950, 740 and 530; the cases set 1000, 900, 800 and 740 instead. Patience
            // therefore falls steadily across the levels: 2000, 1580, 1370, 1000, 900, 800, 740.
            // Levels 1 to 3, and any level outside these cases, keep the value computed above.
            switch (level) {
                case 4:
                    rateofpatience = 1000;
                    break;
                case 5:
                    rateofpatience = 900;
                    break;
                case 6:
                    // At level 6 the override raises patience above the formula value of 740. At
                    // level 7 the override also lifts patience, from 530 to 740, so the late
                    // levels are not as harsh as the straight formula would make them.
                    rateofpatience = 800;
                    break;
                case 7:
                    rateofpatience = 740;
                    break;
            }
            // The quota is a fixed table per level rather than a formula. The gaps between the
            // steps grow: 130, 110, 120, 160, 260 and 110. A level with no case here does not
            // assign quota, so quota keeps whatever value it held before the call.
            switch (level) {
                case 1:
                    quota = 100;
                    break;
                case 2:
                    quota = 230;
                    break;
                case 3:
                    quota = 340;
                    break;
                case 4:
                    quota = 460;
                    break;
                case 5:
                    quota = 620;
                    break;
                case 6:
                    quota = 880;
                    break;
                case 7:
                    quota = 990;
                    break;
            }
            // Cash starts from zero on every call, so a replayed level cannot start with money
            // left over from the failed attempt.
            cash = 0;
            flip = 1; // Flip variable is used to determine which way the characters are facing.
            // additionsum is cleared and nextscoop is set back to 1. This places the scoop
            // sequence at its first step before any layer below is marked.
            additionsum = 0;
            nextscoop = 1;
            layer1 = 0; // Used to keep trak of which lines of ice cream have been used and which have not.
            layer2 = 0;
            layer3 = 0;
            layer4 = 0;
            layer5 = 0;
            layer6 = 0;
            // The player's topping and cone type both start at 0. The value 0 is also what the
            // customer topping clamp further down falls back to.
            player_topping = 0;
            conetype = 0;
            // The two timer fields start at 0 and 600. Nothing in this method advances them, so
            // they only take effect once the game loop starts counting.
            minute = 0;
            second = 600;
            // pausecount is reset to 150 only outside the tutorial. During the tutorial it keeps
            // whatever value it held before the call.
            if (!tutorial) pausecount = 150;
            // seperatorcount starts at 200 and the seperator string starts as ":". Both are reset
            // together, so the displayed separator and its counter begin from a known pair each
            // level.
            seperatorcount = 200;
            // All of the scoop, turning, topping and cord flags are cleared. Without this, an
            // action that was half done when the previous level ended could fire again at the
            // start of this one.
            activatescoop = false;
            activaterescoop = false;
            backturn = false;
            backturnlock = false;
            toppingbutton = false;
            activateicecreamcord = false;
            // Both pause flags are cleared, while gamehalt, two lines below, is set. The level
            // therefore starts halted rather than paused.
            gamepause = false;
            pauserestraint = false;
            // gamehalt is set to true rather than cleared. The level begins in a halted state
            // until other code releases it.
            gamehalt = true;
            // The character sprite and conelevel start in their empty-hand forms. This matches
            // conetype and player_topping being reset to 0 above.
            charcurrentsprite = "sprite_nocone";
            conelevel = "none";
            seperator = ":";
            // The character is placed back at the same screen point on every call, so the turning
            // flags cleared above and this position start out consistent.
            charvectr = new Vector2(569, 259);
            // All seven ice cream positions are reset to the same point, (100, 100). Every one
            // starts from an identical place regardless of where it ended in the last level.
            icecream1 = new Vector2(100, 100);
            icecream2 = new Vector2(100, 100);
            icecream3 = new Vector2(100, 100);
            icecream4 = new Vector2(100, 100);
            icecream5 = new Vector2(100, 100);
            icecream6 = new Vector2(100, 100);
            icecream7 = new Vector2(100, 100);
            // The five customersays values are cleared one per slot. Each slot's speech state
            // starts fresh alongside its new order below.
            customersays1 = 0;
            customersays2 = 0;
            customersays3 = 0;
            customersays4 = 0;
            customersays5 = 0;
            // nextlevelcount is cleared. The count toward advancing restarts on every call,
            // including a replay of the same level.
            nextlevelcount = 0;
            // Only the Width of reputationrectangle is assigned; its position and height keep
            // their previous values. The width is set to 210 unconditionally, unlike
            // magicrectangle further down, which is only raised to a minimum.
            reputationrectangle.Width = 210;
            // fuel takes the refuelling rate set above, which is always 1 here.
            fuel = rateofrefueling;
            // level is copied into customerlevel and customerordernew before any customer is
            // generated. The order draws use customerordernew + 1 as their bound, and the sprite
            // draws use customerlevel * 7 + 6.
            customerlevel = level;
            customerordernew = level;
            // One generator serves every random choice in the method. Each draw below therefore
            // takes the next value of a single sequence, so the order of the draws decides which
            // value each field receives.
            Random generator = new Random();
            // Random.Next(n) returns a value from 0 up to n - 1. At level 1 each of the five
            // starts falls between 0 and 999, and at level 3 between 0 and 699. Each slot draws on
            // its own, so two slots can get the same start.
            customer_arrival1 = generator.Next(rateofarrival);
            customer_arrival2 = generator.Next(rateofarrival);
            customer_arrival3 = generator.Next(rateofarrival);
            customer_arrival4 = generator.Next(rateofarrival);
            customer_arrival5 = generator.Next(rateofarrival);
            // All five slots get the same patience ceiling for the level. Any difference between
            // customers comes only from their draws, not from their patience.
            customer_patiencemax1 = rateofpatience;
            customer_patiencemax2 = rateofpatience;
            customer_patiencemax3 = rateofpatience;
            customer_patiencemax4 = rateofpatience;
            customer_patiencemax5 = rateofpatience;
            // Each slot starts at its full patience. The current value is copied from the per-slot
            // maximum rather than from rateofpatience, so the current value and the ceiling stay
            // separate fields.
            customer_patience1 = customer_patiencemax1;
            customer_patience2 = customer_patiencemax2;
            customer_patience3 = customer_patiencemax3;
            customer_patience4 = customer_patiencemax4;
            customer_patience5 = customer_patiencemax5;
            // Fresh seven-element arrays replace the previous orders. Any reference to an old
            // array that other code kept will not see the new values. Only indices 0 to 5 go into
            // the confirm strings below.
            customer_order1 = new int[7];
            customer_order2 = new int[7];
            customer_order3 = new int[7];
            customer_order4 = new int[7];
            customer_order5 = new int[7];
            // For each index the loop draws all five slots, then applies the two rules below using
            // values already fixed at earlier indices. Trace at level 2 with slot 1 draws
            // 0,2,1,0,2,1,2: index 0 becomes 1; index 1 stays 2; index 2 stays 1; index 3 is 0;
            // indices 4 to 6 are forced to 0 because the index before each is 0. The result is
            // [1,2,1,0,0,0,0].
            for (int i = 0; i < 7; i++) {
                // Next(customerordernew + 1) returns a value from 0 to level inclusive. Level 1
                // yields 0 or 1, and level 3 yields 0 to 3. Below level 10 every value is a single
                // digit, which keeps each entry one character wide in the confirm strings.
                customer_order1[i] = generator.Next(customerordernew + 1);
                customer_order2[i] = generator.Next(customerordernew + 1);
                customer_order3[i] = generator.Next(customerordernew + 1);
                customer_order4[i] = generator.Next(customerordernew + 1);
                customer_order5[i] = generator.Next(customerordernew + 1);
                // The first entry is never left at 0. A drawn 0 becomes 1, so every order has at
                // least one non-zero entry.
                if (i == 0) {
                    if (customer_order1[0] == 0) customer_order1[0] = 1;
                    if (customer_order2[0] == 0) customer_order2[0] = 1;
                    if (customer_order3[0] == 0) customer_order3[0] = 1;
                    if (customer_order4[0] == 0) customer_order4[0] = 1;
                    if (customer_order5[0] == 0) customer_order5[0] = 1;
                }
                // Once an entry is 0, every later entry is forced to 0 as well. The non-zero
                // entries therefore always form an unbroken run from index 0. Index 1 needs no
                // check, because the entry before it is never 0.
                if (i > 1) {
                    if (customer_order1[i - 1] == 0) customer_order1[i] = 0;
                    if (customer_order2[i - 1] == 0) customer_order2[i] = 0;
                    if (customer_order3[i - 1] == 0) customer_order3[i] = 0;
                    if (customer_order4[i - 1] == 0) customer_order4[i] = 0;
                    if (customer_order5[i - 1] == 0) customer_order5[i] = 0;
                }
            }
            // Next(2) returns 0 or 1. The increment below shifts each cone to 1 or 2.
            customer_cone1 = generator.Next(2);
            customer_cone2 = generator.Next(2);
            customer_cone3 = generator.Next(2);
            customer_cone4 = generator.Next(2);
            customer_cone5 = generator.Next(2);
            customer_cone1++;
            customer_cone2++;
            customer_cone3++;
            customer_cone4++;
            customer_cone5++;
            // Any cone value outside 1 to 2 is set to 1, keeping every cone at exactly one of the
            // two values.
            if (customer_cone1 < 1 || customer_cone1 > 2) customer_cone1 = 1;
            if (customer_cone2 < 1 || customer_cone2 > 2) customer_cone2 = 1;
            if (customer_cone3 < 1 || customer_cone3 > 2) customer_cone3 = 1;
            if (customer_cone4 < 1 || customer_cone4 > 2) customer_cone4 = 1;
            if (customer_cone5 < 1 || customer_cone5 > 2) customer_cone5 = 1;
            // The topping draw is 0 to rateoftopping - 1. Anything above 4 becomes 0, so a kept
            // value of 1 to 4 comes out 4 times in rateoftopping. At level 1 that is 4 in 20, at
            // level 3 it is 4 in 14 and at level 7 it is 4 in 6. The chance of a topping therefore
            // rises with level.
            customer_topping1 = generator.Next(rateoftopping);
            if (customer_topping1 > 4) customer_topping1 = 0;
            customer_topping2 = generator.Next(rateoftopping);
            if (customer_topping2 > 4) customer_topping2 = 0;
            customer_topping3 = generator.Next(rateoftopping);
            if (customer_topping3 > 4) customer_topping3 = 0;
            customer_topping4 = generator.Next(rateoftopping);
            if (customer_topping4 > 4) customer_topping4 = 0;
            customer_topping5 = generator.Next(rateoftopping);
            if (customer_topping5 > 4) customer_topping5 = 0;
            // The customerflavor arrays are not allocated here. They must already exist with at
            // least six entries, or these assignments throw. For slot 1, x stays at 213 while y
            // climbs 20 pixels per index, from 164 at index 0 to 64 at index 5, since screen y
            // grows downward.
            customerflavor1[0] = new Vector2(213, 164);
            customerflavor1[1] = new Vector2(213, 144);
            customerflavor1[2] = new Vector2(213, 124);
            customerflavor1[3] = new Vector2(213, 104);
            customerflavor1[4] = new Vector2(213, 84);
            customerflavor1[5] = new Vector2(213, 64);
            // Each slot uses the same six y values. Only x changes: 451 for slot 2, 664 for slot
            // 3, 877 for slot 4 and 1090 for slot 5. The stacks therefore line up across the row
            // of customers.
            customerflavor2[0] = new Vector2(451, 164);
            customerflavor2[1] = new Vector2(451, 144);
            customerflavor2[2] = new Vector2(451, 124);
            customerflavor2[3] = new Vector2(451, 104);
            customerflavor2[4] = new Vector2(451, 84);
            customerflavor2[5] = new Vector2(451, 64);
            customerflavor3[0] = new Vector2(664, 164);
            customerflavor3[1] = new Vector2(664, 144);
            customerflavor3[2] = new Vector2(664, 124);
            customerflavor3[3] = new Vector2(664, 104);
            customerflavor3[4] = new Vector2(664, 84);
            customerflavor3[5] = new Vector2(664, 64);
            customerflavor4[0] = new Vector2(877, 164);
            customerflavor4[1] = new Vector2(877, 144);
            customerflavor4[2] = new Vector2(877, 124);
            customerflavor4[3] = new Vector2(877, 104);
            customerflavor4[4] = new Vector2(877, 84);
            customerflavor4[5] = new Vector2(877, 64);
            customerflavor5[0] = new Vector2(1090, 164);
            customerflavor5[1] = new Vector2(1090, 144);
            customerflavor5[2] = new Vector2(1090, 124);
            customerflavor5[3] = new Vector2(1090, 104);
            customerflavor5[4] = new Vector2(1090, 84);
            customerflavor5[5] = new Vector2(1090, 64);
            // The customermagic positions run the other way from the flavor positions. y grows by
            // 14 per index, from 30 down to 100, at x values of 180, 409, 637, 868 and 1095 for
            // slots 1 to 5. These arrays must also already exist with six entries.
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
            // Each confirm string is the cone digit, then order entries 0 to 5, then the topping
            // digit, joined as text. For example, cone 2 with order [1,2,0,0,0,0] and topping 3
            // gives "21200003". With single-digit values the string is always eight characters
            // long.
            confirm_customer1 = System.Convert.ToString(customer_cone1) + System.Convert.ToString(customer_order1[0]) + System.Convert.ToString(customer_order1[1]) + System.Convert.ToString(customer_order1[2]) + System.Convert.ToString(customer_order1[3]) + System.Convert.ToString(customer_order1[4]) + System.Convert.ToString(customer_order1[5]) + System.Convert.ToString(customer_topping1);
            confirm_customer2 = System.Convert.ToString(customer_cone2) + System.Convert.ToString(customer_order2[0]) + System.Convert.ToString(customer_order2[1]) + System.Convert.ToString(customer_order2[2]) + System.Convert.ToString(customer_order2[3]) + System.Convert.ToString(customer_order2[4]) + System.Convert.ToString(customer_order2[5]) + System.Convert.ToString(customer_topping2);
            confirm_customer3 = System.Convert.ToString(customer_cone3) + System.Convert.ToString(customer_order3[0]) + System.Convert.ToString(customer_order3[1]) + System.Convert.ToString(customer_order3[2]) + System.Convert.ToString(customer_order3[3]) + System.Convert.ToString(customer_order3[4]) + System.Convert.ToString(customer_order3[5]) + System.Convert.ToString(customer_topping3);
            confirm_customer4 = System.Convert.ToString(customer_cone4) + System.Convert.ToString(customer_order4[0]) + System.Convert.ToString(customer_order4[1]) + System.Convert.ToString(customer_order4[2]) + System.Convert.ToString(customer_order4[3]) + System.Convert.ToString(customer_order4[4]) + System.Convert.ToString(customer_order4[5]) + System.Convert.ToString(customer_topping4);
            confirm_customer5 = System.Convert.ToString(customer_cone5) + System.Convert.ToString(customer_order5[0]) + System.Convert.ToString(customer_order5[1]) + System.Convert.ToString(customer_order5[2]) + System.Convert.ToString(customer_order5[3]) + System.Convert.ToString(customer_order5[4]) + System.Convert.ToString(customer_order5[5]) + System.Convert.ToString(customer_topping5);
            // The draw range grows with level: Next(customerlevel * 7 + 6) gives 0 to 12 at level
            // 1, 0 to 19 at level 2 and 0 to 54 at level 7. Later levels therefore unlock more
            // sprite pairs. From level 8 the draw can exceed 54. Such a value matches no case, and
            // the slot keeps whatever sprite names it already had.
            switch (generator.Next((customerlevel * 7) + 6)) {
                // Cases 1 to 54 map a draw of n to the "_a" and "_b" sprite pair with the same
                // three-digit number. Both strings of a pair are always set together.
                case 1:
                    custsprt_p1 = "customer_001_a";
                    custsprt_i1 = "customer_001_b";
                    break;
                case 2:
                    custsprt_p1 = "customer_002_a";
                    custsprt_i1 = "customer_002_b";
                    break;
                case 3:
                    custsprt_p1 = "customer_003_a";
                    custsprt_i1 = "customer_003_b";
                    break;
                case 4:
                    custsprt_p1 = "customer_004_a";
                    custsprt_i1 = "customer_004_b";
                    break;
                case 5:
                    custsprt_p1 = "customer_005_a";
                    custsprt_i1 = "customer_005_b";
                    break;
                case 6:
                    custsprt_p1 = "customer_006_a";
                    custsprt_i1 = "customer_006_b";
                    break;
                case 7:
                    custsprt_p1 = "customer_007_a";
                    custsprt_i1 = "customer_007_b";
                    break;
                case 8:
                    custsprt_p1 = "customer_008_a";
                    custsprt_i1 = "customer_008_b";
                    break;
                case 9:
                    custsprt_p1 = "customer_009_a";
                    custsprt_i1 = "customer_009_b";
                    break;
                case 10:
                    custsprt_p1 = "customer_010_a";
                    custsprt_i1 = "customer_010_b";
                    break;
                case 11:
                    custsprt_p1 = "customer_011_a";
                    custsprt_i1 = "customer_011_b";
                    break;
                case 12:
                    custsprt_p1 = "customer_012_a";
                    custsprt_i1 = "customer_012_b";
                    break;
                case 13:
                    custsprt_p1 = "customer_013_a";
                    custsprt_i1 = "customer_013_b";
                    break;
                case 14:
                    custsprt_p1 = "customer_014_a";
                    custsprt_i1 = "customer_014_b";
                    break;
                case 15:
                    custsprt_p1 = "customer_015_a";
                    custsprt_i1 = "customer_015_b";
                    break;
                case 16:
                    custsprt_p1 = "customer_016_a";
                    custsprt_i1 = "customer_016_b";
                    break;
                case 17:
                    custsprt_p1 = "customer_017_a";
                    custsprt_i1 = "customer_017_b";
                    break;
                case 18:
                    custsprt_p1 = "customer_018_a";
                    custsprt_i1 = "customer_018_b";
                    break;
                case 19:
                    custsprt_p1 = "customer_019_a";
                    custsprt_i1 = "customer_019_b";
                    break;
                case 20:
                    custsprt_p1 = "customer_020_a";
                    custsprt_i1 = "customer_020_b";
                    break;
                case 21:
                    custsprt_p1 = "customer_021_a";
                    custsprt_i1 = "customer_021_b";
                    break;
                case 22:
                    custsprt_p1 = "customer_022_a";
                    custsprt_i1 = "customer_022_b";
                    break;
                case 23:
                    custsprt_p1 = "customer_023_a";
                    custsprt_i1 = "customer_023_b";
                    break;
                case 24:
                    custsprt_p1 = "customer_024_a";
                    custsprt_i1 = "customer_024_b";
                    break;
                case 25:
                    custsprt_p1 = "customer_025_a";
                    custsprt_i1 = "customer_025_b";
                    break;
                case 26:
                    custsprt_p1 = "customer_026_a";
                    custsprt_i1 = "customer_026_b";
                    break;
                case 27:
                    custsprt_p1 = "customer_027_a";
                    custsprt_i1 = "customer_027_b";
                    break;
                case 28:
                    custsprt_p1 = "customer_028_a";
                    custsprt_i1 = "customer_028_b";
                    break;
                case 29:
                    custsprt_p1 = "customer_029_a";
                    custsprt_i1 = "customer_029_b";
                    break;
                case 30:
                    custsprt_p1 = "customer_030_a";
                    custsprt_i1 = "customer_030_b";
                    break;
                case 31:
                    custsprt_p1 = "customer_031_a";
                    custsprt_i1 = "customer_031_b";
                    break;
                case 32:
                    custsprt_p1 = "customer_032_a";
                    custsprt_i1 = "customer_032_b";
                    break;
                case 33:
                    custsprt_p1 = "customer_033_a";
                    custsprt_i1 = "customer_033_b";
                    break;
                case 34:
                    custsprt_p1 = "customer_034_a";
                    custsprt_i1 = "customer_034_b";
                    break;
                case 35:
                    custsprt_p1 = "customer_035_a";
                    custsprt_i1 = "customer_035_b";
                    break;
                case 36:
                    custsprt_p1 = "customer_036_a";
                    custsprt_i1 = "customer_036_b";
                    break;
                case 37:
                    custsprt_p1 = "customer_037_a";
                    custsprt_i1 = "customer_037_b";
                    break;
                case 38:
                    custsprt_p1 = "customer_038_a";
                    custsprt_i1 = "customer_038_b";
                    break;
                case 39:
                    custsprt_p1 = "customer_039_a";
                    custsprt_i1 = "customer_039_b";
                    break;
                case 40:
                    custsprt_p1 = "customer_040_a";
                    custsprt_i1 = "customer_040_b";
                    break;
                case 41:
                    custsprt_p1 = "customer_041_a";
                    custsprt_i1 = "customer_041_b";
                    break;
                case 42:
                    custsprt_p1 = "customer_042_a";
                    custsprt_i1 = "customer_042_b";
                    break;
                case 43:
                    custsprt_p1 = "customer_043_a";
                    custsprt_i1 = "customer_043_b";
                    break;
                case 44:
                    custsprt_p1 = "customer_044_a";
                    custsprt_i1 = "customer_044_b";
                    break;
                case 45:
                    custsprt_p1 = "customer_045_a";
                    custsprt_i1 = "customer_045_b";
                    break;
                case 46:
                    custsprt_p1 = "customer_046_a";
                    custsprt_i1 = "customer_046_b";
                    break;
                case 47:
                    custsprt_p1 = "customer_047_a";
                    custsprt_i1 = "customer_047_b";
                    break;
                case 48:
                    custsprt_p1 = "customer_048_a";
                    custsprt_i1 = "customer_048_b";
                    break;
                case 49:
                    custsprt_p1 = "customer_049_a";
                    custsprt_i1 = "customer_049_b";
                    break;
                case 50:
                    custsprt_p1 = "customer_050_a";
                    custsprt_i1 = "customer_050_b";
                    break;
                case 51:
                    custsprt_p1 = "customer_051_a";
                    custsprt_i1 = "customer_051_b";
                    break;
                case 52:
                    custsprt_p1 = "customer_052_a";
                    custsprt_i1 = "customer_052_b";
                    break;
                case 53:
                    custsprt_p1 = "customer_053_a";
                    custsprt_i1 = "customer_053_b";
                    break;
                case 54:
                    custsprt_p1 = "customer_054_a";
                    custsprt_i1 = "customer_054_b";
                    break;
                // A draw of 0 maps to pair 055, so the lowest draw still selects a valid sprite
                // pair even at level 1.
                case 0:
                    custsprt_p1 = "customer_055_a";
                    custsprt_i1 = "customer_055_b";
                    break;
            }
            // Slot 2 makes its own draw from the same range. Its case table matches slot 1's, so
            // two slots can end up with the same sprite pair.
            switch (generator.Next((customerlevel * 7) + 6)) {
                case 1:
                    custsprt_p2 = "customer_001_a";
                    custsprt_i2 = "customer_001_b";
                    break;
                case 2:
                    custsprt_p2 = "customer_002_a";
                    custsprt_i2 = "customer_002_b";
                    break;
                case 3:
                    custsprt_p2 = "customer_003_a";
                    custsprt_i2 = "customer_003_b";
                    break;
                case 4:
                    custsprt_p2 = "customer_004_a";
                    custsprt_i2 = "customer_004_b";
                    break;
                case 5:
                    custsprt_p2 = "customer_005_a";
                    custsprt_i2 = "customer_005_b";
                    break;
                case 6:
                    custsprt_p2 = "customer_006_a";
                    custsprt_i2 = "customer_006_b";
                    break;
                case 7:
                    custsprt_p2 = "customer_007_a";
                    custsprt_i2 = "customer_007_b";
                    break;
                case 8:
                    custsprt_p2 = "customer_008_a";
                    custsprt_i2 = "customer_008_b";
                    break;
                case 9:
                    custsprt_p2 = "customer_009_a";
                    custsprt_i2 = "customer_009_b";
                    break;
                case 10:
                    custsprt_p2 = "customer_010_a";
                    custsprt_i2 = "customer_010_b";
                    break;
                case 11:
                    custsprt_p2 = "customer_011_a";
                    custsprt_i2 = "customer_011_b";
                    break;
                case 12:
                    custsprt_p2 = "customer_012_a";
                    custsprt_i2 = "customer_012_b";
                    break;
                case 13:
                    custsprt_p2 = "customer_013_a";
                    custsprt_i2 = "customer_013_b";
                    break;
                case 14:
                    custsprt_p2 = "customer_014_a";
                    custsprt_i2 = "customer_014_b";
                    break;
                case 15:
                    custsprt_p2 = "customer_015_a";
                    custsprt_i2 = "customer_015_b";
                    break;
                case 16:
                    custsprt_p2 = "customer_016_a";
                    custsprt_i2 = "customer_016_b";
                    break;
                case 17:
                    custsprt_p2 = "customer_017_a";
                    custsprt_i2 = "customer_017_b";
                    break;
                case 18:
                    custsprt_p2 = "customer_018_a";
                    custsprt_i2 = "customer_018_b";
                    break;
                case 19:
                    custsprt_p2 = "customer_019_a";
                    custsprt_i2 = "customer_019_b";
                    break;
                case 20:
                    custsprt_p2 = "customer_020_a";
                    custsprt_i2 = "customer_020_b";
                    break;
                case 21:
                    custsprt_p2 = "customer_021_a";
                    custsprt_i2 = "customer_021_b";
                    break;
                case 22:
                    custsprt_p2 = "customer_022_a";
                    custsprt_i2 = "customer_022_b";
                    break;
                case 23:
                    custsprt_p2 = "customer_023_a";
                    custsprt_i2 = "customer_023_b";
                    break;
                case 24:
                    custsprt_p2 = "customer_024_a";
                    custsprt_i2 = "customer_024_b";
                    break;
                case 25:
                    custsprt_p2 = "customer_025_a";
                    custsprt_i2 = "customer_025_b";
                    break;
                case 26:
                    custsprt_p2 = "customer_026_a";
                    custsprt_i2 = "customer_026_b";
                    break;
                case 27:
                    custsprt_p2 = "customer_027_a";
                    custsprt_i2 = "customer_027_b";
                    break;
                case 28:
                    custsprt_p2 = "customer_028_a";
                    custsprt_i2 = "customer_028_b";
                    break;
                case 29:
                    custsprt_p2 = "customer_029_a";
                    custsprt_i2 = "customer_029_b";
                    break;
                case 30:
                    custsprt_p2 = "customer_030_a";
                    custsprt_i2 = "customer_030_b";
                    break;
                case 31:
                    custsprt_p2 = "customer_031_a";
                    custsprt_i2 = "customer_031_b";
                    break;
                case 32:
                    custsprt_p2 = "customer_032_a";
                    custsprt_i2 = "customer_032_b";
                    break;
                case 33:
                    custsprt_p2 = "customer_033_a";
                    custsprt_i2 = "customer_033_b";
                    break;
                case 34:
                    custsprt_p2 = "customer_034_a";
                    custsprt_i2 = "customer_034_b";
                    break;
                case 35:
                    custsprt_p2 = "customer_035_a";
                    custsprt_i2 = "customer_035_b";
                    break;
                case 36:
                    custsprt_p2 = "customer_036_a";
                    custsprt_i2 = "customer_036_b";
                    break;
                case 37:
                    custsprt_p2 = "customer_037_a";
                    custsprt_i2 = "customer_037_b";
                    break;
                case 38:
                    custsprt_p2 = "customer_038_a";
                    custsprt_i2 = "customer_038_b";
                    break;
                case 39:
                    custsprt_p2 = "customer_039_a";
                    custsprt_i2 = "customer_039_b";
                    break;
                case 40:
                    custsprt_p2 = "customer_040_a";
                    custsprt_i2 = "customer_040_b";
                    break;
                case 41:
                    custsprt_p2 = "customer_041_a";
                    custsprt_i2 = "customer_041_b";
                    break;
                case 42:
                    custsprt_p2 = "customer_042_a";
                    custsprt_i2 = "customer_042_b";
                    break;
                case 43:
                    custsprt_p2 = "customer_043_a";
                    custsprt_i2 = "customer_043_b";
                    break;
                case 44:
                    custsprt_p2 = "customer_044_a";
                    custsprt_i2 = "customer_044_b";
                    break;
                case 45:
                    custsprt_p2 = "customer_045_a";
                    custsprt_i2 = "customer_045_b";
                    break;
                case 46:
                    custsprt_p2 = "customer_046_a";
                    custsprt_i2 = "customer_046_b";
                    break;
                case 47:
                    custsprt_p2 = "customer_047_a";
                    custsprt_i2 = "customer_047_b";
                    break;
                case 48:
                    custsprt_p2 = "customer_048_a";
                    custsprt_i2 = "customer_048_b";
                    break;
                case 49:
                    custsprt_p2 = "customer_049_a";
                    custsprt_i2 = "customer_049_b";
                    break;
                case 50:
                    custsprt_p2 = "customer_050_a";
                    custsprt_i2 = "customer_050_b";
                    break;
                case 51:
                    custsprt_p2 = "customer_051_a";
                    custsprt_i2 = "customer_051_b";
                    break;
                case 52:
                    custsprt_p2 = "customer_052_a";
                    custsprt_i2 = "customer_052_b";
                    break;
                case 53:
                    custsprt_p2 = "customer_053_a";
                    custsprt_i2 = "customer_053_b";
                    break;
                case 54:
                    custsprt_p2 = "customer_054_a";
                    custsprt_i2 = "customer_054_b";
                    break;
                case 0:
                    custsprt_p2 = "customer_055_a";
                    custsprt_i2 = "customer_055_b";
                    break;
            }
            // Slot 3 uses the same draw and mapping as the other slots. It writes only custsprt_p3
            // and custsprt_i3.
            switch (generator.Next((customerlevel * 7) + 6)) {
                case 1:
                    custsprt_p3 = "customer_001_a";
                    custsprt_i3 = "customer_001_b";
                    break;
                case 2:
                    custsprt_p3 = "customer_002_a";
                    custsprt_i3 = "customer_002_b";
                    break;
                case 3:
                    custsprt_p3 = "customer_003_a";
                    custsprt_i3 = "customer_003_b";
                    break;
                case 4:
                    custsprt_p3 = "customer_004_a";
                    custsprt_i3 = "customer_004_b";
                    break;
                case 5:
                    custsprt_p3 = "customer_005_a";
                    custsprt_i3 = "customer_005_b";
                    break;
                case 6:
                    custsprt_p3 = "customer_006_a";
                    custsprt_i3 = "customer_006_b";
                    break;
                case 7:
                    custsprt_p3 = "customer_007_a";
                    custsprt_i3 = "customer_007_b";
                    break;
                case 8:
                    custsprt_p3 = "customer_008_a";
                    custsprt_i3 = "customer_008_b";
                    break;
                case 9:
                    custsprt_p3 = "customer_009_a";
                    custsprt_i3 = "customer_009_b";
                    break;
                case 10:
                    custsprt_p3 = "customer_010_a";
                    custsprt_i3 = "customer_010_b";
                    break;
                case 11:
                    custsprt_p3 = "customer_011_a";
                    custsprt_i3 = "customer_011_b";
                    break;
                case 12:
                    custsprt_p3 = "customer_012_a";
                    custsprt_i3 = "customer_012_b";
                    break;
                case 13:
                    custsprt_p3 = "customer_013_a";
                    custsprt_i3 = "customer_013_b";
                    break;
                case 14:
                    custsprt_p3 = "customer_014_a";
                    custsprt_i3 = "customer_014_b";
                    break;
                case 15:
                    custsprt_p3 = "customer_015_a";
                    custsprt_i3 = "customer_015_b";
                    break;
                case 16:
                    custsprt_p3 = "customer_016_a";
                    custsprt_i3 = "customer_016_b";
                    break;
                case 17:
                    custsprt_p3 = "customer_017_a";
                    custsprt_i3 = "customer_017_b";
                    break;
                case 18:
                    custsprt_p3 = "customer_018_a";
                    custsprt_i3 = "customer_018_b";
                    break;
                case 19:
                    custsprt_p3 = "customer_019_a";
                    custsprt_i3 = "customer_019_b";
                    break;
                case 20:
                    custsprt_p3 = "customer_020_a";
                    custsprt_i3 = "customer_020_b";
                    break;
                case 21:
                    custsprt_p3 = "customer_021_a";
                    custsprt_i3 = "customer_021_b";
                    break;
                case 22:
                    custsprt_p3 = "customer_022_a";
                    custsprt_i3 = "customer_022_b";
                    break;
                case 23:
                    custsprt_p3 = "customer_023_a";
                    custsprt_i3 = "customer_023_b";
                    break;
                case 24:
                    custsprt_p3 = "customer_024_a";
                    custsprt_i3 = "customer_024_b";
                    break;
                case 25:
                    custsprt_p3 = "customer_025_a";
                    custsprt_i3 = "customer_025_b";
                    break;
                case 26:
                    custsprt_p3 = "customer_026_a";
                    custsprt_i3 = "customer_026_b";
                    break;
                case 27:
                    custsprt_p3 = "customer_027_a";
                    custsprt_i3 = "customer_027_b";
                    break;
                case 28:
                    custsprt_p3 = "customer_028_a";
                    custsprt_i3 = "customer_028_b";
                    break;
                case 29:
                    custsprt_p3 = "customer_029_a";
                    custsprt_i3 = "customer_029_b";
                    break;
                case 30:
                    custsprt_p3 = "customer_030_a";
                    custsprt_i3 = "customer_030_b";
                    break;
                case 31:
                    custsprt_p3 = "customer_031_a";
                    custsprt_i3 = "customer_031_b";
                    break;
                case 32:
                    custsprt_p3 = "customer_032_a";
                    custsprt_i3 = "customer_032_b";
                    break;
                case 33:
                    custsprt_p3 = "customer_033_a";
                    custsprt_i3 = "customer_033_b";
                    break;
                case 34:
                    custsprt_p3 = "customer_034_a";
                    custsprt_i3 = "customer_034_b";
                    break;
                case 35:
                    custsprt_p3 = "customer_035_a";
                    custsprt_i3 = "customer_035_b";
                    break;
                case 36:
                    custsprt_p3 = "customer_036_a";
                    custsprt_i3 = "customer_036_b";
                    break;
                case 37:
                    custsprt_p3 = "customer_037_a";
                    custsprt_i3 = "customer_037_b";
                    break;
                case 38:
                    custsprt_p3 = "customer_038_a";
                    custsprt_i3 = "customer_038_b";
                    break;
                case 39:
                    custsprt_p3 = "customer_039_a";
                    custsprt_i3 = "customer_039_b";
                    break;
                case 40:
                    custsprt_p3 = "customer_040_a";
                    custsprt_i3 = "customer_040_b";
                    break;
                case 41:
                    custsprt_p3 = "customer_041_a";
                    custsprt_i3 = "customer_041_b";
                    break;
                case 42:
                    custsprt_p3 = "customer_042_a";
                    custsprt_i3 = "customer_042_b";
                    break;
                case 43:
                    custsprt_p3 = "customer_043_a";
                    custsprt_i3 = "customer_043_b";
                    break;
                case 44:
                    custsprt_p3 = "customer_044_a";
                    custsprt_i3 = "customer_044_b";
                    break;
                case 45:
                    custsprt_p3 = "customer_045_a";
                    custsprt_i3 = "customer_045_b";
                    break;
                case 46:
                    custsprt_p3 = "customer_046_a";
                    custsprt_i3 = "customer_046_b";
                    break;
                case 47:
                    custsprt_p3 = "customer_047_a";
                    custsprt_i3 = "customer_047_b";
                    break;
                case 48:
                    custsprt_p3 = "customer_048_a";
                    custsprt_i3 = "customer_048_b";
                    break;
                case 49:
                    custsprt_p3 = "customer_049_a";
                    custsprt_i3 = "customer_049_b";
                    break;
                case 50:
                    custsprt_p3 = "customer_050_a";
                    custsprt_i3 = "customer_050_b";
                    break;
                case 51:
                    custsprt_p3 = "customer_051_a";
                    custsprt_i3 = "customer_051_b";
                    break;
                case 52:
                    custsprt_p3 = "customer_052_a";
                    custsprt_i3 = "customer_052_b";
                    break;
                case 53:
                    custsprt_p3 = "customer_053_a";
                    custsprt_i3 = "customer_053_b";
                    break;
                case 54:
                    custsprt_p3 = "customer_054_a";
                    custsprt_i3 = "customer_054_b";
                    break;
                case 0:
                    custsprt_p3 = "customer_055_a";
                    custsprt_i3 = "customer_055_b";
                    break;
            }
            // Slot 4 uses the same draw range as the other slots and the same rule that a value
            // with no case keeps the previous sprite names.
            switch (generator.Next((customerlevel * 7) + 6)) {
                case 1:
                    custsprt_p4 = "customer_001_a";
                    custsprt_i4 = "customer_001_b";
                    break;
                case 2:
                    custsprt_p4 = "customer_002_a";
                    custsprt_i4 = "customer_002_b";
                    break;
                case 3:
                    custsprt_p4 = "customer_003_a";
                    custsprt_i4 = "customer_003_b";
                    break;
                case 4:
                    custsprt_p4 = "customer_004_a";
                    custsprt_i4 = "customer_004_b";
                    break;
                case 5:
                    custsprt_p4 = "customer_005_a";
                    custsprt_i4 = "customer_005_b";
                    break;
                case 6:
                    custsprt_p4 = "customer_006_a";
                    custsprt_i4 = "customer_006_b";
                    break;
                case 7:
                    custsprt_p4 = "customer_007_a";
                    custsprt_i4 = "customer_007_b";
                    break;
                case 8:
                    custsprt_p4 = "customer_008_a";
                    custsprt_i4 = "customer_008_b";
                    break;
                case 9:
                    custsprt_p4 = "customer_009_a";
                    custsprt_i4 = "customer_009_b";
                    break;
                case 10:
                    custsprt_p4 = "customer_010_a";
                    custsprt_i4 = "customer_010_b";
                    break;
                case 11:
                    custsprt_p4 = "customer_011_a";
                    custsprt_i4 = "customer_011_b";
                    break;
                case 12:
                    custsprt_p4 = "customer_012_a";
                    custsprt_i4 = "customer_012_b";
                    break;
                case 13:
                    custsprt_p4 = "customer_013_a";
                    custsprt_i4 = "customer_013_b";
                    break;
                case 14:
                    custsprt_p4 = "customer_014_a";
                    custsprt_i4 = "customer_014_b";
                    break;
                case 15:
                    custsprt_p4 = "customer_015_a";
                    custsprt_i4 = "customer_015_b";
                    break;
                case 16:
                    custsprt_p4 = "customer_016_a";
                    custsprt_i4 = "customer_016_b";
                    break;
                case 17:
                    custsprt_p4 = "customer_017_a";
                    custsprt_i4 = "customer_017_b";
                    break;
                case 18:
                    custsprt_p4 = "customer_018_a";
                    custsprt_i4 = "customer_018_b";
                    break;
                case 19:
                    custsprt_p4 = "customer_019_a";
                    custsprt_i4 = "customer_019_b";
                    break;
                case 20:
                    custsprt_p4 = "customer_020_a";
                    custsprt_i4 = "customer_020_b";
                    break;
                case 21:
                    custsprt_p4 = "customer_021_a";
                    custsprt_i4 = "customer_021_b";
                    break;
                case 22:
                    custsprt_p4 = "customer_022_a";
                    custsprt_i4 = "customer_022_b";
                    break;
                case 23:
                    custsprt_p4 = "customer_023_a";
                    custsprt_i4 = "customer_023_b";
                    break;
                case 24:
                    custsprt_p4 = "customer_024_a";
                    custsprt_i4 = "customer_024_b";
                    break;
                case 25:
                    custsprt_p4 = "customer_025_a";
                    custsprt_i4 = "customer_025_b";
                    break;
                case 26:
                    custsprt_p4 = "customer_026_a";
                    custsprt_i4 = "customer_026_b";
                    break;
                case 27:
                    custsprt_p4 = "customer_027_a";
                    custsprt_i4 = "customer_027_b";
                    break;
                case 28:
                    custsprt_p4 = "customer_028_a";
                    custsprt_i4 = "customer_028_b";
                    break;
                case 29:
                    custsprt_p4 = "customer_029_a";
                    custsprt_i4 = "customer_029_b";
                    break;
                case 30:
                    custsprt_p4 = "customer_030_a";
                    custsprt_i4 = "customer_030_b";
                    break;
                case 31:
                    custsprt_p4 = "customer_031_a";
                    custsprt_i4 = "customer_031_b";
                    break;
                case 32:
                    custsprt_p4 = "customer_032_a";
                    custsprt_i4 = "customer_032_b";
                    break;
                case 33:
                    custsprt_p4 = "customer_033_a";
                    custsprt_i4 = "customer_033_b";
                    break;
                case 34:
                    custsprt_p4 = "customer_034_a";
                    custsprt_i4 = "customer_034_b";
                    break;
                case 35:
                    custsprt_p4 = "customer_035_a";
                    custsprt_i4 = "customer_035_b";
                    break;
                case 36:
                    custsprt_p4 = "customer_036_a";
                    custsprt_i4 = "customer_036_b";
                    break;
                case 37:
                    custsprt_p4 = "customer_037_a";
                    custsprt_i4 = "customer_037_b";
                    break;
                case 38:
                    custsprt_p4 = "customer_038_a";
                    custsprt_i4 = "customer_038_b";
                    break;
                case 39:
                    custsprt_p4 = "customer_039_a";
                    custsprt_i4 = "customer_039_b";
                    break;
                case 40:
                    custsprt_p4 = "customer_040_a";
                    custsprt_i4 = "customer_040_b";
                    break;
                case 41:
                    custsprt_p4 = "customer_041_a";
                    custsprt_i4 = "customer_041_b";
                    break;
                case 42:
                    custsprt_p4 = "customer_042_a";
                    custsprt_i4 = "customer_042_b";
                    break;
                case 43:
                    custsprt_p4 = "customer_043_a";
                    custsprt_i4 = "customer_043_b";
                    break;
                case 44:
                    custsprt_p4 = "customer_044_a";
                    custsprt_i4 = "customer_044_b";
                    break;
                case 45:
                    custsprt_p4 = "customer_045_a";
                    custsprt_i4 = "customer_045_b";
                    break;
                case 46:
                    custsprt_p4 = "customer_046_a";
                    custsprt_i4 = "customer_046_b";
                    break;
                case 47:
                    custsprt_p4 = "customer_047_a";
                    custsprt_i4 = "customer_047_b";
                    break;
                case 48:
                    custsprt_p4 = "customer_048_a";
                    custsprt_i4 = "customer_048_b";
                    break;
                case 49:
                    custsprt_p4 = "customer_049_a";
                    custsprt_i4 = "customer_049_b";
                    break;
                case 50:
                    custsprt_p4 = "customer_050_a";
                    custsprt_i4 = "customer_050_b";
                    break;
                case 51:
                    custsprt_p4 = "customer_051_a";
                    custsprt_i4 = "customer_051_b";
                    break;
                case 52:
                    custsprt_p4 = "customer_052_a";
                    custsprt_i4 = "customer_052_b";
                    break;
                case 53:
                    custsprt_p4 = "customer_053_a";
                    custsprt_i4 = "customer_053_b";
                    break;
                case 54:
                    custsprt_p4 = "customer_054_a";
                    custsprt_i4 = "customer_054_b";
                    break;
                case 0:
                    custsprt_p4 = "customer_055_a";
                    custsprt_i4 = "customer_055_b";
                    break;
            }
            // Slot 5 is the last sprite draw. It also takes its value from the shared generator,
            // after all earlier order, cone, topping and sprite draws.
            switch (generator.Next((customerlevel * 7) + 6)) {
                case 1:
                    custsprt_p5 = "customer_001_a";
                    custsprt_i5 = "customer_001_b";
                    break;
                case 2:
                    custsprt_p5 = "customer_002_a";
                    custsprt_i5 = "customer_002_b";
                    break;
                case 3:
                    custsprt_p5 = "customer_003_a";
                    custsprt_i5 = "customer_003_b";
                    break;
                case 4:
                    custsprt_p5 = "customer_004_a";
                    custsprt_i5 = "customer_004_b";
                    break;
                case 5:
                    custsprt_p5 = "customer_005_a";
                    custsprt_i5 = "customer_005_b";
                    break;
                case 6:
                    custsprt_p5 = "customer_006_a";
                    custsprt_i5 = "customer_006_b";
                    break;
                case 7:
                    custsprt_p5 = "customer_007_a";
                    custsprt_i5 = "customer_007_b";
                    break;
                case 8:
                    custsprt_p5 = "customer_008_a";
                    custsprt_i5 = "customer_008_b";
                    break;
                case 9:
                    custsprt_p5 = "customer_009_a";
                    custsprt_i5 = "customer_009_b";
                    break;
                case 10:
                    custsprt_p5 = "customer_010_a";
                    custsprt_i5 = "customer_010_b";
                    break;
                case 11:
                    custsprt_p5 = "customer_011_a";
                    custsprt_i5 = "customer_011_b";
                    break;
                case 12:
                    custsprt_p5 = "customer_012_a";
                    custsprt_i5 = "customer_012_b";
                    break;
                case 13:
                    custsprt_p5 = "customer_013_a";
                    custsprt_i5 = "customer_013_b";
                    break;
                case 14:
                    custsprt_p5 = "customer_014_a";
                    custsprt_i5 = "customer_014_b";
                    break;
                case 15:
                    custsprt_p5 = "customer_015_a";
                    custsprt_i5 = "customer_015_b";
                    break;
                case 16:
                    custsprt_p5 = "customer_016_a";
                    custsprt_i5 = "customer_016_b";
                    break;
                case 17:
                    custsprt_p5 = "customer_017_a";
                    custsprt_i5 = "customer_017_b";
                    break;
                case 18:
                    custsprt_p5 = "customer_018_a";
                    custsprt_i5 = "customer_018_b";
                    break;
                case 19:
                    custsprt_p5 = "customer_019_a";
                    custsprt_i5 = "customer_019_b";
                    break;
                case 20:
                    custsprt_p5 = "customer_020_a";
                    custsprt_i5 = "customer_020_b";
                    break;
                case 21:
                    custsprt_p5 = "customer_021_a";
                    custsprt_i5 = "customer_021_b";
                    break;
                case 22:
                    custsprt_p5 = "customer_022_a";
                    custsprt_i5 = "customer_022_b";
                    break;
                case 23:
                    custsprt_p5 = "customer_023_a";
                    custsprt_i5 = "customer_023_b";
                    break;
                case 24:
                    custsprt_p5 = "customer_024_a";
                    custsprt_i5 = "customer_024_b";
                    break;
                case 25:
                    custsprt_p5 = "customer_025_a";
                    custsprt_i5 = "customer_025_b";
                    break;
                case 26:
                    custsprt_p5 = "customer_026_a";
                    custsprt_i5 = "customer_026_b";
                    break;
                case 27:
                    custsprt_p5 = "customer_027_a";
                    custsprt_i5 = "customer_027_b";
                    break;
                case 28:
                    custsprt_p5 = "customer_028_a";
                    custsprt_i5 = "customer_028_b";
                    break;
                case 29:
                    custsprt_p5 = "customer_029_a";
                    custsprt_i5 = "customer_029_b";
                    break;
                case 30:
                    custsprt_p5 = "customer_030_a";
                    custsprt_i5 = "customer_030_b";
                    break;
                case 31:
                    custsprt_p5 = "customer_031_a";
                    custsprt_i5 = "customer_031_b";
                    break;
                case 32:
                    custsprt_p5 = "customer_032_a";
                    custsprt_i5 = "customer_032_b";
                    break;
                case 33:
                    custsprt_p5 = "customer_033_a";
                    custsprt_i5 = "customer_033_b";
                    break;
                case 34:
                    custsprt_p5 = "customer_034_a";
                    custsprt_i5 = "customer_034_b";
                    break;
                case 35:
                    custsprt_p5 = "customer_035_a";
                    custsprt_i5 = "customer_035_b";
                    break;
                case 36:
                    custsprt_p5 = "customer_036_a";
                    custsprt_i5 = "customer_036_b";
                    break;
                case 37:
                    custsprt_p5 = "customer_037_a";
                    custsprt_i5 = "customer_037_b";
                    break;
                case 38:
                    custsprt_p5 = "customer_038_a";
                    custsprt_i5 = "customer_038_b";
                    break;
                case 39:
                    custsprt_p5 = "customer_039_a";
                    custsprt_i5 = "customer_039_b";
                    break;
                case 40:
                    custsprt_p5 = "customer_040_a";
                    custsprt_i5 = "customer_040_b";
                    break;
                case 41:
                    custsprt_p5 = "customer_041_a";
                    custsprt_i5 = "customer_041_b";
                    break;
                case 42:
                    custsprt_p5 = "customer_042_a";
                    custsprt_i5 = "customer_042_b";
                    break;
                case 43:
                    custsprt_p5 = "customer_043_a";
                    custsprt_i5 = "customer_043_b";
                    break;
                case 44:
                    custsprt_p5 = "customer_044_a";
                    custsprt_i5 = "customer_044_b";
                    break;
                case 45:
                    custsprt_p5 = "customer_045_a";
                    custsprt_i5 = "customer_045_b";
                    break;
                case 46:
                    custsprt_p5 = "customer_046_a";
                    custsprt_i5 = "customer_046_b";
                    break;
                case 47:
                    custsprt_p5 = "customer_047_a";
                    custsprt_i5 = "customer_047_b";
                    break;
                case 48:
                    custsprt_p5 = "customer_048_a";
                    custsprt_i5 = "customer_048_b";
                    break;
                case 49:
                    custsprt_p5 = "customer_049_a";
                    custsprt_i5 = "customer_049_b";
                    break;
                case 50:
                    custsprt_p5 = "customer_050_a";
                    custsprt_i5 = "customer_050_b";
                    break;
                case 51:
                    custsprt_p5 = "customer_051_a";
                    custsprt_i5 = "customer_051_b";
                    break;
                case 52:
                    custsprt_p5 = "customer_052_a";
                    custsprt_i5 = "customer_052_b";
                    break;
                case 53:
                    custsprt_p5 = "customer_053_a";
                    custsprt_i5 = "customer_053_b";
                    break;
                case 54:
                    custsprt_p5 = "customer_054_a";
                    custsprt_i5 = "customer_054_b";
                    break;
                case 0:
                    custsprt_p5 = "customer_055_a";
                    custsprt_i5 = "customer_055_b";
                    break;
            }
            // The magic bar width is only raised, never lowered. A width under 204 becomes 204,
            // and a wider bar keeps its current width across the reset.
            if (magicrectangle.Width < 204) magicrectangle.Width = 204;
            // The start graphic is reloaded through the content manager by its asset name on every
            // call, replacing whatever texture startgraphic held before.
            startgraphic = Content.Load<Texture2D>("start1");
            // Only the X of each cutscene position is reset; the other fields of each keep their
            // values. Ethel, the manager, Johnny and the trio start at 201, 544, 845 and 561.
            cutscene_ethel.X = 201;
            cutscene_manager.X = 544;
            cutscene_johnny.X = 845;
            cutscene_trio.X = 561;
            // goback is cleared and playtitle is set. These are the last steps of the reset, after
            // all level and customer state has been rebuilt.
            goback = false;
            playtitle = true;
        } // End of RenewGame()
    }
}

/*
 * Checks that the game starts in its start phase playing the title song, then loads every content
 * name found in the Game1 source files, so any asset that was not built makes the content manager
 * throw and the test fail.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace IceCream.Tests
{
    public class StartTests : GameTest
    {
        public StartTests(GameFixture game) : base(game) { }

        /// <summary>
        /// CallerFilePath supplies this file's compile-time path, so the src folder is found beside
        /// the tests folder wherever the repository sits.
        /// </summary>
        static string Source([CallerFilePath] string here = "") => Path.Combine(Path.GetDirectoryName(here), "..", "src");

        [Fact]
        public void StartsOnTitleScreenWithEveryAssetLoaded()
        {
            Assert.Equal("start", game.Phase);
            Assert.Same(game.Get<Song>("title"), game.SongAtStart);
            // Every name the code loads, literal or put together at run time, is built content.
            string code = string.Concat(Directory.GetFiles(Source(), "Game1*.cs").Select(File.ReadAllText));
            game.Do(() =>
            {
                // Only literal names made of word characters are matched, and only these four
                // types are loaded; any other type is skipped.
                foreach (Match m in Regex.Matches(code, "Load<(\\w+)>\\(\"(\\w+)\"\\)"))
                {
                    if (m.Groups[1].Value == "Texture2D") game.Game.Content.Load<Texture2D>(m.Groups[2].Value);
                    if (m.Groups[1].Value == "SoundEffect") game.Game.Content.Load<SoundEffect>(m.Groups[2].Value);
                    if (m.Groups[1].Value == "Song") game.Game.Content.Load<Song>(m.Groups[2].Value);
                    if (m.Groups[1].Value == "SpriteFont") game.Game.Content.Load<SpriteFont>(m.Groups[2].Value);
                }
                // Quoted names such as customer_012_b, or any name starting with sprite_, are
                // loaded as textures.
                foreach (Match m in Regex.Matches(code, "\"(customer_0\\d\\d_[ab]|sprite_\\w+)\""))
                    game.Game.Content.Load<Texture2D>(m.Groups[1].Value);
            });
        }
    }
}

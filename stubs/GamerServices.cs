// Stand-in for Microsoft.Xna.Framework.GamerServices (Xbox Live sign-in and marketplace), which
// MonoGame does not have. It is not rebuilt: only the members the game calls are here. Trial
// mode is on (unpaid) and only a test's own call turns it off; no profile is ever signed in, so
// the marketplace cannot open and ShowMarketplace throws.
using System;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public static class Guide
    {
        public static bool IsTrialMode { get; internal set; } = true;

        // There is no Guide overlay here.
        public static bool IsVisible => false;

        public static void ShowMarketplace(PlayerIndex player)
        {
            throw new InvalidOperationException("No gamer profile is signed in for " + player + ".");
        }
    }
}

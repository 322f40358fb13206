/*
 * Attaches the virtual controller after Game1's constructor starts SDL, then runs.
 */
namespace IceCream
{
    public static class Program
    {
        static void Main()
        {
            using var game = new Game1();
            VirtualGamePad.Attach();
            game.Run();
        }
    }
}

/*
 * Holds one process-wide game time counter that starts at zero and that any code can read or
 * overwrite without checks.
 */
namespace GameObjects.GameManagers
{
    public static class GameManager
    {
        static int gameTime = 0;
        public static int GameTime
        {
            get { return gameTime; }
            set { gameTime = value; }
        }

    }
}

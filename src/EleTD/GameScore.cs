/*
 * Holds a game's score figures as public fields; nothing here computes or combines them.
 */
namespace EleTD
{
    public class GameScore
    {
        public int score;

        public int worthBonus;

        public float speedMul;

        public int bossBonus;

        public int totalScore;

        public int towerValue;

        public int goldValue;
    }
}

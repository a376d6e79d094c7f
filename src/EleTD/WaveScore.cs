/*
 * Computes one wave's bonus in the constructor: the base score is scaled by the difficulty
 * multiplier from EleScoreManager, and for wave indices up to 55 also by a clean-run and a speed
 * multiplier, then rounded to an int.
 */
using UnityEngine;

namespace EleTD
{
    public class WaveScore
    {
        public int waveIndex;

        public int missed;

        public float cleanMul;

        public float speedMul;

        public float difficultyMul;

        public int totalBonus;

        public int baseScore = 1;

        public WaveScore(int idx, int baseS, int miss, float duration)
        {
            waveIndex = idx;
            baseScore = baseS;
            difficultyMul = EleScoreManager.GetDifficultyMultiplier();
            if (idx <= 55)
            {
                missed = miss;
                cleanMul = missed == 0 ? 1.3f : 1f;
                // Example: a duration of 12.3 rounds up to 13, giving 1.6 - 0.26 = 1.34; any
                // duration above 79 gives 0.
                speedMul = Mathf.Max(0f, 1.6f - Mathf.Ceil(duration) * 0.02f);
                float totalMul = Mathf.Max(0f, difficultyMul * cleanMul * speedMul);
                totalBonus = (int)Mathf.Round(baseScore * totalMul);
            }
            else
            {
                float totalMul = Mathf.Max(0f, difficultyMul);
                totalBonus = (int)Mathf.Round(baseScore * totalMul);
            }
        }
    }
}

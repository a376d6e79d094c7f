/*
 * Publishes the difficulty multiplier through a static instance that each Awake overwrites, so the
 * last manager to wake is the one read.
 */
using UnityEngine;

namespace EleTD
{
    public class EleScoreManager : MonoBehaviour
    {
        public float difficultyMultiplier = 1f;

        public static EleScoreManager instance;

        void Awake()
        {
            instance = this;
        }

        public static float GetDifficultyMultiplier()
        {
            return instance.difficultyMultiplier;
        }
    }
}

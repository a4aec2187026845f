/*
 * Picks an index at random in proportion to its weight. It draws a number up to the total weight
 * and walks a running sum until the sum reaches the draw.
 */
using System.Linq;
using UnityEngine;

public static class ArrayExtensions
{
    public static int GetRandomWeightedIndex(this float[] weights)
    {
        float sum = weights.Sum();
        float rand = Random.Range(0f, sum);
        float total = 0;
        for (int i = 0; i < weights.Length; i++)
        {
            total += weights[i];
            // For weights {1, 3} and a draw of 2.5, the sum goes 1 and then 4, so index 1 is
            // returned.
            if (total >= rand)
            {
                return i;
            }
        }
         
        // An empty array lands here, because the sum and the draw are both 0.
        return 0;
    }
}

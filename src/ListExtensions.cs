/*
 * In-place shuffle and random pick for lists, both drawing numbers from RandomService.App.
 */
using System;
using System.Collections.Generic;

public static class ListExtensions
{
    public static void Shuffle<T>(this IList<T> list)  
    {  
        var count = list.Count;  
        // Swaps each slot, from the last down to index 1, with a drawn index. Lists with 0 or 1
        // items stay unchanged.
        while (count > 1)  
        {  
            count--;  
            var index = RandomService.App.Int(count+1);  
            var value = list[index];  
            list[index] = list[count];  
            list[count] = value;  
        }  
    }

    public static T Random<T>(this IList<T> list)
    {
        return list[RandomService.App.Int(0, list.Count)];
    }
}

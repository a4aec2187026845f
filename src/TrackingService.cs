/*
 * Logs level progress to Firebase Analytics as named events, each with one integer parameter;
 * callers reach it through the shared static Instance.
 */
using Firebase.Analytics;

/// <summary>
/// Sends game events to analytics.
/// </summary>
public class TrackingService
{
    public static TrackingService Instance;

    public void TrackLevelComplete(int level)
    {
        FirebaseAnalytics.LogEvent("level_complete", "level", level);
    }

    public void TrackAllLevelsCompleted(int count)
    {
        FirebaseAnalytics.LogEvent("all_levels_completed", "level_count", count);
    }
}

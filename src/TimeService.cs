using System;
using UnityEngine;

public class TimeService
{
    public static TimeService Instance;

    public DateTime UtcNow => DateTime.UtcNow;

    /// <summary>
    /// Seconds since the last frame.
    /// </summary>
    public float DeltaTime => Time.deltaTime;
}

/*
 * Drives the Android vibrator through Unity's Java bridge to give haptic feedback for
 * notification, impact and selection events. Static fields fetch the UnityPlayer class, its
 * current activity and the vibrator system service, in declaration order. Each public method
 * checks that a vibrator exists, then maps the requested feedback kind to a fixed duration in
 * milliseconds for VibrateAndroid.
 */
using System;
using DesperateDevs.Logging;
using UnityEngine;

public class TapticFeedbackService
{
    public static TapticFeedbackService Instance;
    /// <summary>
    /// These three initializers run top to bottom, and each uses the one above it, so their order
    /// must not change.
    /// </summary>
    public static AndroidJavaClass _unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    public static AndroidJavaObject _currentActivity = _unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
    public static AndroidJavaObject _vibrator = _currentActivity.Call<AndroidJavaObject>("getSystemService", "vibrator");
    readonly DesperateDevs.Logging.Logger _logger = fabl.GetLogger(typeof(TapticFeedbackService).FullName);

    public void Notification(NotificationFeedback feedback)
    {
        // Passes the enum value minus one, and _unityTapticNotification adds the one back, so its
        // switch sees the original value.
        if (_unitySupportsTapticFeedback() && feedback != NotificationFeedback.None)
            _unityTapticNotification((int) feedback - 1);
    }

    public void Impact(ImpactFeedback feedback)
    {
        if (_unitySupportsTapticFeedback() && feedback != ImpactFeedback.None)
            _unityTapticImpact((int) feedback - 1);
    }

    public void Selection()
    {
        if (_unitySupportsTapticFeedback())
            _unityTapticSelection();
    }

    bool _unitySupportsTapticFeedback()
    {
        // Asks the Java vibrator on every call rather than caching the answer.
        return _vibrator != null && _vibrator.Call<bool>("hasVibrator");
    }

    void _unityTapticNotification(int type)
    {
        // The cast binds before +, so this is (NotificationFeedback)type plus one, which undoes
        // the caller's shift. All three outcomes vibrate for the same 20 ms.
        switch ((NotificationFeedback) type + 1)
        {
            case NotificationFeedback.Success:
                VibrateAndroid(20);
                break;
            case NotificationFeedback.Warning:
                VibrateAndroid(20);
                break;
            case NotificationFeedback.Error:
                VibrateAndroid(20);
                break;
            case NotificationFeedback.None:
                break;
            // Values that match no declared member reach here and throw.
            default: throw new ArgumentOutOfRangeException();
        }
    }

    void _unityTapticImpact(int type)
    {
        // For example, Heavy arrives as its value minus one, is restored to Heavy here, and
        // vibrates for 50 ms.
        var feedback = (ImpactFeedback) type + 1;
        Debug.Log("Taptic feedback: " + feedback);
        switch (feedback)
        {
            case ImpactFeedback.Light:
                VibrateAndroid(10);
                break;
            case ImpactFeedback.Medium:
                VibrateAndroid(20);
                break;
            case ImpactFeedback.Heavy:
                VibrateAndroid(50);
                break;
            case ImpactFeedback.None:
                break;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    void _unityTapticSelection()
    {
        VibrateAndroid(10);
    }

    void VibrateAndroid(long milliseconds)
    {
        try
        {
            // Any exception from the Java call is caught and discarded, so a failed vibration does
            // not reach the caller.
            _vibrator.Call("vibrate", milliseconds);
        }
        catch (Exception)
        {
        }
    }
}

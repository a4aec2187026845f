/*
 * Debug panel actions, grouped by Category. They unlock levels, toggle ads, show test ads, print
 * the Firebase messaging token, force a GDPR consent state, open the Max mediation debugger and
 * wipe saved prefs. All of them act on shared singletons such as Contexts.sharedInstance and the
 * service instances. The nested attributes only carry metadata for panel members, and
 * PropertyChanged lets a subscriber hear when a named value changes.
 */
using System;
using System.ComponentModel;
using UnityEngine;

public partial class SROptions
{
    #region Singleton

    /// <summary>
    /// Created once when the type loads. Current always returns this same instance.
    /// </summary>
    private static readonly SROptions _current = new SROptions();

    public static SROptions Current
    {
        get { return _current; }
    }

    #endregion


    #region Levels

    [Category("Levels")]
    public void UnlockAllLevels()
    {
        // Sets the highest level to the level count, one past the last index. This matches what
        // finishing the final level stores.
        SavegameService.Instance.HighestLevel = Contexts.sharedInstance.game.levelsConfig.Value.Length;
    }

    [Category("Levels")]
    public void AllLevelsHaveHints()
    {
        SavegameService.Instance.HighestLevel = Contexts.sharedInstance.game.levelsConfig.Value.Length;
        // Turns on the hint for every level index from 0 to count − 1.
        for (int i = 0; i < SavegameService.Instance.HighestLevel; i++)
        {
            SavegameService.Instance.SetHintEnable(i, true);
        }
    }

    #endregion

    
    #region Ad Service

    [Category("Ads")]
    public void EnableAds()
    {
        // Only changes the app flag and does nothing else.
        Contexts.sharedInstance.app.areAdsDisabled = false;
    }

    [Category("Ads")]
    public void DisableAds()
    {
        Contexts.sharedInstance.app.areAdsDisabled = true;
    }

    [Category("Ads")]
    public void ShowInterstitial()
    {
        // "cheat" is the placement name passed to the ad service, in the same way
        // RestartLevelButton passes "RestartLevel".
        AdService.Instance.ShowInterstitial("cheat");
    }

    [Category("Ads")]
    public void ShowRewardedVideo()
    {
        AdService.Instance.ShowRewardedVideo("cheat");
    }

    #endregion

    #region Firebase
    
    [Category("Firebase")]
    public void PrintFirebaseMessagingToken()
    {
        UnityEngine.Debug.Log($"Firebase Messaging Token {Contexts.sharedInstance.app.firebaseMessagingToken.Value}");
    }

    #endregion

    #region GDPR Status

    [Category("Gdpr")]
    public void RequiresUserInput()
    {
        // Each GDPR action overwrites the app's unique consent value with a fixed state.
        Contexts.sharedInstance.app.ReplaceGdpr(GdprConsent.RequiresUserInput);
    }

    [Category("Gdpr")]
    public void NotRequired()
    {
        Contexts.sharedInstance.app.ReplaceGdpr(GdprConsent.NotRequired);
    }

    [Category("Gdpr")]
    public void OptIn()
    {
        Contexts.sharedInstance.app.ReplaceGdpr(GdprConsent.OptIn);
    }

    [Category("Gdpr")]
    public void OptOut()
    {
        Contexts.sharedInstance.app.ReplaceGdpr(GdprConsent.OptOut);
    }


    #endregion

    #region Max

    [Category("Max")]
    public void ShowMediationDebugger()
    {
        // Calls the Android class of the Max SDK directly.
        MaxSdkAndroid.ShowMediationDebugger();
    }

    #endregion


    #region User Data

    [Category("UserData")]
    public void DeleteUserData()
    {
        // Erases every PlayerPrefs key, no matter which code wrote it.
        PlayerPrefs.DeleteAll();
    }

    #endregion

    #region Extensions

    /// <summary>
    /// Metadata only: the minimum and maximum for a numeric property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NumberRangeAttribute : Attribute
    {
        public readonly double Max;
        public readonly double Min;

        public NumberRangeAttribute(double min, double max)
        {
            Min = min;
            Max = max;
        }
    }

    /// <summary>
    /// Step size for a numeric property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncrementAttribute : Attribute
    {
        public readonly double Increment;

        public IncrementAttribute(double increment)
        {
            Increment = increment;
        }
    }

    /// <summary>
    /// Ordering priority for a property or method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class SortAttribute : Attribute
    {
        public readonly int SortPriority;

        public SortAttribute(int priority)
        {
            SortPriority = priority;
        }
    }


    /// <summary>
    /// Label shown in place of the member name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class DisplayNameAttribute : Attribute
    {
        public readonly string Name;

        public DisplayNameAttribute(string name)
        {
            Name = name;
        }
    }

    #endregion

    public event SROptionsPropertyChanged PropertyChanged;

    /// <summary>
    /// Raises PropertyChanged for the named property. With no subscriber, it does nothing.
    /// </summary>
    public void OnPropertyChanged(string propertyName)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, propertyName);
        }
    }
}

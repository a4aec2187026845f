/*
 * Each frame, empties three app-context groups of haptic requests. Impacts go first, then
 * notifications, then selections. Each request's value goes to TapticFeedbackService, and the
 * entity is then destroyed, so every request fires exactly once.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Sends the haptic requests on app entities to TapticFeedbackService and destroys them.
/// </summary>
public class TapticFeedbackSystem : IExecuteSystem
{
    readonly IGroup<AppEntity> _impacts;
    readonly IGroup<AppEntity> _notifications;
    readonly IGroup<AppEntity> _selections;
    /// <summary>
    /// One list is shared by the three groups. GetEntities clears and refills it before each loop.
    /// </summary>
    readonly List<AppEntity> _buffer = new List<AppEntity>();

    public TapticFeedbackSystem(Contexts contexts)
    {
        _impacts = contexts.app.GetGroup(AppMatcher.TapticImpactFeedback);
        _notifications = contexts.app.GetGroup(AppMatcher.TapticNotificationFeedback);
        _selections = contexts.app.GetGroup(AppMatcher.TapticSelectionFeedback);
    }

    public void Execute()
    {
        // The group is copied into the buffer before the loop because destroying an entity takes
        // it out of the group while the loop is still running.
        _impacts.GetEntities(_buffer);
        foreach (var entity in _buffer)
        {
            TapticFeedbackService.Instance.Impact(entity.tapticImpactFeedback.Value);
            entity.Destroy();
        }

        _notifications.GetEntities(_buffer);
        foreach (var entity in _buffer)
        {
            TapticFeedbackService.Instance.Notification(entity.tapticNotificationFeedback.Value);
            entity.Destroy();
        }

        _selections.GetEntities(_buffer);
        foreach (var entity in _buffer)
        {
            TapticFeedbackService.Instance.Selection();
            entity.Destroy();
        }
    }
}

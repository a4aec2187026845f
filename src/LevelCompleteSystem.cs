/*
 * Decides whether a level is won each time Folded is removed from any game entity, then records
 * the win and schedules its feedback. The check covers the whole board rather than the collected
 * entities: no live entity may still be folded, and every live tile must be filled. On success it
 * sets the unique LevelComplete flag, reports tracking, turns off the level's hint and raises the
 * saved highest level. It then queues sound, haptics and a popup with DOTween delays, and uses the
 * all-levels popup after the last level.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Entitas;

public class LevelCompleteSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    readonly IGroup<GameEntity> _tileEntities;
    readonly IGroup<GameEntity> _foldingEntities;

    /// <summary>
    /// List reused on each run and filled with the current live tiles.
    /// </summary>
    readonly List<GameEntity> _tileEntityBuffer = new List<GameEntity>();


    public LevelCompleteSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;

        _tileEntities = _contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Tile).NoneOf(GameMatcher.Destroyed));
        _foldingEntities = _contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Folded).NoneOf(GameMatcher.Destroyed));
    }


    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Fires whenever Folded is removed from any game entity.
        return context.CreateCollector(GameMatcher.Folded.Removed());
    }


    protected override bool Filter(GameEntity entity)
    {
        return true;
    }


    protected override void Execute(List<GameEntity> entities)
    {
        _tileEntities.GetEntities(_tileEntityBuffer);

        // Returns early while any entity is still folded or any tile lacks TileFilled. If there
        // are no live tiles and nothing is folded, the level counts as complete.
        if (_foldingEntities.count > 0 || _tileEntityBuffer.Any(entity => !entity.hasTileFilled))
            return;

        _contexts.game.isLevelComplete = true;

        TrackingService.Instance.TrackLevelComplete(_contexts.game.currentLevel.Value);
        SavegameService.Instance.SetHintEnable(_contexts.game.currentLevel.Value, false);
        // Unlocks the next level. Finishing level 4 while HighestLevel is 3 stores 5. Replaying an
        // earlier level leaves the value unchanged.
        if (SavegameService.Instance.HighestLevel < _contexts.game.currentLevel.Value + 1)
            SavegameService.Instance.HighestLevel = _contexts.game.currentLevel.Value + 1;
        
        // After 0.1 s, plays the first completion sound at volume 0.7 and sends a medium haptic
        // impact.
        DOVirtual.DelayedCall(0.1f, () =>
        {
            AudioEntity levelCompleteAudio = _contexts.audio.CreateEntity();
            levelCompleteAudio.AddAudio(_contexts.config.audio.LevelCompleteInitial);
            levelCompleteAudio.AddVolume(0.7f);

            _contexts.app.CreateEntity().AddTapticImpactFeedback(ImpactFeedback.Medium);
        });

        // Levels are indexed from 0, so with 10 levels this branch is taken from index 9 onward.
        if (_contexts.game.currentLevel.Value >= _contexts.game.levelsConfig.Value.Length - 1)
        {
            TrackingService.Instance.TrackAllLevelsCompleted(_contexts.game.levelsConfig.Value.Length);
            
            DOVirtual.DelayedCall(1f, () =>
            {
                _contexts.audio.CreateEntity().AddAudio(_contexts.config.audio.LevelComplete);
                _contexts.app.CreateEntity().AddTapticNotificationFeedback(NotificationFeedback.Success);
                _contexts.game.CreateGameCanvasView("AllLevelsCompletePopup", true);
            }).Play();
        }
        else
        {
            // Plays the completion sound after 1 s and opens the regular popup, with no haptic
            // notification.
            DOVirtual.DelayedCall(1f, () =>
            {
                _contexts.audio.CreateEntity().AddAudio(_contexts.config.audio.LevelComplete);
                _contexts.game.CreateGameCanvasView("LevelCompletePopup", true);
            }).Play();
        }
    }
}

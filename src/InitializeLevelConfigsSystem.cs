/*
 * At startup, parses the "Levels" JSON text asset from Resources and stores its level list as the
 * unique levels config.
 */
using Entitas;
using UnityEngine;

public class InitializeLevelConfigsSystem : IInitializeSystem
{
    readonly Contexts _contexts;

    public InitializeLevelConfigsSystem(Contexts contexts)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        // Throws if the asset does not exist, because Resources.Load then returns null.
        string jsonText = Resources.Load<TextAsset>("Levels").text;
        var data = JsonUtility.FromJson<LevelsData>(jsonText);
        _contexts.game.ReplaceLevelsConfig(data.Levels);
    }
}

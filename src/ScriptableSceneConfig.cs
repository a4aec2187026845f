/*
 * Asset-menu ScriptableObject that exposes its serialized start index through ISceneConfig,
 * read-only at runtime.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Scene Config")]
public class ScriptableSceneConfig : ScriptableObject, ISceneConfig {

    [SerializeField]
    int _startIndex;

    public int StartIndex { get { return _startIndex; } }
}

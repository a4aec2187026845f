public interface IPosition3Listener {
    void OnPosition3(GameEntity entity, UnityEngine.Vector3 value);
}

public interface IDestroyedInputListener {
    void OnDestroyedInput(InputEntity entity);
}

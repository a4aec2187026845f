public interface IAnySafeAreaListener {
    void OnAnySafeArea(AppEntity entity, int top, int bottom, int left, int right);
}

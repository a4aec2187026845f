public interface IAnyProgressListener {
    void OnAnyProgress(AppEntity entity, float value);
}

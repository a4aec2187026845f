/// <summary>
/// One callback method that receives the app entity concerned.
/// </summary>
public interface IAnyShowingAdListener {
    void OnAnyShowingAd(AppEntity entity);
}

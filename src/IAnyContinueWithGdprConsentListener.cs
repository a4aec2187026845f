public interface IAnyContinueWithGdprConsentListener {
    void OnAnyContinueWithGdprConsent(AppEntity entity, bool value);
}

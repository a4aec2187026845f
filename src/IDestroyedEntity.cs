public interface IDestroyedEntity {
    bool isDestroyed { get; set; }
}

/// <summary>
/// An interface without members; implementers owe no methods.
/// </summary>
public interface IAnyProgressListener {
}

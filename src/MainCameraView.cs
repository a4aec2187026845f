using UnityEngine;

/// <summary>
/// The main camera's view, held by the app MainCamera component.
/// </summary>
public class MainCameraView : MonoBehaviour
{
}

using UnityEngine;

/// <summary>
/// A component of the game that the shared list pools name.
/// </summary>
public class EffectShake : MonoBehaviour
{
}

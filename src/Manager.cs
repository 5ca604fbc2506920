using UnityEngine;

/// <summary>
/// The level manager: it holds the level being played.
/// </summary>
public class Manager : MonoBehaviour
{
    public int currentLevel;

    /// <summary>
    /// Skips the current level, moving to the next.
    /// </summary>
    public void jumpCurrentLevel()
    {
        currentLevel++;
    }
}

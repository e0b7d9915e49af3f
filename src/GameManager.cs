/*
 * Keeps a shared restart counter, and its Start runs HeyZapManager.Init.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static int multiPlayerRestarts;

    public void Start()
    {
        HeyZapManager.Init();
    }
}

/*
 * Holds the next allowed spin time; CancelWaiting makes a spin due now.
 */
using UnityEngine;
using System;

public class SpinManager : MonoBehaviour
{
    public static DateTime nextSpin;

    public static void CancelWaiting()
    {
        nextSpin = DateTime.Now;
    }
}

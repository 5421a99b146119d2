/*
 * Holds whether this marker is tracked; Program.cs sets it from found and lost lines.
 */
using UnityEngine;

public class MarkerManager : MonoBehaviour
{
    public bool VuforiaIsTracking;
}

/*
 * Shows its canvas only while no marker in GameSceneManager's list is being tracked by Vuforia,
 * checked every frame; an empty list counts as nothing tracked.
 */
using UnityEngine;
using UnityEngine.UI;

public class MarkerUI : MonoBehaviour
{
    Canvas canvas;

    private void Awake()
    {
        canvas = GetComponent<Canvas>();
    }

    private void Update()
    {
        bool noneFound = true;

        foreach (MarkerManager manager in GameSceneManager.instance.markers)
        {
            if (manager.VuforiaIsTracking)
            {
                noneFound = false;
                break;
            }
        }

        canvas.enabled = noneFound;
    }

    public void GoToDownloadLink()
    {
        // Opens the marker image in the device's browser.
        Application.OpenURL("https://tunnel-app.example/wp-content/uploads/2018/03/TunnelMarker.jpg");
    }
}

/*
 * Shows its canvas only while at least one marker is tracked, the opposite of MarkerUI, and each
 * frame recolours buttons from GameSceneManager's static visibility values. The public methods are
 * button handlers that flip or step those static values, so Update shows the new state on the next
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIController : MonoBehaviour
{
    public GameObject optionsPanel;

    public Button previousButton;
    public Button nextButton;

    public Button mountainButton;
    public Button tunnelButton;
    public Button tunnelHalfButton;

    public Button infoButton;

    Canvas canvas;

    private void Awake()
    {
        canvas = GetComponent<Canvas>();
    }

    private void Update()
    {
        bool anyFound = false;

        foreach (MarkerManager manager in GameSceneManager.instance.markers)
        {
            if (manager.VuforiaIsTracking)
            {
                anyFound = true;
                break;
            }
        }

        // An empty marker list leaves the canvas hidden.
        canvas.enabled = anyFound;

        mountainButton.image.color = GameSceneManager.mountainVisible ? Color.white : Color.grey;
        infoButton.image.color = GameSceneManager.infoVisible ? Color.white : Color.grey;

        // Tunnel visibility falls in three bands: at or below 0 grey, at or above 1 white,
        // anything between grey with the half-state button shown.
        if (GameSceneManager.tunnelVisibility <= 0.0f)
        {
            tunnelButton.image.color = Color.grey;
            tunnelHalfButton.gameObject.SetActive(false);
        }
        else if (GameSceneManager.tunnelVisibility >= 1.0f)
        {
            tunnelButton.image.color = Color.white;
            tunnelHalfButton.gameObject.SetActive(false);
        }
        else
        {
            tunnelButton.image.color = Color.grey;
            tunnelHalfButton.gameObject.SetActive(true);
        }
    }

    public void NextStage()
    {
        GameSceneManager.NextStage();
    }

    public void PreviousStage()
    {
        GameSceneManager.PreviousStage();
    }

    public void EnableDisableMountains()
    {
        GameSceneManager.mountainVisible = !GameSceneManager.mountainVisible;
    }

    public void EnableDisableInfo()
    {
        GameSceneManager.infoVisible = !GameSceneManager.infoVisible;
    }

    public void SetTunnelVisibility()
    {
        // Cycles three states: 1.0 becomes 0.3 (half), 0.3 becomes about -0.4 (hidden), and any
        // value at or below 0 resets to 1.0.
        GameSceneManager.tunnelVisibility = GameSceneManager.tunnelVisibility > 0.0f ? GameSceneManager.tunnelVisibility - 0.7f : 1.0f;
    }

    public void ShowHideOptions()
    {
        Animator anim = optionsPanel.GetComponent<Animator>();
        anim.SetTrigger("ShowHide");
        anim.SetInteger("ShowHide 0", anim.GetInteger("ShowHide 0") % 1);
    }
}

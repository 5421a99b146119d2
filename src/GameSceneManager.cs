/*
 * Activates only the stage object whose index equals a shared static stage number. The static
 * NextStage and PreviousStage move that number, and they rely on Awake having stored the instance
 * first.
 */
using UnityEngine;

public class GameSceneManager : MonoBehaviour
{
    public static GameSceneManager instance;

    public static bool mountainVisible = true;
    public static bool infoVisible = true;
    public static float tunnelVisibility = 1.0f;

    public static int stage;

    public MarkerManager[] markers;
    public GameObject[] stages;

    private void Awake()
    {
        instance = this;
        ShowStage();
    }

    public static void NextStage()
    {
        // The step is clamped at the last stage: with three stages, stage 2 stays 2.
        stage = System.Math.Min(stage + 1, instance.stages.Length - 1);
        instance.ShowStage();
    }

    public static void PreviousStage()
    {
        stage = System.Math.Max(stage - 1, 0);
        instance.ShowStage();
    }

    void ShowStage()
    {
        for (int i = 0; i < stages.Length; i++)
        {
            stages[i].SetActive(i == stage);
        }
    }
}

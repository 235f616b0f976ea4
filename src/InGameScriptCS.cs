/*
 * Keeps the run's state on a component reachable through a static field. Init returns the state to
 * GameStart, and launchGame switches it to GameRunning and shows the in-game screen through
 * UIController.
 */
using UnityEngine;

// 游戏流程: before the run (GameStart) or running
public class InGameScriptCS : MonoBehaviour
{
    public static InGameScriptCS instance;

    public enum GameState
    {
        GameStart,
        GameRunning
    }

    public GameState gameState = GameState.GameStart;

    void Awake()
    {
        instance = this;
    }

    public void Init()
    {
        gameState = GameState.GameStart;
    }

    public bool isGameStart()
    {
        // Despite its name, this is true only while running, not in the GameStart state.
        return gameState == GameState.GameRunning;
    }

    // 开始跑酷
    public void launchGame()
    {
        gameState = GameState.GameRunning;
        UIController.instance.hGameRunningCtr.SetActive(true);
    }
}

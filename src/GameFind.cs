/*
 * Finds the scene object named Player once, on first use of the singleton, and keeps its transform
 * and its BlobShadowPlane child. If either is absent, its field stays null, and later calls do not
 * search again because the instance is already built.
 */
using UnityEngine;

// 场景查找: the player's objects, found once in the scene
public class GameFind
{
    public Transform tPlayer;
    public Transform tPlayerGun;
    public GameObject BlobShadowPlane;
    public Transform tPlayerAnimation;

    private static GameFind _instance = null;
    public static GameFind instance
    {
        get
        {
            if (_instance == null)
                _instance = new GameFind();
            return _instance;
        }
    }

    private GameFind()
    {
        GameObject player = GameObject.Find("Player");
        if (player)
        {
            tPlayer = player.transform;
            Transform shadow = tPlayer.FindChild("BlobShadowPlane");
            if (shadow)
                BlobShadowPlane = shadow.gameObject;
        }
    }
}

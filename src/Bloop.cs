/*
 * Keeps the latest awakened instance in the static Game and holds the player's owned skins and the
 * skin atlas.
 */
using System;
using UnityEngine;
using UnityEngine.U2D;

public class Bloop : MonoBehaviour
{
    public static Bloop Game;

    public UserData User;
    public GameData Data;

    private void Awake()
    {
        Game = this;
        AndroidBridge.InitAndroidCustomAPI();
    }

    public bool HasSkin(int p_id)
    {
        // With m_skins {1, 2}, HasSkin(3) is false.
        return Array.IndexOf(User.m_skins, p_id) >= 0;
    }
}

[Serializable]
public class UserData
{
    public int m_skinSelected;
    public int[] m_skins;
}

public class GameData : ScriptableObject
{
    public SpriteAtlas m_skinAtlas;
}

/*
 * Builds a small scene in code and then drives it. Build creates the Bloop holder with player skin
 * data and a three-sprite atlas, and a template skin cell that a Collection copies three times
 * under its own transform. It also creates a destroyable block whose effect object carries a
 * colour display. Main selects a cell, publishes events, ticks the camera once and logs the
 * result.
 */
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

public static class Example
{
    public static (Transform m_cells, CameraShake m_camera, GameObject m_fx) Build()
    {
        // Created first; its Awake runs inside AddComponent, so Bloop.Game is set before any later
        // component exists.
        var bloop = new GameObject("Bloop").AddComponent<Bloop>();
        bloop.User = new UserData { m_skinSelected = 1, m_skins = new[] { 1, 2 } };
        bloop.Data = new GameData { m_skinAtlas = new SpriteAtlas(new Sprite { name = "skin_01" }, new Sprite { name = "skin_02" }, new Sprite { name = "skin_03" }) };
        var cell = new GameObject("Cell");
        var skin = cell.AddComponent<SkinDisplay>();
        skin.m_image = cell.AddComponent<Image>();
        skin.m_check = cell.AddComponent<Image>();
        skin.m_skinColorDisplay = new() { AddColorDisplay(cell) };
        var collection = new GameObject("Collection").AddComponent<Collection>();
        collection.m_count = 3;
        collection.m_cell = cell;
        collection.m_root = collection.transform;
        // AddComponent sends only Awake and OnEnable, so Start is called by hand here and for the
        // block.
        collection.Start();
        var block = new GameObject("Block").AddComponent<Destroyable>();
        block.m_fx = AddColorDisplay(new GameObject("Fx")).gameObject;
        block.m_type = 1;
        block.Start();
        return (collection.m_root, new GameObject("Camera").AddComponent<CameraShake>(), block.m_fx);
    }

    private static SkinColorDisplay AddColorDisplay(GameObject p_object)
    {
        var display = p_object.AddComponent<SkinColorDisplay>();
        display.m_image = p_object.AddComponent<Image>();
        display.m_colors = new[] { Color.black, new Color(1, 1, 0) };
        return display;
    }

    public static void Main()
    {
        var scene = Build();
        scene.m_cells.GetChild(1).GetComponent<SkinDisplay>().Select();
        NotificationSystem.Publish(new KillEvent());
        scene.m_camera.gameObject.SendMessage("Update");
        NotificationSystem.Publish(new EndLevelEvent());
        AndroidBridge.AdShowBanner();
        Debug.Log($"{AndroidCustomAPI.instance.gameObject.name}, skin {Bloop.Game.User.m_skinSelected}, camera {scene.m_camera.transform.localPosition}");
    }
}

/*
 * Checks the scene from Example.Build. Each test instance subscribes itself to NotificationSystem
 * in its constructor and counts SelectSkinEvent and DestroyableCountUpdateEvent deliveries in its
 * HandleEvent overloads.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    private int _selections;
    private int _countUpdates;

    public GameTests() => NotificationSystem.Subscribe(this);
    public void HandleEvent(SelectSkinEvent p_event) => _selections++;
    public void HandleEvent(DestroyableCountUpdateEvent p_event) => _countUpdates++;

    [Fact]
    public void SkinsScreenShowsEachSkin()
    {
        var root = Example.Build().m_cells;
        // Owned skins change to {1, 3} and Start runs again; three cells are still expected.
        Bloop.Game.User.m_skins = new[] { 1, 3 };
        root.GetComponent<Collection>().Start();
        Assert.Equal(3, root.childCount);
        for (int i = 0; i < 3; i++)
        {
            var cell = root.GetChild(i).GetComponent<SkinDisplay>();
            // Cell i shows skin i+1, and only selected skin 1 is checked. Skin 2, now unowned,
            // gets a black image, so i = 1 expects (skin_02, false, true, true).
            Assert.Equal(($"skin_0{i + 1}", i == 0, i != 0, i == 1), (cell.m_image.sprite.name, cell.m_check.enabled,
                cell.m_skinColorDisplay[0].m_image.color == Color.black, cell.m_image.color == Color.black));
        }
    }

    [Fact]
    public void SelectTakesOwnedSkins()
    {
        var root = Example.Build().m_cells;
        // Cell 2 holds unowned skin 3, so selection stays 1 with no event; cell 1 then picks skin
        // 2.
        root.GetChild(2).GetComponent<SkinDisplay>().Select();
        Assert.Equal((1, 0), (Bloop.Game.User.m_skinSelected, _selections));
        root.GetChild(1).GetComponent<SkinDisplay>().Select();
        Assert.Equal((2, 1), (Bloop.Game.User.m_skinSelected, _selections));
    }

    [Fact]
    public void ShakeLastsByEvent()
    {
        var camera = Example.Build().m_camera;
        NotificationSystem.Publish(new KillEvent());
        for (int i = 0; i < 20; i++)
        {
            if (i == 10)
                NotificationSystem.Publish(new DestroyLineEvent(0));
            camera.gameObject.SendMessage("Update");
            // Shake is expected for the 8 updates after KillEvent and the 3 after DestroyLineEvent
            // at i = 10.
            Assert.Equal(i < 8 || i is >= 10 and < 13, camera.transform.localPosition != Vector3.Zero);
        }
    }

    [Fact]
    public void EndLevelBurstsBlock()
    {
        var display = Example.Build().m_fx.GetComponent<SkinColorDisplay>();
        display.m_image = new GameObject("Burst").AddComponent<UnityEngine.UI.Image>();
        NotificationSystem.Publish(new EndLevelEvent());
        int updates = _countUpdates;
        NotificationSystem.Publish(new EndLevelEvent());
        // The first EndLevelEvent must tint the burst image yellow and update counts; a second
        // adds no updates.
        Assert.Equal((display.m_colors[1], true, updates), (display.m_image.color, updates > 0, _countUpdates));
    }

    [Fact]
    public void StartCreatesAndroidBridge()
    {
        Example.Build();
        Assert.Equal("AndroidCustomAPI", AndroidCustomAPI.instance.gameObject.name);
        Assert.False(AndroidBridge.isRewardLoaded("reward"));
    }
}

/*
 * Shows one skin cell: its sprite, a check mark when selected, and a black, effect-shaded look
 * when the skin is not owned. SetSkin must run before SetSelect, which reads the stored id. Select
 * records the id as the user's choice and publishes SelectSkinEvent, but only for owned skins.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SkinDisplay : MonoBehaviour
{
    private int _id;

    public Image m_image;
    public List<SkinColorDisplay> m_skinColorDisplay;
    public Image m_check;

    private bool _selected;

    public void SetSelect(bool p_selected)
    {
        _selected = p_selected;

        m_check.enabled = _selected;

        for (int i = 0; i < m_skinColorDisplay.Count; i++)
        {
            // Color displays get type 1 only when the skin is both owned and selected, otherwise
            // 0.
            m_skinColorDisplay[i].SetType(Bloop.Game.HasSkin(_id) && _selected ? 1 : 0);
        }

        if (!Bloop.Game.HasSkin(_id))
        {
            m_image.color = Color.black;
            m_image.material.SetFloat("_Effect",1f);
        }
        else
        {
            m_image.color = Color.white;
            m_image.material.SetFloat("_Effect", 0f);
        }
    }

    public void SetSkin(int p_id)
    {
        _id = p_id;
        // Id 3 loads sprite "skin_03", padded to two digits.
        m_image.sprite = Bloop.Game.Data.m_skinAtlas.GetSprite(string.Format("skin_{0:00}",_id));
        // The material is copied so that setting _Effect on this cell leaves other images sharing
        // it unchanged.
        m_image.material = Instantiate(m_image.material);
    }

    public void Select()
    {
        if (Bloop.Game.HasSkin(_id))
        {
            Bloop.Game.User.m_skinSelected = _id;
            NotificationSystem.Publish(new SelectSkinEvent());
        }
    }
}

public class SelectSkinEvent
{
}

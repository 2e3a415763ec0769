/*
 * Fills m_root with m_count skin cells. It reuses existing children in order and instantiates the
 * prefab only for missing ones. Each cell gets skin id i+1 and is marked selected if that id is
 * the user's selected skin.
 */
using UnityEngine;

public class Collection : MonoBehaviour
{
    public int m_count;
    public GameObject m_cell;
    public Transform m_root;

    public void Start()
    {
        RefreshCells();
    }

    private void RefreshCells()
    {
        for (int i = 0; i < m_count; i++)
        {
            Transform cell = null;

            if (i < m_root.childCount)
            {
                cell = m_root.GetChild(i);
            }
            else
            {
                cell = Instantiate(m_cell,m_root).transform;
            }

            // Skin ids start at 1, so index 0 shows skin 1.
            cell.GetComponent<SkinDisplay>().SetSkin(i+1);
            cell.GetComponent<SkinDisplay>().SetSelect(Bloop.Game.User.m_skinSelected == i+1);
        }
    }
}

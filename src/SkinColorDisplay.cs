/*
 * SetType tints the image with m_colors[p_type]; out-of-range types throw.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkinColorDisplay : MonoBehaviour
{
    public Image m_image;
    public Color[] m_colors;

    public void SetType(int p_type)
    {
        m_image.color = m_colors[p_type];
    }
}

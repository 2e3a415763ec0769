/*
 * Asset holding a skin id, creatable from the editor's asset menu.
 */
using System;
using UnityEngine;

[Serializable]
[CreateAssetMenu]
public class SkinSetting : ScriptableObject
{
    public int m_id;
}

/*
 * Removes its object with a typed visual effect, either on request or when an EndLevelEvent
 * notification arrives. It spawns m_fx at the same position and rotation and passes m_type to the
 * effect's SkinColorDisplay before destroying itself.
 */
using UnityEngine;

public class Destroyable : MonoBehaviour
{
    public GameObject m_fx;
    public int m_type;

    public void Start()
    {
        NotificationSystem.Subscribe(this);
    }

    public void HandleEvent(EndLevelEvent p_event)
    {
        TriggerDestroy();
    }

    public void SetType(int p_type)
    {
        m_type = p_type;
    }


    public void TriggerDestroy()
    {
        var particle = Instantiate(m_fx, transform.position, transform.rotation);

        particle.GetComponent<SkinColorDisplay>().SetType(m_type);

        Destroy(gameObject);
    }

    public void OnDestroy()
    {
        NotificationSystem.Unsubscribe(this);
        // Because this is published from OnDestroy, listeners hear about every removal, however
        // the object is destroyed.
        NotificationSystem.Publish(new DestroyableCountUpdateEvent());
    }
}

public class EndLevelEvent
{
}

public class DestroyableCountUpdateEvent
{
}

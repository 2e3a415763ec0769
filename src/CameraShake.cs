/*
 * Shakes this object's local position briefly when DestroyLineEvent or KillEvent notifications
 * arrive, then settles it back. Each event resets a countdown to a fixed length. While the
 * countdown is positive, Update jitters around the position captured in OnEnable. When it runs
 * out, Update snaps the object back. Subscription starts in Awake and ends in OnDestroy.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour
{
    private Transform _transform;
    private float _currentDuration;
    private Vector3 _originalPos;

    public float m_shakeAmount = 0.5f;
    public float m_decreaseFactor = 1.0f;

    private void Awake()
    {
        _transform = transform;
        NotificationSystem.Subscribe(this);
    }

    private void OnDestroy()
    {
        NotificationSystem.Unsubscribe(this);
    }

    private void OnEnable()
    {
        // The rest position is recaptured on every enable, so the shake returns to wherever the
        // object sat when last enabled.
        _originalPos = _transform.localPosition;
    }

    public void HandleEvent(DestroyLineEvent p_event)
    {
        // This overwrites the countdown rather than adding to it, so a line event during a kill
        // shake cuts it short to 0.05.
        _currentDuration = 0.05f;
    }

    public void HandleEvent(KillEvent p_event)
    {
        _currentDuration = 0.15f;
    }

    private void Update()
    {
        if (_currentDuration > 0)
        {
            _transform.localPosition = _originalPos + Random.insideUnitSphere * m_shakeAmount;
            // With m_decreaseFactor 1 a kill shakes for 0.15 seconds. At 2 it shakes for about
            // 0.075.
            _currentDuration -= Time.deltaTime*m_decreaseFactor;
        }
        else
        {
            // This clears any negative remainder left by the last subtraction.
            _currentDuration = 0f;
            _transform.localPosition = _originalPos;
        }
    }

}

public class DestroyLineEvent
{
    public int m_type;

    public DestroyLineEvent(int p_type)
    {
        m_type = p_type;
    }
}

public class KillEvent
{
}

/*
 * Routes events by reflection to each subscriber's public HandleEvent overload for the event's
 * type, skipping subscribers without one.
 */
using System.Collections.Generic;

public static class NotificationSystem
{
    private static List<object> _listeners = new();

    public static void Subscribe(object p_listener)
    {
        _listeners.Add(p_listener);
    }

    public static void Unsubscribe(object p_listener)
    {
        _listeners.Remove(p_listener);
    }

    public static void Publish(object p_event)
    {
        // Iterates a copy so handlers may subscribe or unsubscribe mid-publish.
        foreach (object listener in _listeners.ToArray())
            listener.GetType().GetMethod("HandleEvent", new[] { p_event.GetType() })?.Invoke(listener, new[] { p_event });
    }
}

using System;
using System.Collections.Generic;

/// <summary>
/// The game's event hub: a broadcast calls every listener added for that event.
/// </summary>
public static class Messenger
{
    private static readonly Dictionary<string, Action> listeners = new Dictionary<string, Action>();

    public static void AddListener(string eventType, Action handler)
    {
        listeners.TryGetValue(eventType, out Action added);
        listeners[eventType] = added + handler;
    }

    public static void Broadcast(string eventType)
    {
        if (listeners.TryGetValue(eventType, out Action handler))
        {
            handler();
        }
    }
}

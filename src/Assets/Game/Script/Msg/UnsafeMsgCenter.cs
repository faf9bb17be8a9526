/*
 * Routes messages by name through the single shared Instance. Register adds a handler to that
 * name's multicast delegate, Remove takes one back out, and RunListener passes the same data to
 * every handler of that name in the order they were added.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 按名字派发消息: 每个注册在该名字下的处理者都收到数据
/// </summary>
public class UnsafeMsgCenter
{
    public static readonly UnsafeMsgCenter Instance = new UnsafeMsgCenter();

    private Dictionary<string, Action<object>> listeners = new Dictionary<string, Action<object>>();

    public void Register(string name, Action<object> handler)
    {
        Action<object> handlers;
        listeners.TryGetValue(name, out handlers);
        // For a new name, TryGetValue leaves handlers null, and null + handler is just the
        // handler.
        listeners[name] = handlers + handler;
    }

    public void Remove(string name, Action<object> handler)
    {
        Action<object> handlers;
        if (listeners.TryGetValue(name, out handlers))
        {
            // Removing the last handler stores null under the name rather than dropping the key,
            // so RunListener must check for null.
            listeners[name] = handlers - handler;
        }
    }

    public void RunListener(string name, object data)
    {
        Action<object> handlers;
        if (listeners.TryGetValue(name, out handlers) && handlers != null)
        {
            handlers(data);
        }
    }
}

/*
 * Keeps one multicast delegate per EventID: RegisterListener appends a callback, and PostEvent
 * calls them all in order with sender and param, so posting an event that nobody registered does
 * nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DemoObserver {
	/// <summary>
	/// PostEvent calls every listener of that event.
	/// </summary>
	public static class EventDispatcher {
		static Dictionary<EventID, Action<object, object>> listeners = new Dictionary<EventID, Action<object, object>>();

		public static void RegisterListener(this MonoBehaviour listener, EventID eventID, Action<object, object> callback)
		{
			Action<object, object> all;
			listeners.TryGetValue(eventID, out all);
			// A missing key leaves all null, and null + callback is callback alone.
			listeners[eventID] = all + callback;
		}

		public static void PostEvent(this MonoBehaviour sender, EventID eventID, object param = null)
		{
			Action<object, object> all;
			if (listeners.TryGetValue(eventID, out all))
				all(sender, param);
		}
	}
}

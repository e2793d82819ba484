// Stand-in for Mono.Android's Java.Interop.EventHelper: how a binding's C# event adds and removes its
// handlers on one listener Implementor, set on the Java object while it has any.
using System;

namespace Java.Interop
{
	public static class EventHelper
	{
		/// <summary>Makes the Implementor and sets it as the listener on the first handler; then adds the handler to it.</summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = (TImplementor) implementor.Target) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>Removes the handler; when the Implementor has none left, unsets the listener and forgets it.</summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = (TImplementor) implementor.Target) == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}

using System;
using System.Collections.Generic;

namespace Mogre
{
	/// <summary>
	/// The base of the wrappers that keep a native pointer. Wrap gives back the same wrapper object
	/// for the same type and address each time.
	/// </summary>
	public abstract class NativeWrapper
	{
		static readonly Dictionary<(Type, IntPtr), NativeWrapper> wrappers = new Dictionary<(Type, IntPtr), NativeWrapper>();

		internal readonly IntPtr NativePtr;

		internal NativeWrapper(IntPtr nativePtr)
		{
			NativePtr = nativePtr;
		}
		internal static unsafe T Wrap<T>(void* nativePtr, Func<IntPtr, T> create) where T : NativeWrapper
		{
			if (nativePtr == null)
			{
				return null;
			}
			lock (wrappers)
			{
				(Type, IntPtr) key = (typeof(T), (IntPtr)nativePtr);
				if (!wrappers.TryGetValue(key, out NativeWrapper wrapper))
				{
					wrapper = create((IntPtr)nativePtr);
					wrappers.Add(key, wrapper);
				}
				return (T)wrapper;
			}
		}
	}
}

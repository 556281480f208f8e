/*
 * Drives each Module job once on zeroed NativeMemory blocks and prints one line per job showing
 * its visible effect. The jobs are destroy, release, assignment, wrapping, and the two kinds of
 * handle slot. Each block is either freed by the call under test or freed by hand after its last
 * read.
 */
using System;
using System.Runtime.InteropServices;

// Plays the part of the rest of the assembly: it makes native blocks and runs each job of Module once.
internal static unsafe class Program
{
	/// <summary>
	/// Zeroed so Start, ItemsEnd and CapacityEnd begin null; the destroy and copy steps in Module
	/// read those pointers before writing them.
	/// </summary>
	static T* New<T>() where T : unmanaged
	{
		return (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
	}
	static void Main()
	{
		NativeLayouts.Buffer* buffer = New<NativeLayouts.Buffer>();
		buffer->Items.Start = (byte*)NativeMemory.Alloc(4);
		// Flag 1u has bit zero set, and the tests reuse a block only after a flag with bit zero
		// clear, so buffer is not touched after this call.
		Console.WriteLine($"Destroy: returned the block: {Module.DestroyBuffer(buffer, 1u) == buffer}");

		NativeLayouts.BufferView* view = New<NativeLayouts.BufferView>();
		view->Block.Items.Start = (byte*)NativeMemory.Alloc(4);
		Module.ReleaseBufferView(view);
		// Release clears the container in place but leaves view itself allocated, which is why it
		// is still readable here and freed by hand next.
		Console.WriteLine($"Release: storage cleared: {view->Block.Items.Start == null}");
		NativeMemory.Free(view);

		NativeLayouts.BufferRange* a = New<NativeLayouts.BufferRange>();
		NativeLayouts.BufferRange* b = New<NativeLayouts.BufferRange>();
		b->Base.Items.Start = (byte*)NativeMemory.Alloc(3);
		// Three bytes with no spare capacity; only the count matters, and after assignment a holds
		// its own 3-byte block.
		b->Base.Items.ItemsEnd = b->Base.Items.CapacityEnd = b->Base.Items.Start + 3;
		Module.AssignBufferRange(a, b);
		Console.WriteLine($"Assign: a holds {a->Base.Items.ItemsEnd - a->Base.Items.Start} bytes of its own");
		// After the copy a and b own separate storage, so each container is destroyed on its own
		// before its block is freed.
		Module.DestroyNativeContainer(&a->Base.Items);
		Module.DestroyNativeContainer(&b->Base.Items);
		NativeMemory.Free(a);
		NativeMemory.Free(b);

		Ogre.Camera* camera = New<Ogre.Camera>();
		// Takes the address of the pointer variable, not the pointer; a second call for the same
		// camera gives back the same wrapper object.
		Mogre.Camera wrapper = Module.ToCamera(&camera);
		Console.WriteLine($"Wrap: the same wrapper again: {ReferenceEquals(wrapper, Module.ToCamera(&camera))}");
		NativeMemory.Free(camera);

		PluginHandle* slot = New<PluginHandle>();
		Mogre.Plugin plugin = new Mogre.Plugin();
		Module.SetPluginHandle(slot, plugin);
		Console.WriteLine($"Listener slot: gives the plugin back: {ReferenceEquals(plugin, Module.GetPlugin(slot))}");
		Module.FreePluginHandle(slot);

		GCHandle handle = GCHandle.Alloc(new LogReceiver());
		*(long*)slot = GCHandle.ToIntPtr(handle).ToInt64();
		Console.WriteLine($"Receiver slot: {Module.GetLogListener((LogListenerHandle*)slot)}");
		// The handle is freed only after the last read of the slot.
		handle.Free();
		NativeMemory.Free(slot);

		Ogre.Vector3 position = new Ogre.Vector3 { x = 1f, y = 2f, z = 3f };
		Mogre.Vector3 read = Module.ReadVector3(&position);
		Console.WriteLine($"Read: ({read.x}, {read.y}, {read.z})");
	}
	class LogReceiver : Mogre.ILogListener_Receiver
	{
	}
}

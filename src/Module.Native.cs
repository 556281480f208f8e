/*
 * Releases and copies the storage of native containers. Every destructor here forwards to
 * DestroyNativeContainer on its layout's Items, and every copy forwards to CopyNativeContainer, so
 * the pointer rules live in those two methods. After a destroy all three pointers are null. A
 * second destroy therefore frees nothing, and a destroyed container can be refilled or copied
 * into.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module
{
	/// <summary>
	/// Releases a block that NativeMemory allocated.
	/// </summary>
	internal static void delete(void* a)
	{
		NativeMemory.Free(a);
	}
	/// <summary>
	/// Frees Start, then nulls all three pointers; NativeMemory.Free does nothing for null, so an
	/// empty or already destroyed container can go through here again.
	/// </summary>
	internal static void DestroyNativeContainer(NativeLayouts.NativeContainerBase* a)
	{
		delete(a->Start);
		a->Start = null;
		a->ItemsEnd = null;
		a->CapacityEnd = null;
	}
	/// <summary>
	/// Assignment of a container: a releases its old storage and gets its own copy of b's items, so
	/// that a and b can each be released later.
	/// </summary>
	internal static void CopyNativeContainer(NativeLayouts.NativeContainerBase* a, NativeLayouts.NativeContainerBase* b)
	{
		// Self-assignment must return before the destroy below, or a would free the very bytes it
		// is about to copy.
		if (a == b)
		{
			return;
		}
		DestroyNativeContainer(a);
		// An empty or destroyed source leaves a with all three pointers null rather than a
		// zero-byte block.
		if (b->Start == null)
		{
			return;
		}
		// Only the items are copied, not spare capacity: with b holding 3 bytes in a 16-byte
		// capacity, a gets a 3-byte block and its CapacityEnd equals its ItemsEnd.
		nuint size = (nuint)(b->ItemsEnd - b->Start);
		a->Start = (byte*)NativeMemory.Alloc(size);
		NativeMemory.Copy(b->Start, a->Start, size);
		a->ItemsEnd = a->Start + size;
		a->CapacityEnd = a->ItemsEnd;
	}
	internal static void BufferDestructor(NativeLayouts.Buffer* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void RenderBufferDestructor(NativeLayouts.RenderBuffer* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void IndexBufferDestructor(NativeLayouts.IndexBuffer* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void NodeCacheDestructor(NativeLayouts.NodeCache* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void RenderQueueBufferDestructor(NativeLayouts.RenderQueueBuffer* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void OverlayGroupBaseDestructor(NativeLayouts.OverlayGroupBase* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void OverlayLayerBaseDestructor(NativeLayouts.OverlayLayerBase* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void DestructPageStateBlock(NativeLayouts.PageStateBlock* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void DestructParticleAffectorBlock(NativeLayouts.ParticleAffectorBlock* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void DestructParticleRenderBlock(NativeLayouts.ParticleRenderBlock* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void DestructParticleEmitterBlock(NativeLayouts.ParticleEmitterBlock* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void DestructSharedBufferBlock(NativeLayouts.SharedBufferBlock* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void DestructBufferViewBlock(NativeLayouts.BufferViewBlock* a)
	{
		DestroyNativeContainer(&a->Items);
	}
	internal static void CopyBufferRangeBase(NativeLayouts.BufferRangeBase* a, NativeLayouts.BufferRangeBase* b)
	{
		CopyNativeContainer(&a->Items, &b->Items);
	}
	internal static void CopyBufferSliceBase(NativeLayouts.BufferSliceBase* a, NativeLayouts.BufferSliceBase* b)
	{
		CopyNativeContainer(&a->Items, &b->Items);
	}
	internal static void CopyScriptEntry(NativeLayouts.ScriptEntry* a, NativeLayouts.ScriptEntry* b)
	{
		CopyNativeContainer(&a->Items, &b->Items);
	}
	internal static void CopyScriptEntryList(NativeLayouts.ScriptEntryList* a, NativeLayouts.ScriptEntryList* b)
	{
		CopyNativeContainer(&a->Items, &b->Items);
	}
	internal static void CopyPageRegionBase(NativeLayouts.PageRegionBase* a, NativeLayouts.PageRegionBase* b)
	{
		CopyNativeContainer(&a->Items, &b->Items);
	}
	internal static void CopyBillboardStateBase(NativeLayouts.BillboardStateBase* a, NativeLayouts.BillboardStateBase* b)
	{
		CopyNativeContainer(&a->Items, &b->Items);
	}
	internal static void CopyBillboardChainBase(NativeLayouts.BillboardChainBase* a, NativeLayouts.BillboardChainBase* b)
	{
		CopyNativeContainer(&a->Items, &b->Items);
	}
	internal static void CopyBillboardListBase(NativeLayouts.BillboardListBase* a, NativeLayouts.BillboardListBase* b)
	{
		CopyNativeContainer(&a->Items, &b->Items);
	}
}

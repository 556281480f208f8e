/*
 * Glue between native engine objects and their managed wrappers, kept as static helpers on one
 * partial class. Destroy methods run a native destructor routine and, when the low bit of their
 * flag is set, also free the storage. Release methods run only the destructor. Assign methods copy
 * through a base-layout routine and return the destination. To methods read a native pointer out
 * of a slot and turn it into its managed wrapper. The Set, Free, Get and Peek groups keep a
 * managed object reachable from native memory by storing a GCHandle as a 64-bit value in a slot,
 * so a slot needs Set before any Get or Peek and at most one Free afterwards.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Mogre;

#pragma warning disable 1591

internal unsafe partial class Module
{
	/// <summary>
	/// Destructs the buffer in place, then frees its storage only when bit 0 of b is set: b = 1 or
	/// 3 destructs and deletes, while b = 0 or 2 only destructs. The pointer returned is a itself,
	/// so after a delete it must not be dereferenced.
	/// </summary>
	internal static void* DestroyBuffer(NativeLayouts.Buffer* a, uint b)
	{
// Destruction comes first so the object is torn down while its memory is still valid; deleting
// first would leave the destructor working on freed storage.
BufferDestructor(a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	/// <summary>
	/// Only runs the block destructor on the view's memory and frees nothing, so the storage
	/// remains the caller's to reclaim. The pointer is reinterpreted as the block layout, which
	/// works only if the view begins with that block.
	/// </summary>
	internal static void ReleaseBufferView(NativeLayouts.BufferView* a)
	{
DestructBufferViewBlock((NativeLayouts.BufferViewBlock*)a);
	}
	/// <summary>
	/// Same in-place pattern as the view release, through the shared-buffer block destructor; no
	/// memory is returned.
	/// </summary>
	internal static void ReleaseSharedBuffer(NativeLayouts.SharedBuffer* a)
	{
DestructSharedBufferBlock((NativeLayouts.SharedBufferBlock*)a);
	}
	/// <summary>
	/// Reads the native pointer stored at value and hands it to the wrapper type's explicit
	/// conversion; value itself must point at readable memory, since it is dereferenced before any
	/// conversion runs.
	/// </summary>
	internal static Mogre.InstancedGeometry.InstancedObject ToInstancedObject(Ogre.InstancedGeometry.InstancedObject** value)
	{
		return (Mogre.InstancedGeometry.InstancedObject)(*value);
	}
	internal static Mogre.InstancedGeometry.BatchInstance ToBatchInstance(Ogre.InstancedGeometry.BatchInstance** value)
	{
		return (Mogre.InstancedGeometry.BatchInstance)(*value);
	}
	internal static Mogre.RenderOperation ToRenderOperation(Ogre.RenderOperation** value)
	{
		return (Mogre.RenderOperation)(*value);
	}
	/// <summary>
	/// Copies b into a through the base-layout copy routine, reinterpreting both pointers as that
	/// base, and returns a so the result can be used like an assignment expression.
	/// </summary>
	[SpecialName]
	internal static NativeLayouts.BufferRange* AssignBufferRange(NativeLayouts.BufferRange* a, NativeLayouts.BufferRange* b)
	{
CopyBufferRangeBase((NativeLayouts.BufferRangeBase*)a, (NativeLayouts.BufferRangeBase*)b);
		return a;
	}
	/// <summary>
	/// Same shape as the range assignment but through the slice base copy; a is the destination and
	/// also the return value, b is the source.
	/// </summary>
	[SpecialName]
	internal static NativeLayouts.BufferSlice* AssignBufferSlice(NativeLayouts.BufferSlice* a, NativeLayouts.BufferSlice* b)
	{
CopyBufferSliceBase((NativeLayouts.BufferSliceBase*)a, (NativeLayouts.BufferSliceBase*)b);
		return a;
	}
	/// <summary>
	/// The cast fails with InvalidCastException when the handle's target is not a log listener
	/// receiver.
	/// </summary>
	[SecuritySafeCritical]
	internal static Mogre.ILogListener_Receiver GetLogListener(LogListenerHandle* a)
	{
		// The handle is read as a 64-bit value even in a 32-bit process, so the slot always spans
		// 8 bytes. Converting a zero slot to a GCHandle throws InvalidOperationException.
		return (ILogListener_Receiver)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// Only bit 0 of b is tested, so any odd b, for example 5, also deletes the render buffer after
	/// its destructor.
	/// </summary>
	internal static void* DestroyRenderBuffer(NativeLayouts.RenderBuffer* a, uint b)
	{
RenderBufferDestructor(a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static Mogre.ManualObject.ManualObjectSection ToManualObjectSection(Ogre.ManualObject.ManualObjectSection** value)
	{
		return (Mogre.ManualObject.ManualObjectSection)(*value);
	}
	internal static Mogre.Technique ToTechnique(Ogre.Technique** value)
	{
		return (Mogre.Technique)(*value);
	}
	/// <summary>
	/// Allocates a normal GCHandle for t, which keeps t alive until the handle is freed, and stores
	/// the handle as a 64-bit integer in the slot a points to. The slot is written without being
	/// read first, so a handle already stored there must be freed beforehand or it stays allocated
	/// with its target. Returns a so the call can be used as an expression.
	/// </summary>
	internal static MaterialListenerHandle* SetMaterialListenerHandle(MaterialListenerHandle* a, Mogre.MaterialManager.Listener t)
	{
*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return a;
	}
	/// <summary>
	/// Frees the stored handle and then zeroes the slot. The zero turns a second Free, or a Get
	/// after Free, into an InvalidOperationException from the zero-to-GCHandle conversion instead
	/// of using a handle value that may since have been reused.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeMaterialListenerHandle(MaterialListenerHandle* a)
	{
IntPtr ptr = new IntPtr(*(long*)a);
GCHandle gCHandle = (GCHandle)ptr;
gCHandle.Free();
*(long*)a = 0L;
	}
	/// <summary>
	/// Rebuilds the GCHandle from the 64-bit slot value and casts its target; a target of another
	/// type gives InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static Mogre.MaterialManager.Listener GetMaterialListener(MaterialListenerHandle* a)
	{
		return (Mogre.MaterialManager.Listener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// Has the same body as Get, so both return the same object and neither changes the slot or the
	/// handle.
	/// </summary>
	[SecuritySafeCritical]
	internal static Mogre.MaterialManager.Listener PeekMaterialListener(MaterialListenerHandle* a)
	{
		return (Mogre.MaterialManager.Listener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// With b = 0 the index buffer's memory remains allocated after its destructor has run; the
	/// caller then owns that storage.
	/// </summary>
	internal static void* DestroyIndexBuffer(NativeLayouts.IndexBuffer* a, uint b)
	{
IndexBufferDestructor(a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	/// <summary>
	/// Storage goes back through FreeSubMeshMemory rather than delete, so the release path differs
	/// from the buffer forms; whether it happens still depends only on bit 0 of b.
	/// </summary>
	internal static void* DestroySubMesh(Ogre.SubMesh* a, uint b)
	{
SubMeshDestructor(a);
if((b & 1u) != 0u)
{
FreeSubMeshMemory(a);
}
		return a;
	}
	/// <summary>
	/// Vertex buffer and vertex data both go through the shared container destructor by casting to
	/// its base layout; neither frees memory.
	/// </summary>
	internal static void ReleaseVertexBuffer(NativeLayouts.VertexBuffer* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseVertexData(NativeLayouts.VertexData* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// Unlike the To methods that take a pointer to a pointer, this one receives the native
	/// object's address directly and builds a new wrapper on each call, so two calls yield two
	/// distinct wrapper objects.
	/// </summary>
	internal static Mogre.MeshLodUsage ToMeshLodUsage(Ogre.MeshLodUsage* value)
	{
		return new Mogre.MeshLodUsage(value);
	}
	/// <summary>
	/// Copies the 64-bit value out of native memory; PassUlong below returns its argument
	/// unchanged.
	/// </summary>
	internal static ulong ReadUlong(ulong* value)
	{
		return *value;
	}
	internal static ulong PassUlong(ulong value)
	{
		return value;
	}
	internal static Mogre.SubMesh ToSubMesh(Ogre.SubMesh** value)
	{
		return (Mogre.SubMesh)(*value);
	}
	internal static Mogre.Pose ToPose(Ogre.Pose** value)
	{
		return (Mogre.Pose)(*value);
	}
	/// <summary>
	/// Like the sub-mesh form, storage is returned through its own free routine, and only when bit
	/// 0 of b is set.
	/// </summary>
	internal static void* DestroyPatchSurface(Ogre.PatchSurface* a, uint b)
	{
PatchSurfaceDestructor(a);
if((b & 1u) != 0u)
{
FreePatchSurfaceMemory(a);
}
		return a;
	}
	/// <summary>
	/// Resource handle and resource reference are both destroyed as the resource base; each cast
	/// relies on the type beginning with that base layout. Memory is not freed.
	/// </summary>
	internal static void ReleaseResourceHandle(NativeLayouts.ResourceHandle* a)
	{
ResourceBaseDestructor((Ogre.ResourceBase*)a);
	}
	internal static void ReleaseResourceRef(NativeLayouts.ResourceRef* a)
	{
ResourceBaseDestructor((Ogre.ResourceBase*)a);
	}
	/// <summary>
	/// Returns null instead of a wrapper when IsResourceNull reports the native resource as empty,
	/// so callers see a missing resource as null; otherwise a new ResourcePtr wraps value on each
	/// call.
	/// </summary>
	internal static Mogre.ResourcePtr ToResourcePtr(Ogre.ResourceBase* value)
	{
		Mogre.ResourcePtr result;
		if (IsResourceNull(value))
		{
			result = null;
		}
		else
		{
			result = new Mogre.ResourcePtr(value);
		}
		return result;
	}
	/// <summary>
	/// Same slot protocol as the material listener: Set once, read with Get or Peek, then Free once
	/// to release the handle and zero the slot.
	/// </summary>
	internal static MeshSerializerListenerHandle* SetMeshSerializerListenerHandle(MeshSerializerListenerHandle* a, Mogre.MeshSerializerListener t)
	{
*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return a;
	}
	/// <summary>
	/// Until this runs, the GCHandle keeps the serializer listener from being collected, even if no
	/// managed code still refers to it.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeMeshSerializerListenerHandle(MeshSerializerListenerHandle* a)
	{
IntPtr ptr = new IntPtr(*(long*)a);
GCHandle gCHandle = (GCHandle)ptr;
gCHandle.Free();
*(long*)a = 0L;
	}
	[SecuritySafeCritical]
	internal static Mogre.MeshSerializerListener GetMeshSerializerListener(MeshSerializerListenerHandle* a)
	{
		return (Mogre.MeshSerializerListener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	[SecuritySafeCritical]
	internal static Mogre.MeshSerializerListener PeekMeshSerializerListener(MeshSerializerListenerHandle* a)
	{
		return (Mogre.MeshSerializerListener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// The slot holds the handle widened to 64 bits by ToInt64, and each reader here narrows it
	/// back through new IntPtr(long), so the slot width does not change with process bitness.
	/// </summary>
	internal static MovableObjectListenerHandle* SetMovableObjectListenerHandle(MovableObjectListenerHandle* a, Mogre.MovableObject.Listener t)
	{
*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return a;
	}
	/// <summary>
	/// Ends the handle's life for a slot that was Set and not yet freed; afterwards the listener is
	/// reachable only through managed references.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeMovableObjectListenerHandle(MovableObjectListenerHandle* a)
	{
IntPtr ptr = new IntPtr(*(long*)a);
GCHandle gCHandle = (GCHandle)ptr;
gCHandle.Free();
*(long*)a = 0L;
	}
	[SecuritySafeCritical]
	internal static Mogre.MovableObject.Listener GetMovableObjectListener(MovableObjectListenerHandle* a)
	{
		return (Mogre.MovableObject.Listener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	[SecuritySafeCritical]
	internal static Mogre.MovableObject.Listener PeekMovableObjectListener(MovableObjectListenerHandle* a)
	{
		return (Mogre.MovableObject.Listener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// Bone track state and its list share the container destructor and differ only in the pointer
	/// type accepted.
	/// </summary>
	internal static void ReleaseBoneTrackState(NativeLayouts.BoneTrackState* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseBoneTrackStateList(NativeLayouts.BoneTrackStateList* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// Each call allocates a fresh handle, so storing the same listener in two slots gives two
	/// independent handles, each needing its own Free.
	/// </summary>
	internal static NodeListenerHandle* SetNodeListenerHandle(NodeListenerHandle* a, Mogre.Node.Listener t)
	{
*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return a;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeNodeListenerHandle(NodeListenerHandle* a)
	{
IntPtr ptr = new IntPtr(*(long*)a);
GCHandle gCHandle = (GCHandle)ptr;
gCHandle.Free();
*(long*)a = 0L;
	}
	[SecuritySafeCritical]
	internal static Mogre.Node.Listener GetNodeListener(NodeListenerHandle* a)
	{
		return (Mogre.Node.Listener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	[SecuritySafeCritical]
	internal static Mogre.Node.Listener PeekNodeListener(NodeListenerHandle* a)
	{
		return (Mogre.Node.Listener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	internal static Mogre.Node ToNode(Ogre.Node** value)
	{
		return (Mogre.Node)(*value);
	}
	/// <summary>
	/// Same destroy rule for the node cache: its own destructor first, then delete only for an odd
	/// b.
	/// </summary>
	internal static void* DestroyNodeCache(NativeLayouts.NodeCache* a, uint b)
	{
NodeCacheDestructor(a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static Mogre.OverlayContainer ToOverlayContainer(Ogre.OverlayContainer** value)
	{
		return (Mogre.OverlayContainer)(*value);
	}
	/// <summary>
	/// The four overlay element states share one container destructor; which one runs does not
	/// depend on the concrete state type.
	/// </summary>
	internal static void ReleaseOverlayPanelState(NativeLayouts.OverlayPanelState* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseOverlayTextState(NativeLayouts.OverlayTextState* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseOverlayBorderState(NativeLayouts.OverlayBorderState* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseOverlayImageState(NativeLayouts.OverlayImageState* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static Mogre.OverlayElement ToOverlayElement(Ogre.OverlayElement** value)
	{
		return (Mogre.OverlayElement)(*value);
	}
	internal static void ReleaseTextureRecord(NativeLayouts.TextureRecord* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseTextureSlot(NativeLayouts.TextureSlot* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// Destructs through the overlay group base destructor, which the Release form below also uses,
	/// then deletes a when bit 0 of b is set; b = 1 ends with the whole group state freed.
	/// </summary>
	internal static void* DestroyOverlayGroupState(NativeLayouts.OverlayGroupState* a, uint b)
	{
OverlayGroupBaseDestructor((NativeLayouts.OverlayGroupBase*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void* DestroyOverlayLayerState(NativeLayouts.OverlayLayerState* a, uint b)
	{
OverlayLayerBaseDestructor((NativeLayouts.OverlayLayerBase*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	/// <summary>
	/// In-place counterpart of the group destroy: same base destructor and no delete, so the memory
	/// is left for its owner to reclaim.
	/// </summary>
	internal static void ReleaseOverlayGroupState(NativeLayouts.OverlayGroupState* a)
	{
OverlayGroupBaseDestructor((NativeLayouts.OverlayGroupBase*)a);
	}
	internal static void ReleaseOverlayLayerState(NativeLayouts.OverlayLayerState* a)
	{
OverlayLayerBaseDestructor((NativeLayouts.OverlayLayerBase*)a);
	}
	internal static void ReleaseOverlayFrame(NativeLayouts.OverlayFrame* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseOverlayFrameList(NativeLayouts.OverlayFrameList* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseOverlayPanel(NativeLayouts.OverlayPanel* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseOverlayCanvas(NativeLayouts.OverlayCanvas* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static Mogre.Overlay ToOverlay(Ogre.Overlay** value)
	{
		return (Mogre.Overlay)(*value);
	}
	internal static Mogre.OverlayElementFactory ToOverlayElementFactory(Ogre.OverlayElementFactory** value)
	{
		return (Mogre.OverlayElementFactory)(*value);
	}
	/// <summary>
	/// Records and blocks are torn down by the generic container destructor rather than a
	/// type-specific one, then deleted when bit 0 of b is set.
	/// </summary>
	internal static void* DestroyScriptRecord(NativeLayouts.ScriptRecord* a, uint b)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void* DestroyScriptBlock(NativeLayouts.ScriptBlock* a, uint b)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void ReleaseScriptRecord(NativeLayouts.ScriptRecord* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseScriptBlock(NativeLayouts.ScriptBlock* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseScriptEntry(NativeLayouts.ScriptEntry* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseScriptEntryList(NativeLayouts.ScriptEntryList* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// Record assignment copies as an entry and block assignment as an entry list, so for copying a
	/// record is treated as an entry and a block as an entry list.
	/// </summary>
	[SpecialName]
	internal static NativeLayouts.ScriptRecord* AssignScriptRecord(NativeLayouts.ScriptRecord* a, NativeLayouts.ScriptRecord* b)
	{
CopyScriptEntry((NativeLayouts.ScriptEntry*)a, (NativeLayouts.ScriptEntry*)b);
		return a;
	}
	[SpecialName]
	internal static NativeLayouts.ScriptBlock* AssignScriptBlock(NativeLayouts.ScriptBlock* a, NativeLayouts.ScriptBlock* b)
	{
CopyScriptEntryList((NativeLayouts.ScriptEntryList*)a, (NativeLayouts.ScriptEntryList*)b);
		return a;
	}
	internal static Mogre.PageContentCollection ToPageContentCollection(Ogre.PageContentCollection** value)
	{
		return (Mogre.PageContentCollection)(*value);
	}
	/// <summary>
	/// The page state is destructed as its page state block; with b = 3 the low bit is set, so the
	/// state is deleted as well.
	/// </summary>
	internal static void* DestroyPageState(NativeLayouts.PageState* a, uint b)
	{
DestructPageStateBlock((NativeLayouts.PageStateBlock*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void ReleasePageState(NativeLayouts.PageState* a)
	{
DestructPageStateBlock((NativeLayouts.PageStateBlock*)a);
	}
	internal static void ReleasePageEntry(NativeLayouts.PageEntry* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageEntryList(NativeLayouts.PageEntryList* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static Mogre.PagedWorldSection ToPagedWorldSection(Ogre.PagedWorldSection** value)
	{
		return (Mogre.PagedWorldSection)(*value);
	}
	internal static void* DestroyPageRegion(NativeLayouts.PageRegion* a, uint b)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void ReleasePageRegion(NativeLayouts.PageRegion* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageRegionBase(NativeLayouts.PageRegionBase* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// Copies the region through its base layout and returns the destination, matching the other
	/// Assign methods.
	/// </summary>
	[SpecialName]
	internal static NativeLayouts.PageRegion* AssignPageRegion(NativeLayouts.PageRegion* a, NativeLayouts.PageRegion* b)
	{
CopyPageRegionBase((NativeLayouts.PageRegionBase*)a, (NativeLayouts.PageRegionBase*)b);
		return a;
	}
	internal static Mogre.Page ToPage(Ogre.Page** value)
	{
		return (Mogre.Page)(*value);
	}
	/// <summary>
	/// These page-related releases differ only in the pointer type they accept; each reinterprets
	/// it as the container base and runs the shared destructor without freeing.
	/// </summary>
	internal static void ReleasePageCursor(NativeLayouts.PageCursor* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageLink(NativeLayouts.PageLink* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageMarker(NativeLayouts.PageMarker* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageBounds(NativeLayouts.PageBounds* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageLoader(NativeLayouts.PageLoader* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageTimer(NativeLayouts.PageTimer* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageQueue(NativeLayouts.PageQueue* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageStream(NativeLayouts.PageStream* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageHeader(NativeLayouts.PageHeader* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleasePageFooter(NativeLayouts.PageFooter* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static Mogre.PagedWorld ToPagedWorld(Ogre.PagedWorld** value)
	{
		return (Mogre.PagedWorld)(*value);
	}
	internal static Mogre.PageStrategy ToPageStrategy(Ogre.PageStrategy** value)
	{
		return (Mogre.PageStrategy)(*value);
	}
	internal static Mogre.PageContentCollectionFactory ToPageContentCollectionFactory(Ogre.PageContentCollectionFactory** value)
	{
		return (Mogre.PageContentCollectionFactory)(*value);
	}
	internal static Mogre.PageContentFactory ToPageContentFactory(Ogre.PageContentFactory** value)
	{
		return (Mogre.PageContentFactory)(*value);
	}
	internal static Mogre.PagedWorldSectionFactory ToPagedWorldSectionFactory(Ogre.PagedWorldSectionFactory** value)
	{
		return (Mogre.PagedWorldSectionFactory)(*value);
	}
	internal static Mogre.Camera ToCamera(Ogre.Camera** value)
	{
		return (Mogre.Camera)(*value);
	}
	internal static void ReleaseCameraState(NativeLayouts.CameraState* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseCameraTarget(NativeLayouts.CameraTarget* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseCameraOrbit(NativeLayouts.CameraOrbit* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseCameraZoom(NativeLayouts.CameraZoom* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseCameraPivot(NativeLayouts.CameraPivot* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// Particles return their memory through FreeParticleMemory instead of delete, and only when
	/// bit 0 of b is set.
	/// </summary>
	internal static void* DestroyParticle(Ogre.Particle* a, uint b)
	{
ParticleDestructor(a);
if((b & 1u) != 0u)
{
FreeParticleMemory(a);
}
		return a;
	}
	/// <summary>
	/// The emitter, affector and render states each use their own block destructor. The matching
	/// Release forms must use the same ones.
	/// </summary>
	internal static void* DestroyParticleEmitterState(NativeLayouts.ParticleEmitterState* a, uint b)
	{
DestructParticleEmitterBlock((NativeLayouts.ParticleEmitterBlock*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void* DestroyParticleAffectorState(NativeLayouts.ParticleAffectorState* a, uint b)
	{
DestructParticleAffectorBlock((NativeLayouts.ParticleAffectorBlock*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void* DestroyParticleRenderState(NativeLayouts.ParticleRenderState* a, uint b)
	{
DestructParticleRenderBlock((NativeLayouts.ParticleRenderBlock*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	/// <summary>
	/// In-place teardown of the emitter state; no storage is returned, unlike the Destroy form with
	/// an odd flag.
	/// </summary>
	internal static void ReleaseParticleEmitterState(NativeLayouts.ParticleEmitterState* a)
	{
DestructParticleEmitterBlock((NativeLayouts.ParticleEmitterBlock*)a);
	}
	internal static void ReleaseParticleAffectorState(NativeLayouts.ParticleAffectorState* a)
	{
DestructParticleAffectorBlock((NativeLayouts.ParticleAffectorBlock*)a);
	}
	internal static void ReleaseParticleRenderState(NativeLayouts.ParticleRenderState* a)
	{
DestructParticleRenderBlock((NativeLayouts.ParticleRenderBlock*)a);
	}
	internal static void ReleaseParticleSlot(NativeLayouts.ParticleSlot* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseParticleTrack(NativeLayouts.ParticleTrack* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseParticleQueue(NativeLayouts.ParticleQueue* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseParticleGroup(NativeLayouts.ParticleGroup* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseParticleBatch(NativeLayouts.ParticleBatch* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseParticleChunk(NativeLayouts.ParticleChunk* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static Mogre.ParticleSystem ToParticleSystem(Ogre.ParticleSystem** value)
	{
		return (Mogre.ParticleSystem)(*value);
	}
	internal static Mogre.ParticleAffectorFactory ToParticleAffectorFactory(Ogre.ParticleAffectorFactory** value)
	{
		return (Mogre.ParticleAffectorFactory)(*value);
	}
	internal static Mogre.ParticleEmitterFactory ToParticleEmitterFactory(Ogre.ParticleEmitterFactory** value)
	{
		return (Mogre.ParticleEmitterFactory)(*value);
	}
	/// <summary>
	/// Billboard state, chain and list destroy through the container destructor, then delete for an
	/// odd b.
	/// </summary>
	internal static void* DestroyBillboardState(NativeLayouts.BillboardState* a, uint b)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void* DestroyBillboardChain(NativeLayouts.BillboardChain* a, uint b)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void* DestroyBillboardList(NativeLayouts.BillboardList* a, uint b)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static void ReleaseBillboardState(NativeLayouts.BillboardState* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseBillboardChain(NativeLayouts.BillboardChain* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseBillboardList(NativeLayouts.BillboardList* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// The base forms take the base layout that the Assign methods below copy through, and release
	/// it with the same container destructor as the derived forms.
	/// </summary>
	internal static void ReleaseBillboardStateBase(NativeLayouts.BillboardStateBase* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseBillboardChainBase(NativeLayouts.BillboardChainBase* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseBillboardListBase(NativeLayouts.BillboardListBase* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// Copies the billboard state through its base layout and returns a so the call can be chained.
	/// </summary>
	[SpecialName]
	internal static NativeLayouts.BillboardState* AssignBillboardState(NativeLayouts.BillboardState* a, NativeLayouts.BillboardState* b)
	{
CopyBillboardStateBase((NativeLayouts.BillboardStateBase*)a, (NativeLayouts.BillboardStateBase*)b);
		return a;
	}
	[SpecialName]
	internal static NativeLayouts.BillboardChain* AssignBillboardChain(NativeLayouts.BillboardChain* a, NativeLayouts.BillboardChain* b)
	{
CopyBillboardChainBase((NativeLayouts.BillboardChainBase*)a, (NativeLayouts.BillboardChainBase*)b);
		return a;
	}
	[SpecialName]
	internal static NativeLayouts.BillboardList* AssignBillboardList(NativeLayouts.BillboardList* a, NativeLayouts.BillboardList* b)
	{
CopyBillboardListBase((NativeLayouts.BillboardListBase*)a, (NativeLayouts.BillboardListBase*)b);
		return a;
	}
	internal static Mogre.Pass ToPass(Ogre.Pass** value)
	{
		return (Mogre.Pass)(*value);
	}
	internal static Mogre.TextureUnitState ToTextureUnitState(Ogre.TextureUnitState** value)
	{
		return (Mogre.TextureUnitState)(*value);
	}
	/// <summary>
	/// Reads the native illumination pass pointer from the slot and converts it to the managed
	/// pointer wrapper; ToNativeIlluminationPass below converts in the opposite direction.
	/// </summary>
	internal static Mogre.IlluminationPass_NativePtr ToIlluminationPassPointer(Ogre.IlluminationPass** value)
	{
		return (Mogre.IlluminationPass_NativePtr)(*value);
	}
	internal static Ogre.IlluminationPass* ToNativeIlluminationPass(Mogre.IlluminationPass_NativePtr value)
	{
		return (Ogre.IlluminationPass*)value;
	}
	/// <summary>
	/// Reads four bytes at value as an int and casts that number to the managed enum, so the native
	/// enum storage must be 32 bits wide; numbers without a named member pass through unchanged,
	/// because enum casts do not validate.
	/// </summary>
	internal static Mogre.PixelFormat ReadPixelFormat(Ogre.PixelFormat* value)
	{
		return (Mogre.PixelFormat)(*(int*)value);
	}
	/// <summary>
	/// Keeps the numeric value as is: a managed value of 5 becomes native value 5, whatever name it
	/// has on either side.
	/// </summary>
	internal static Ogre.PixelFormat ToNativePixelFormat(Mogre.PixelFormat value)
	{
		return (Ogre.PixelFormat)value;
	}
	/// <summary>
	/// Takes the volume's own address, not a slot, and applies the wrapper's explicit conversion to
	/// it directly.
	/// </summary>
	internal static Mogre.PlaneBoundedVolume ToPlaneBoundedVolume(Ogre.PlaneBoundedVolume* value)
	{
		return (Mogre.PlaneBoundedVolume)value;
	}
	internal static void* DestroyPlaneBoundedVolume(Ogre.PlaneBoundedVolume* a, uint b)
	{
PlaneBoundedVolumeDestructor(a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	/// <summary>
	/// A normal GCHandle keeps the plugin alive but does not pin it, so the collector may move the
	/// object; native code must go through the handle, not a raw object address.
	/// </summary>
	internal static PluginHandle* SetPluginHandle(PluginHandle* a, Mogre.Plugin t)
	{
*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return a;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreePluginHandle(PluginHandle* a)
	{
IntPtr ptr = new IntPtr(*(long*)a);
GCHandle gCHandle = (GCHandle)ptr;
gCHandle.Free();
*(long*)a = 0L;
	}
	[SecuritySafeCritical]
	internal static Mogre.Plugin GetPlugin(PluginHandle* a)
	{
		return (Mogre.Plugin)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	[SecuritySafeCritical]
	internal static Mogre.Plugin PeekPlugin(PluginHandle* a)
	{
		return (Mogre.Plugin)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// Reinterprets the native vector's memory as the managed struct and returns a copy, which
	/// relies on both types having the same field layout and size; later changes to the native
	/// vector do not affect the returned value.
	/// </summary>
	internal static Mogre.Vector3 ReadVector3(Ogre.Vector3* value)
	{
		return *(Mogre.Vector3*)value;
	}
	internal static Mogre.IndexData ToIndexData(Ogre.IndexData** value)
	{
		return (Mogre.IndexData)(*value);
	}
	/// <summary>
	/// Same slot protocol as the other handle groups, applied to a renderable.
	/// </summary>
	internal static RenderableHandle* SetRenderableHandle(RenderableHandle* a, Mogre.Renderable t)
	{
*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return a;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeRenderableHandle(RenderableHandle* a)
	{
IntPtr ptr = new IntPtr(*(long*)a);
GCHandle gCHandle = (GCHandle)ptr;
gCHandle.Free();
*(long*)a = 0L;
	}
	[SecuritySafeCritical]
	internal static Mogre.Renderable GetRenderable(RenderableHandle* a)
	{
		return (Mogre.Renderable)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	[SecuritySafeCritical]
	internal static Mogre.Renderable PeekRenderable(RenderableHandle* a)
	{
		return (Mogre.Renderable)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// The stored handle keeps the render queue listener alive until FreeRenderableListenerHandle
	/// releases it and zeroes the slot.
	/// </summary>
	internal static RenderableListenerHandle* SetRenderableListenerHandle(RenderableListenerHandle* a, Mogre.RenderQueue.RenderableListener t)
	{
*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return a;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeRenderableListenerHandle(RenderableListenerHandle* a)
	{
IntPtr ptr = new IntPtr(*(long*)a);
GCHandle gCHandle = (GCHandle)ptr;
gCHandle.Free();
*(long*)a = 0L;
	}
	[SecuritySafeCritical]
	internal static Mogre.RenderQueue.RenderableListener GetRenderableListener(RenderableListenerHandle* a)
	{
		return (Mogre.RenderQueue.RenderableListener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	[SecuritySafeCritical]
	internal static Mogre.RenderQueue.RenderableListener PeekRenderableListener(RenderableListenerHandle* a)
	{
		return (Mogre.RenderQueue.RenderableListener)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// Reads one byte from native memory; PassByte below returns its argument unchanged.
	/// </summary>
	internal static byte ReadByte(byte* value)
	{
		return *value;
	}
	internal static Mogre.RenderQueueGroup ToRenderQueueGroup(Ogre.RenderQueueGroup** value)
	{
		return (Mogre.RenderQueueGroup)(*value);
	}
	internal static byte PassByte(byte value)
	{
		return value;
	}
	/// <summary>
	/// Render queue buffer destroy: destructor first, then delete only when bit 0 of b is set.
	/// </summary>
	internal static void* DestroyRenderQueueBuffer(NativeLayouts.RenderQueueBuffer* a, uint b)
	{
RenderQueueBufferDestructor(a);
if((b & 1u) != 0u)
{
delete(a);
}
		return a;
	}
	internal static Mogre.RenderQueueInvocation ToRenderQueueInvocation(Ogre.RenderQueueInvocation** value)
	{
		return (Mogre.RenderQueueInvocation)(*value);
	}
	/// <summary>
	/// Decodes the slot the same way as the other getters and casts the target to the render queue
	/// listener receiver; a zero slot throws InvalidOperationException before the cast is reached.
	/// </summary>
	[SecuritySafeCritical]
	internal static Mogre.IRenderQueueListener_Receiver GetRenderQueueListener(RenderQueueListenerHandle* a)
	{
		return (IRenderQueueListener_Receiver)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// Allocates a handle for the visitor and writes it as a 64-bit value into the slot; the
	/// matching Free must run once to release it.
	/// </summary>
	internal static QueuedVisitorHandle* SetQueuedVisitorHandle(QueuedVisitorHandle* a, Mogre.QueuedRenderableVisitor t)
	{
*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return a;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeQueuedVisitorHandle(QueuedVisitorHandle* a)
	{
IntPtr ptr = new IntPtr(*(long*)a);
GCHandle gCHandle = (GCHandle)ptr;
gCHandle.Free();
*(long*)a = 0L;
	}
	[SecuritySafeCritical]
	internal static Mogre.QueuedRenderableVisitor GetQueuedVisitor(QueuedVisitorHandle* a)
	{
		return (Mogre.QueuedRenderableVisitor)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	[SecuritySafeCritical]
	internal static Mogre.QueuedRenderableVisitor PeekQueuedVisitor(QueuedVisitorHandle* a)
	{
		return (Mogre.QueuedRenderableVisitor)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	internal static Mogre.RenderPriorityGroup ToRenderPriorityGroup(Ogre.RenderPriorityGroup** value)
	{
		return (Mogre.RenderPriorityGroup)(*value);
	}
	/// <summary>
	/// Both render state forms share the container destructor and free nothing.
	/// </summary>
	internal static void ReleaseRenderStateA(NativeLayouts.RenderStateA* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	internal static void ReleaseRenderStateB(NativeLayouts.RenderStateB* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// Returns the render system listener receiver held by the handle in the slot; a wrong target
	/// type raises InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static Mogre.IRenderSystem_Listener_Receiver GetRenderSystemListener(RenderSystemListenerHandle* a)
	{
		return (IRenderSystem_Listener_Receiver)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	internal static Mogre.RenderTarget ToRenderTarget(Ogre.RenderTarget** value)
	{
		return (Mogre.RenderTarget)(*value);
	}
	internal static void ReleaseRenderTargetState(NativeLayouts.RenderTargetState* a)
	{
DestroyNativeContainer((NativeLayouts.NativeContainerBase*)a);
	}
	/// <summary>
	/// Decodes the slot and casts the handle's target to the render target listener receiver.
	/// </summary>
	[SecuritySafeCritical]
	internal static Mogre.IRenderTargetListener_Receiver GetRenderTargetListener(RenderTargetListenerHandle* a)
	{
		return (IRenderTargetListener_Receiver)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	internal static Mogre.RenderTexture ToRenderTexture(Ogre.RenderTexture** value)
	{
		return (Mogre.RenderTexture)(*value);
	}
	/// <summary>
	/// Decodes the slot and casts the handle's target to the resource listener receiver.
	/// </summary>
	[SecuritySafeCritical]
	internal static Mogre.IResource_Listener_Receiver GetResourceListener(ResourceListenerHandle* a)
	{
		return (IResource_Listener_Receiver)GCHandle.FromIntPtr(new IntPtr(*(long*)a)).Target;
	}
	/// <summary>
	/// Stores the loader's handle in a GcHandleSlot using the same 64-bit encoding as the other Set
	/// methods, so a reader can rebuild it with GCHandle.FromIntPtr(new IntPtr(long)) as the
	/// getters above do.
	/// </summary>
	internal static GcHandleSlot* SetManualResourceLoaderHandle(GcHandleSlot* a, Mogre.ManualResourceLoader t)
	{
*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return a;
	}
}

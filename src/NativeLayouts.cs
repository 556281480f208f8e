/*
 * Declares the plain memory layouts that Module reaches through pointers. Most of them lead to a
 * NativeContainerBase in one or two steps through their first field: Items directly, or
 * Block.Items, or Base.Items. Module therefore finds their storage by taking that field's address.
 * ResourceHandle and ResourceRef hold the engine's ResourceBase instead.
 */
using System.Runtime.InteropServices;

// Plain native layouts. Each begins with the layout that Module casts it to, so the casts share a prefix.
namespace NativeLayouts
{
	/// <summary>
	/// The storage that a native container owns: its start, the end of its items and the end of its
	/// capacity.
	/// </summary>
	internal unsafe struct NativeContainerBase
	{
		/// <summary>
		/// Null when the container owns nothing; DestroyNativeContainer frees this pointer and
		/// CopyNativeContainer allocates a new one of the item size.
		/// </summary>
		internal byte* Start;
		/// <summary>
		/// One past the last item; ItemsEnd minus Start is the byte count a copy allocates and
		/// copies.
		/// </summary>
		internal byte* ItemsEnd;
		/// <summary>
		/// One past the reserved space; a copy sets it equal to ItemsEnd, so copied storage has no
		/// spare room.
		/// </summary>
		internal byte* CapacityEnd;
	}
	/// <summary>
	/// The three pointers take 24 bytes in a 64-bit process, so Size = 40 leaves 16 bytes after
	/// Items that no code here reads or writes; the same holds for each 40-byte block below.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct PageStateBlock
	{
		internal NativeContainerBase Items;
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct ParticleAffectorBlock
	{
		internal NativeContainerBase Items;
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct ParticleRenderBlock
	{
		internal NativeContainerBase Items;
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct ParticleEmitterBlock
	{
		internal NativeContainerBase Items;
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct SharedBufferBlock
	{
		internal NativeContainerBase Items;
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct BufferViewBlock
	{
		internal NativeContainerBase Items;
	}
	/// <summary>
	/// Its block comes first, so &amp;view-&gt;Block.Items is the container that ReleaseBufferView
	/// leaves with Start null, as the tests check.
	/// </summary>
	internal struct BufferView
	{
		internal BufferViewBlock Block;
	}
	internal struct SharedBuffer
	{
		internal SharedBufferBlock Block;
	}
	internal struct PageState
	{
		internal PageStateBlock Block;
	}
	internal struct ParticleEmitterState
	{
		internal ParticleEmitterBlock Block;
	}
	internal struct ParticleAffectorState
	{
		internal ParticleAffectorBlock Block;
	}
	internal struct ParticleRenderState
	{
		internal ParticleRenderBlock Block;
	}
	/// <summary>
	/// Assigning one range to another copies Base.Items, so each range ends up owning its own bytes
	/// and can be destroyed separately.
	/// </summary>
	internal struct BufferRange
	{
		internal BufferRangeBase Base;
	}
	internal struct BufferSlice
	{
		internal BufferSliceBase Base;
	}
	internal struct ScriptRecord
	{
		internal ScriptEntry Base;
	}
	internal struct ScriptBlock
	{
		internal ScriptEntryList Base;
	}
	internal struct PageRegion
	{
		internal PageRegionBase Base;
	}
	internal struct BillboardState
	{
		internal BillboardStateBase Base;
	}
	internal struct BillboardChain
	{
		internal BillboardChainBase Base;
	}
	internal struct BillboardList
	{
		internal BillboardListBase Base;
	}
	/// <summary>
	/// The tests expect ReleaseOverlayGroupState to clear Base.Items in place without freeing the
	/// state itself.
	/// </summary>
	internal struct OverlayGroupState
	{
		internal OverlayGroupBase Base;
	}
	internal struct OverlayLayerState
	{
		internal OverlayLayerBase Base;
	}
	/// <summary>
	/// BufferDestructor empties Items; the tests expect DestroyBuffer to leave Start and ItemsEnd
	/// null and to return the same pointer it was given.
	/// </summary>
	internal struct Buffer
	{
		internal NativeContainerBase Items;
	}
	internal struct RenderBuffer
	{
		internal NativeContainerBase Items;
	}
	internal struct IndexBuffer
	{
		internal NativeContainerBase Items;
	}
	internal struct NodeCache
	{
		internal NativeContainerBase Items;
	}
	internal struct RenderQueueBuffer
	{
		internal NativeContainerBase Items;
	}
	/// <summary>
	/// CopyBufferRangeBase copies between two of these through this Items field.
	/// </summary>
	internal struct BufferRangeBase
	{
		internal NativeContainerBase Items;
	}
	internal struct BufferSliceBase
	{
		internal NativeContainerBase Items;
	}
	internal struct ScriptEntry
	{
		internal NativeContainerBase Items;
	}
	internal struct ScriptEntryList
	{
		internal NativeContainerBase Items;
	}
	internal struct PageRegionBase
	{
		internal NativeContainerBase Items;
	}
	internal struct BillboardStateBase
	{
		internal NativeContainerBase Items;
	}
	internal struct BillboardChainBase
	{
		internal NativeContainerBase Items;
	}
	internal struct BillboardListBase
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayGroupBase
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayLayerBase
	{
		internal NativeContainerBase Items;
	}
	/// <summary>
	/// From here through RenderTargetState each layout is a bare NativeContainerBase at offset
	/// zero, so a pointer to any of them can be cast to NativeContainerBase* and passed to
	/// DestroyNativeContainer or CopyNativeContainer.
	/// </summary>
	internal struct VertexBuffer
	{
		internal NativeContainerBase Items;
	}
	internal struct VertexData
	{
		internal NativeContainerBase Items;
	}
	internal struct BoneTrackState
	{
		internal NativeContainerBase Items;
	}
	internal struct BoneTrackStateList
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayPanelState
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayTextState
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayBorderState
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayImageState
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayFrame
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayFrameList
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayPanel
	{
		internal NativeContainerBase Items;
	}
	internal struct OverlayCanvas
	{
		internal NativeContainerBase Items;
	}
	internal struct TextureRecord
	{
		internal NativeContainerBase Items;
	}
	internal struct TextureSlot
	{
		internal NativeContainerBase Items;
	}
	internal struct PageEntry
	{
		internal NativeContainerBase Items;
	}
	internal struct PageEntryList
	{
		internal NativeContainerBase Items;
	}
	internal struct PageCursor
	{
		internal NativeContainerBase Items;
	}
	internal struct PageLink
	{
		internal NativeContainerBase Items;
	}
	internal struct PageMarker
	{
		internal NativeContainerBase Items;
	}
	internal struct PageBounds
	{
		internal NativeContainerBase Items;
	}
	internal struct PageLoader
	{
		internal NativeContainerBase Items;
	}
	internal struct PageTimer
	{
		internal NativeContainerBase Items;
	}
	internal struct PageQueue
	{
		internal NativeContainerBase Items;
	}
	internal struct PageStream
	{
		internal NativeContainerBase Items;
	}
	internal struct PageHeader
	{
		internal NativeContainerBase Items;
	}
	internal struct PageFooter
	{
		internal NativeContainerBase Items;
	}
	internal struct CameraState
	{
		internal NativeContainerBase Items;
	}
	internal struct CameraTarget
	{
		internal NativeContainerBase Items;
	}
	internal struct CameraOrbit
	{
		internal NativeContainerBase Items;
	}
	internal struct CameraZoom
	{
		internal NativeContainerBase Items;
	}
	internal struct CameraPivot
	{
		internal NativeContainerBase Items;
	}
	internal struct ParticleSlot
	{
		internal NativeContainerBase Items;
	}
	internal struct ParticleTrack
	{
		internal NativeContainerBase Items;
	}
	internal struct ParticleQueue
	{
		internal NativeContainerBase Items;
	}
	internal struct ParticleGroup
	{
		internal NativeContainerBase Items;
	}
	internal struct ParticleBatch
	{
		internal NativeContainerBase Items;
	}
	internal struct ParticleChunk
	{
		internal NativeContainerBase Items;
	}
	internal struct RenderStateA
	{
		internal NativeContainerBase Items;
	}
	internal struct RenderStateB
	{
		internal NativeContainerBase Items;
	}
	internal struct RenderTargetState
	{
		internal NativeContainerBase Items;
	}
	/// <summary>
	/// Holds the engine's resource reference instead of a container; ResourceBaseDestructor nulls
	/// its Resource pointer and IsResourceNull tests it.
	/// </summary>
	internal struct ResourceHandle
	{
		internal Ogre.ResourceBase Resource;
	}
	/// <summary>
	/// The tests expect ReleaseResourceRef to null Resource.Resource without freeing the memory it
	/// pointed at.
	/// </summary>
	internal struct ResourceRef
	{
		internal Ogre.ResourceBase Resource;
	}
}

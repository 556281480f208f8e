/*
 * Opaque 8-byte slots, each typed by what it holds, so a pointer to one kind cannot be passed as
 * another without a cast. The tests treat zero as empty: set stores a nonzero GCHandle value and
 * free puts zero back. Freeing or reading an emptied slot throws InvalidOperationException.
 */
using System.Runtime.InteropServices;

// Handle slots: each holds one GCHandle value in 8 bytes, whatever the process's pointer size.
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct LogListenerHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MaterialListenerHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MeshSerializerListenerHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MovableObjectListenerHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeListenerHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PluginHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RenderableHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RenderableListenerHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RenderQueueListenerHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct QueuedVisitorHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RenderSystemListenerHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RenderTargetListenerHandle
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ResourceListenerHandle
{
}
/// <summary>
/// Holds the ManualResourceLoader handle; the tests decode it with GCHandle.FromIntPtr and free
/// that handle themselves.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcHandleSlot
{
}

// Plain stand-in for the native 3D engine's types: the engine is a renderer and is not rebuilt here.
// Only what src/Module.cs names is here; most types are opaque.
namespace Ogre
{
	public struct Camera
	{
	}
	public struct IlluminationPass
	{
	}
	public struct IndexData
	{
	}
	public struct InstancedGeometry
	{
		public struct BatchInstance
		{
		}
		public struct InstancedObject
		{
		}
	}
	public struct ManualObject
	{
		public struct ManualObjectSection
		{
		}
	}
	public struct MeshLodUsage
	{
	}
	public struct Node
	{
	}
	public struct Overlay
	{
	}
	public struct OverlayContainer
	{
	}
	public struct OverlayElement
	{
	}
	public struct OverlayElementFactory
	{
	}
	public struct Page
	{
	}
	public struct PageContentCollection
	{
	}
	public struct PageContentCollectionFactory
	{
	}
	public struct PageContentFactory
	{
	}
	public struct PageStrategy
	{
	}
	public struct PagedWorld
	{
	}
	public struct PagedWorldSection
	{
	}
	public struct PagedWorldSectionFactory
	{
	}
	public struct ParticleAffectorFactory
	{
	}
	public struct ParticleEmitterFactory
	{
	}
	public struct ParticleSystem
	{
	}
	public struct Pass
	{
	}
	public struct Pose
	{
	}
	public struct RenderOperation
	{
	}
	public struct RenderPriorityGroup
	{
	}
	public struct RenderQueueGroup
	{
	}
	public struct RenderQueueInvocation
	{
	}
	public struct RenderTarget
	{
	}
	public struct RenderTexture
	{
	}
	public struct Technique
	{
	}
	public struct TextureUnitState
	{
	}
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
	}
	public enum PixelFormat
	{
		PF_UNKNOWN = 0,
		PF_R8G8B8 = 1,
		PF_A8R8G8B8 = 2
	}
	/// <summary>
	/// The engine's shared reference to a resource.
	/// </summary>
	public unsafe struct ResourceBase
	{
		internal void* Resource;
	}
	// These four each own one block of native memory.
	public unsafe struct SubMesh
	{
		internal void* Block;
	}
	public unsafe struct PatchSurface
	{
		internal void* Block;
	}
	public unsafe struct Particle
	{
		internal void* Block;
	}
	public unsafe struct PlaneBoundedVolume
	{
		internal void* Block;
	}
}

// Plain stand-in for the native 3D engine's calls that src/Module.cs makes: the engine is a renderer
// and is not rebuilt here. NativeMemory stands in for the engine's allocator.
using System.Runtime.InteropServices;

internal unsafe partial class Module
{
	internal static void SubMeshDestructor(Ogre.SubMesh* a)
	{
		FreeOwnedBlock(&a->Block);
	}
	internal static void PatchSurfaceDestructor(Ogre.PatchSurface* a)
	{
		FreeOwnedBlock(&a->Block);
	}
	internal static void ParticleDestructor(Ogre.Particle* a)
	{
		FreeOwnedBlock(&a->Block);
	}
	internal static void PlaneBoundedVolumeDestructor(Ogre.PlaneBoundedVolume* a)
	{
		FreeOwnedBlock(&a->Block);
	}
	internal static void FreeOwnedBlock(void** block)
	{
		NativeMemory.Free(*block);
		*block = null;
	}
	internal static void FreeSubMeshMemory(Ogre.SubMesh* a)
	{
		NativeMemory.Free(a);
	}
	internal static void FreePatchSurfaceMemory(Ogre.PatchSurface* a)
	{
		NativeMemory.Free(a);
	}
	internal static void FreeParticleMemory(Ogre.Particle* a)
	{
		NativeMemory.Free(a);
	}
	internal static void ResourceBaseDestructor(Ogre.ResourceBase* a)
	{
		a->Resource = null;
	}
	internal static bool IsResourceNull(Ogre.ResourceBase* a)
	{
		return a->Resource == null;
	}
}

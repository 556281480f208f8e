/*
 * Gives each engine object type a managed wrapper that records its native address. Most classes
 * pair a private constructor with an explicit conversion that calls NativeWrapper.Wrap. Wrap
 * returns null for a null pointer; otherwise it looks up the type and address in one shared
 * dictionary under a lock, adding a new wrapper only when the pair is absent. Entries are never
 * removed, so one type and address map to one wrapper for the life of the process. MeshLodUsage
 * and ResourcePtr skip that dictionary and build a fresh wrapper per call.
 */
using System;

namespace Mogre
{
	/// <summary>
	/// The dictionary key includes typeof(T), so a Camera and a RenderTarget wrapper over the same
	/// address are separate objects; the tests cast one address to several engine types and get a
	/// wrapper of each requested type.
	/// </summary>
	public class Camera : NativeWrapper
	{
		/// <summary>
		/// Private, so the conversion below is the only way to make a Camera, and every Camera is
		/// registered in the shared dictionary.
		/// </summary>
		Camera(IntPtr nativePtr) : base(nativePtr)
		{
		}
		/// <summary>
		/// Explicit, so a raw pointer never turns into a wrapper silently; a null pointer converts
		/// to null rather than to a wrapper over zero.
		/// </summary>
		public static unsafe explicit operator Camera(Ogre.Camera* nativePtr)
		{
			// The static lambda runs only when this type and address are not yet in the
			// dictionary, and it runs while the lock is held, so two threads cannot both create a
			// Camera for one address.
			return Wrap(nativePtr, static p => new Camera(p));
		}
	}
	public class IndexData : NativeWrapper
	{
		IndexData(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator IndexData(Ogre.IndexData* nativePtr)
		{
			return Wrap(nativePtr, static p => new IndexData(p));
		}
	}
	public class Node : NativeWrapper
	{
		Node(IntPtr nativePtr) : base(nativePtr)
		{
		}
		/// <summary>
		/// A null Ogre.Node* converts to null, as the tests check through ToNode.
		/// </summary>
		public static unsafe explicit operator Node(Ogre.Node* nativePtr)
		{
			return Wrap(nativePtr, static p => new Node(p));
		}
		/// <summary>
		/// A plain nested class, not a wrapper; the node listener slot methods take and give back
		/// instances of it.
		/// </summary>
		public class Listener
		{
		}
	}
	public class Overlay : NativeWrapper
	{
		Overlay(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator Overlay(Ogre.Overlay* nativePtr)
		{
			return Wrap(nativePtr, static p => new Overlay(p));
		}
	}
	/// <summary>
	/// OverlayContainer and OverlayElement are keyed apart, so one address converted to both yields
	/// two distinct wrappers.
	/// </summary>
	public class OverlayContainer : NativeWrapper
	{
		OverlayContainer(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator OverlayContainer(Ogre.OverlayContainer* nativePtr)
		{
			return Wrap(nativePtr, static p => new OverlayContainer(p));
		}
	}
	public class OverlayElement : NativeWrapper
	{
		OverlayElement(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator OverlayElement(Ogre.OverlayElement* nativePtr)
		{
			return Wrap(nativePtr, static p => new OverlayElement(p));
		}
	}
	public class OverlayElementFactory : NativeWrapper
	{
		OverlayElementFactory(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator OverlayElementFactory(Ogre.OverlayElementFactory* nativePtr)
		{
			return Wrap(nativePtr, static p => new OverlayElementFactory(p));
		}
	}
	/// <summary>
	/// Page and the paging types after it follow the Camera pattern: private constructor, explicit
	/// conversion, one cached wrapper per address.
	/// </summary>
	public class Page : NativeWrapper
	{
		Page(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator Page(Ogre.Page* nativePtr)
		{
			return Wrap(nativePtr, static p => new Page(p));
		}
	}
	public class PageContentCollection : NativeWrapper
	{
		PageContentCollection(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator PageContentCollection(Ogre.PageContentCollection* nativePtr)
		{
			return Wrap(nativePtr, static p => new PageContentCollection(p));
		}
	}
	public class PageContentCollectionFactory : NativeWrapper
	{
		PageContentCollectionFactory(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator PageContentCollectionFactory(Ogre.PageContentCollectionFactory* nativePtr)
		{
			return Wrap(nativePtr, static p => new PageContentCollectionFactory(p));
		}
	}
	public class PageContentFactory : NativeWrapper
	{
		PageContentFactory(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator PageContentFactory(Ogre.PageContentFactory* nativePtr)
		{
			return Wrap(nativePtr, static p => new PageContentFactory(p));
		}
	}
	public class PageStrategy : NativeWrapper
	{
		PageStrategy(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator PageStrategy(Ogre.PageStrategy* nativePtr)
		{
			return Wrap(nativePtr, static p => new PageStrategy(p));
		}
	}
	public class PagedWorld : NativeWrapper
	{
		PagedWorld(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator PagedWorld(Ogre.PagedWorld* nativePtr)
		{
			return Wrap(nativePtr, static p => new PagedWorld(p));
		}
	}
	public class PagedWorldSection : NativeWrapper
	{
		PagedWorldSection(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator PagedWorldSection(Ogre.PagedWorldSection* nativePtr)
		{
			return Wrap(nativePtr, static p => new PagedWorldSection(p));
		}
	}
	public class PagedWorldSectionFactory : NativeWrapper
	{
		PagedWorldSectionFactory(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator PagedWorldSectionFactory(Ogre.PagedWorldSectionFactory* nativePtr)
		{
			return Wrap(nativePtr, static p => new PagedWorldSectionFactory(p));
		}
	}
	public class ParticleAffectorFactory : NativeWrapper
	{
		ParticleAffectorFactory(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator ParticleAffectorFactory(Ogre.ParticleAffectorFactory* nativePtr)
		{
			return Wrap(nativePtr, static p => new ParticleAffectorFactory(p));
		}
	}
	public class ParticleEmitterFactory : NativeWrapper
	{
		ParticleEmitterFactory(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator ParticleEmitterFactory(Ogre.ParticleEmitterFactory* nativePtr)
		{
			return Wrap(nativePtr, static p => new ParticleEmitterFactory(p));
		}
	}
	public class ParticleSystem : NativeWrapper
	{
		ParticleSystem(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator ParticleSystem(Ogre.ParticleSystem* nativePtr)
		{
			return Wrap(nativePtr, static p => new ParticleSystem(p));
		}
	}
	public class Pass : NativeWrapper
	{
		Pass(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator Pass(Ogre.Pass* nativePtr)
		{
			return Wrap(nativePtr, static p => new Pass(p));
		}
	}
	/// <summary>
	/// The engine type owns a native block, but the wrapper records only the address; wrapping
	/// neither reads, copies nor frees that block, and converting the same pointer twice gives the
	/// same object.
	/// </summary>
	public class PlaneBoundedVolume : NativeWrapper
	{
		PlaneBoundedVolume(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator PlaneBoundedVolume(Ogre.PlaneBoundedVolume* nativePtr)
		{
			return Wrap(nativePtr, static p => new PlaneBoundedVolume(p));
		}
	}
	public class Pose : NativeWrapper
	{
		Pose(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator Pose(Ogre.Pose* nativePtr)
		{
			return Wrap(nativePtr, static p => new Pose(p));
		}
	}
	public class RenderOperation : NativeWrapper
	{
		RenderOperation(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator RenderOperation(Ogre.RenderOperation* nativePtr)
		{
			return Wrap(nativePtr, static p => new RenderOperation(p));
		}
	}
	public class RenderPriorityGroup : NativeWrapper
	{
		RenderPriorityGroup(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator RenderPriorityGroup(Ogre.RenderPriorityGroup* nativePtr)
		{
			return Wrap(nativePtr, static p => new RenderPriorityGroup(p));
		}
	}
	public class RenderQueueGroup : NativeWrapper
	{
		RenderQueueGroup(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator RenderQueueGroup(Ogre.RenderQueueGroup* nativePtr)
		{
			return Wrap(nativePtr, static p => new RenderQueueGroup(p));
		}
	}
	public class RenderQueueInvocation : NativeWrapper
	{
		RenderQueueInvocation(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator RenderQueueInvocation(Ogre.RenderQueueInvocation* nativePtr)
		{
			return Wrap(nativePtr, static p => new RenderQueueInvocation(p));
		}
	}
	public class RenderTarget : NativeWrapper
	{
		RenderTarget(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator RenderTarget(Ogre.RenderTarget* nativePtr)
		{
			return Wrap(nativePtr, static p => new RenderTarget(p));
		}
	}
	public class RenderTexture : NativeWrapper
	{
		RenderTexture(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator RenderTexture(Ogre.RenderTexture* nativePtr)
		{
			return Wrap(nativePtr, static p => new RenderTexture(p));
		}
	}
	/// <summary>
	/// Like PlaneBoundedVolume, the engine's SubMesh owns a block that its destructor frees; this
	/// wrapper never touches it.
	/// </summary>
	public class SubMesh : NativeWrapper
	{
		SubMesh(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator SubMesh(Ogre.SubMesh* nativePtr)
		{
			return Wrap(nativePtr, static p => new SubMesh(p));
		}
	}
	public class Technique : NativeWrapper
	{
		Technique(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator Technique(Ogre.Technique* nativePtr)
		{
			return Wrap(nativePtr, static p => new Technique(p));
		}
	}
	public class TextureUnitState : NativeWrapper
	{
		TextureUnitState(IntPtr nativePtr) : base(nativePtr)
		{
		}
		public static unsafe explicit operator TextureUnitState(Ogre.TextureUnitState* nativePtr)
		{
			return Wrap(nativePtr, static p => new TextureUnitState(p));
		}
	}
	/// <summary>
	/// A static holder for nested wrappers; the key uses the nested type, so BatchInstance and
	/// InstancedObject over one address are distinct.
	/// </summary>
	public static class InstancedGeometry
	{
		public class BatchInstance : NativeWrapper
		{
			BatchInstance(IntPtr nativePtr) : base(nativePtr)
			{
			}
			public static unsafe explicit operator BatchInstance(Ogre.InstancedGeometry.BatchInstance* nativePtr)
			{
				return Wrap(nativePtr, static p => new BatchInstance(p));
			}
		}
		public class InstancedObject : NativeWrapper
		{
			InstancedObject(IntPtr nativePtr) : base(nativePtr)
			{
			}
			public static unsafe explicit operator InstancedObject(Ogre.InstancedGeometry.InstancedObject* nativePtr)
			{
				return Wrap(nativePtr, static p => new InstancedObject(p));
			}
		}
	}
	public static class ManualObject
	{
		public class ManualObjectSection : NativeWrapper
		{
			ManualObjectSection(IntPtr nativePtr) : base(nativePtr)
			{
			}
			public static unsafe explicit operator ManualObjectSection(Ogre.ManualObject.ManualObjectSection* nativePtr)
			{
				// Nested wrappers go through the same Wrap path; only their enclosing class is
				// static.
				return Wrap(nativePtr, static p => new ManualObjectSection(p));
			}
		}
	}
	/// <summary>
	/// Unlike the other wrappers, a new one is made for each pointer it is given.
	/// </summary>
	public class MeshLodUsage : NativeWrapper
	{
		/// <summary>
		/// Bypasses Wrap, so two calls on one address give two objects, as the tests check with
		/// NotSame, and a null pointer gives a wrapper whose NativePtr is zero rather than null.
		/// </summary>
		public unsafe MeshLodUsage(Ogre.MeshLodUsage* nativePtr) : base((IntPtr)nativePtr)
		{
		}
	}
	public class ResourcePtr : NativeWrapper
	{
		/// <summary>
		/// Records the address of the engine's ResourceBase record, not of the resource it refers
		/// to; the tests expect NativePtr to equal that record's address and expect no wrapper when
		/// the record's Resource is null.
		/// </summary>
		public unsafe ResourcePtr(Ogre.ResourceBase* nativePtr) : base((IntPtr)nativePtr)
		{
		}
	}
}

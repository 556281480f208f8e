/*
 * xUnit tests that drive Module on zeroed NativeMemory blocks and check its effects directly in
 * the native fields. Fill and Items give a container a fresh exact-size block and read its bytes
 * back, so a test can see whether a call freed, cleared or copied storage. Listener slots are
 * checked in a set, get, peek and free round trip, and receiver slots through a handle the test
 * makes. The error cases use a slot that has already been emptied.
 */
using System;
using System.Runtime.InteropServices;
using Mogre;
using NativeLayouts;
using Xunit;

public unsafe class ModuleTests
{
	/// <summary>
	/// Zeroed so every container starts with null pointers, which Fill, destroy and copy all expect
	/// of an empty container.
	/// </summary>
	static T* New<T>() where T : unmanaged
	{
		return (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
	}
	/// <summary>
	/// Overwrites Start without freeing it, so call it only on an empty or destroyed container;
	/// capacity is exact, with CapacityEnd equal to ItemsEnd.
	/// </summary>
	static void Fill(NativeContainerBase* c, params byte[] items)
	{
		c->Start = (byte*)NativeMemory.Alloc((nuint)items.Length);
		items.CopyTo(new Span<byte>(c->Start, items.Length));
		c->ItemsEnd = c->Start + items.Length;
		c->CapacityEnd = c->ItemsEnd;
	}
	static byte[] Items(NativeContainerBase* c)
	{
		// Copies the bytes into a managed array, so the result still holds after the native block
		// is freed.
		return new Span<byte>(c->Start, (int)(c->ItemsEnd - c->Start)).ToArray();
	}

	[Fact]
	public void DestroyRunsTheDestructorAndFreesOnlyWithBitZero()
	{
		NativeLayouts.Buffer* buffer = New<NativeLayouts.Buffer>();
		Fill(&buffer->Items, 1, 2);
		// Flag 2u has bit zero clear: the destructor runs but the block stays allocated, so the
		// next lines can read it and refill it.
		Assert.True(Module.DestroyBuffer(buffer, 2u) == buffer);
		Assert.True(buffer->Items.Start == null && buffer->Items.ItemsEnd == null);
		Fill(&buffer->Items, 3);
		// Flag 1u frees the block as well, so buffer is not touched again.
		Assert.True(Module.DestroyBuffer(buffer, 1u) == buffer);

		ParticleEmitterState* emitter = New<ParticleEmitterState>();
		Fill(&emitter->Block.Items, 4);
		// Flag 0u, like 2u, keeps the block; the state is freed only by the call with 1u that
		// follows.
		Module.DestroyParticleEmitterState(emitter, 0u);
		Assert.True(emitter->Block.Items.Start == null);
		Module.DestroyParticleEmitterState(emitter, 1u);

		Ogre.SubMesh* subMesh = New<Ogre.SubMesh>();
		subMesh->Block = NativeMemory.Alloc(8);
		// The test expects Block null afterwards, as SubMeshDestructor leaves it through
		// FreeOwnedBlock, and the SubMesh itself still allocated until flag 1u.
		Assert.True(Module.DestroySubMesh(subMesh, 0u) == subMesh);
		Assert.True(subMesh->Block == null);
		Assert.True(Module.DestroySubMesh(subMesh, 1u) == subMesh);
	}

	[Fact]
	public void ReleaseDestructsInPlace()
	{
		BufferView* view = New<BufferView>();
		Fill(&view->Block.Items, 1);
		Module.ReleaseBufferView(view);
		Assert.True(view->Block.Items.Start == null);

		OverlayGroupState* group = New<OverlayGroupState>();
		Fill(&group->Base.Items, 2);
		Module.ReleaseOverlayGroupState(group);
		Assert.True(group->Base.Items.Start == null);

		ResourceRef* reference = New<ResourceRef>();
		// Any non-null address serves here; release only nulls the reference, and view is freed
		// separately below.
		reference->Resource.Resource = view;
		Module.ReleaseResourceRef(reference);
		Assert.True(reference->Resource.Resource == null);
		NativeMemory.Free(view);
		NativeMemory.Free(group);
		NativeMemory.Free(reference);
	}

	[Fact]
	public void AssignCopiesTheBaseIntoAOwnStorage()
	{
		BufferRange* a = New<BufferRange>();
		BufferRange* b = New<BufferRange>();
		Fill(&a->Base.Items, 9);
		Fill(&b->Base.Items, 1, 2, 3);
		// a starts with one byte of its own, which the assignment must release before copying b's
		// three bytes; the call returns a.
		Assert.True(Module.AssignBufferRange(a, b) == a);
		Assert.Equal(new byte[] { 1, 2, 3 }, Items(&a->Base.Items));
		Assert.True(a->Base.Items.Start != b->Base.Items.Start);
		// Destroying b must leave a's copy intact, which shows the two no longer share storage.
		Module.DestroyNativeContainer(&b->Base.Items);
		Assert.Equal(new byte[] { 1, 2, 3 }, Items(&a->Base.Items));

		// b is now empty, so assigning it leaves a with a null Start rather than a zero-byte
		// block.
		Module.AssignBufferRange(a, b);
		Assert.True(a->Base.Items.Start == null);
		NativeMemory.Free(a);
		NativeMemory.Free(b);
	}

	[Fact]
	public void NativePointersAreWrapped()
	{
		Ogre.Camera* camera = New<Ogre.Camera>();
		Mogre.Camera wrapper = Module.ToCamera(&camera);
		Assert.Equal((IntPtr)camera, wrapper.NativePtr);
		Assert.Same(wrapper, Module.ToCamera(&camera));
		// One address is cast to several engine types; nothing reads the memory, only the address
		// is wrapped.
		Ogre.RenderTarget* target = (Ogre.RenderTarget*)camera;
		Assert.IsType<Mogre.RenderTarget>(Module.ToRenderTarget(&target));
		Ogre.RenderTexture* texture = (Ogre.RenderTexture*)camera;
		Assert.IsType<Mogre.RenderTexture>(Module.ToRenderTexture(&texture));

		Ogre.PlaneBoundedVolume* volume = (Ogre.PlaneBoundedVolume*)camera;
		Assert.Same(Module.ToPlaneBoundedVolume(volume), Module.ToPlaneBoundedVolume(volume));
		Ogre.MeshLodUsage* usage = (Ogre.MeshLodUsage*)camera;
		// Unlike PlaneBoundedVolume above, MeshLodUsage wrappers are not cached, yet each one
		// records the same address.
		Assert.NotSame(Module.ToMeshLodUsage(usage), Module.ToMeshLodUsage(usage));
		Assert.Equal((IntPtr)usage, Module.ToMeshLodUsage(usage).NativePtr);

		Ogre.ResourceBase resource = default;
		Assert.Null(Module.ToResourcePtr(&resource));
		resource.Resource = camera;
		// NativePtr is the address of the ResourceBase record on the stack, not camera.
		Assert.Equal((IntPtr)(&resource), Module.ToResourcePtr(&resource).NativePtr);

		Ogre.IlluminationPass* pass = (Ogre.IlluminationPass*)camera;
		// Wrapping the pass pointer and unwrapping it again must give back the same pointer.
		Assert.True(Module.ToNativeIlluminationPass(Module.ToIlluminationPassPointer(&pass)) == pass);
		NativeMemory.Free(camera);
	}

	static void CheckSlot(object listener, Action<IntPtr> set, Func<IntPtr, object> get, Func<IntPtr, object> peek, Action<IntPtr> free)
	{
		// A long on the stack serves as an 8-byte slot; zero means empty both before set and after
		// free.
		long slot = 0;
		IntPtr a = (IntPtr)(&slot);
		set(a);
		Assert.NotEqual(0L, slot);
		Assert.Same(listener, get(a));
		Assert.Same(listener, peek(a));
		free(a);
		Assert.Equal(0L, slot);
	}

	[Fact]
	public void ListenerSlotsKeepTheirListener()
	{
		var material = new MaterialManager.Listener();
		CheckSlot(material, a => Module.SetMaterialListenerHandle((MaterialListenerHandle*)a, material), a => Module.GetMaterialListener((MaterialListenerHandle*)a), a => Module.PeekMaterialListener((MaterialListenerHandle*)a), a => Module.FreeMaterialListenerHandle((MaterialListenerHandle*)a));
		var serializer = new MeshSerializerListener();
		CheckSlot(serializer, a => Module.SetMeshSerializerListenerHandle((MeshSerializerListenerHandle*)a, serializer), a => Module.GetMeshSerializerListener((MeshSerializerListenerHandle*)a), a => Module.PeekMeshSerializerListener((MeshSerializerListenerHandle*)a), a => Module.FreeMeshSerializerListenerHandle((MeshSerializerListenerHandle*)a));
		var movable = new MovableObject.Listener();
		CheckSlot(movable, a => Module.SetMovableObjectListenerHandle((MovableObjectListenerHandle*)a, movable), a => Module.GetMovableObjectListener((MovableObjectListenerHandle*)a), a => Module.PeekMovableObjectListener((MovableObjectListenerHandle*)a), a => Module.FreeMovableObjectListenerHandle((MovableObjectListenerHandle*)a));
		var node = new Node.Listener();
		CheckSlot(node, a => Module.SetNodeListenerHandle((NodeListenerHandle*)a, node), a => Module.GetNodeListener((NodeListenerHandle*)a), a => Module.PeekNodeListener((NodeListenerHandle*)a), a => Module.FreeNodeListenerHandle((NodeListenerHandle*)a));
		var plugin = new Plugin();
		CheckSlot(plugin, a => Module.SetPluginHandle((PluginHandle*)a, plugin), a => Module.GetPlugin((PluginHandle*)a), a => Module.PeekPlugin((PluginHandle*)a), a => Module.FreePluginHandle((PluginHandle*)a));
		var renderable = new Renderable();
		CheckSlot(renderable, a => Module.SetRenderableHandle((RenderableHandle*)a, renderable), a => Module.GetRenderable((RenderableHandle*)a), a => Module.PeekRenderable((RenderableHandle*)a), a => Module.FreeRenderableHandle((RenderableHandle*)a));
		var queue = new RenderQueue.RenderableListener();
		CheckSlot(queue, a => Module.SetRenderableListenerHandle((RenderableListenerHandle*)a, queue), a => Module.GetRenderableListener((RenderableListenerHandle*)a), a => Module.PeekRenderableListener((RenderableListenerHandle*)a), a => Module.FreeRenderableListenerHandle((RenderableListenerHandle*)a));
		var visitor = new QueuedRenderableVisitor();
		CheckSlot(visitor, a => Module.SetQueuedVisitorHandle((QueuedVisitorHandle*)a, visitor), a => Module.GetQueuedVisitor((QueuedVisitorHandle*)a), a => Module.PeekQueuedVisitor((QueuedVisitorHandle*)a), a => Module.FreeQueuedVisitorHandle((QueuedVisitorHandle*)a));

		var loader = new ManualResourceLoader();
		long slot = 0;
		// The loader slot has no get or free call, so the test decodes the stored value itself and
		// frees the handle, which would otherwise keep the loader alive.
		Module.SetManualResourceLoaderHandle((GcHandleSlot*)&slot, loader);
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(slot));
		Assert.Same(loader, handle.Target);
		handle.Free();
	}

	class Receiver : ILogListener_Receiver, IRenderQueueListener_Receiver, IRenderSystem_Listener_Receiver, IRenderTargetListener_Receiver, IResource_Listener_Receiver
	{
	}

	[Fact]
	public void ReceiverSlotsReadTheCallersHandle()
	{
		var receiver = new Receiver();
		GCHandle handle = GCHandle.Alloc(receiver);
		// The caller makes and owns this handle; Module's get methods only read it, so one handle
		// serves all five receiver slot types.
		long slot = GCHandle.ToIntPtr(handle).ToInt64();
		Assert.Same(receiver, Module.GetLogListener((LogListenerHandle*)&slot));
		Assert.Same(receiver, Module.GetRenderQueueListener((RenderQueueListenerHandle*)&slot));
		Assert.Same(receiver, Module.GetRenderSystemListener((RenderSystemListenerHandle*)&slot));
		Assert.Same(receiver, Module.GetRenderTargetListener((RenderTargetListenerHandle*)&slot));
		Assert.Same(receiver, Module.GetResourceListener((ResourceListenerHandle*)&slot));
		handle.Free();
	}

	[Fact]
	public void NativeValuesAreRead()
	{
		// Every byte differs, so a read of the wrong width or byte order would not compare equal.
		ulong number = 0x0102030405060708UL;
		Assert.Equal(number, Module.ReadUlong(&number));
		Assert.Equal(number, Module.PassUlong(number));
		// 200 is above the signed byte range, so a signed read would change it.
		byte small = 200;
		Assert.Equal(small, Module.ReadByte(&small));
		Assert.Equal(small, Module.PassByte(small));
		Ogre.Vector3 native = new Ogre.Vector3 { x = 1f, y = -2f, z = 3.5f };
		Mogre.Vector3 vector = Module.ReadVector3(&native);
		Assert.Equal((1f, -2f, 3.5f), (vector.x, vector.y, vector.z));
		Ogre.PixelFormat format = Ogre.PixelFormat.PF_A8R8G8B8;
		Assert.Equal(Mogre.PixelFormat.PF_A8R8G8B8, Module.ReadPixelFormat(&format));
		// Both enums use the same numbers, so conversion keeps the value unchanged.
		Assert.Equal(Ogre.PixelFormat.PF_R8G8B8, Module.ToNativePixelFormat(Mogre.PixelFormat.PF_R8G8B8));
	}

	[Fact]
	public void ErrorPaths()
	{
		PluginHandle* slot = New<PluginHandle>();
		Module.SetPluginHandle(slot, new Plugin());
		Module.FreePluginHandle(slot);
		// After free the slot is zero; a second free throws InvalidOperationException, and so does
		// reading the slot as a plugin or as a log listener.
		Assert.Throws<InvalidOperationException>(() => Module.FreePluginHandle(slot));
		Assert.Throws<InvalidOperationException>(() => Module.GetPlugin(slot));
		Assert.Throws<InvalidOperationException>(() => Module.GetLogListener((LogListenerHandle*)slot));
		NativeMemory.Free(slot);

		Ogre.Node* node = null;
		// ToNode gets the address of a null pointer variable and returns null, while
		// ToPlaneBoundedVolume takes the pointer itself.
		Assert.Null(Module.ToNode(&node));
		Assert.Null(Module.ToPlaneBoundedVolume(null));
	}
}

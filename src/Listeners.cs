namespace Mogre
{
	// Listeners that the library's caller creates or derives from; Module keeps them in handle slots.
	public static class MaterialManager
	{
		public class Listener
		{
		}
	}
	public static class MovableObject
	{
		public class Listener
		{
		}
	}
	public static class RenderQueue
	{
		public class RenderableListener
		{
		}
	}
	public class MeshSerializerListener
	{
	}
	public class Plugin
	{
	}
	public class Renderable
	{
	}
	public class QueuedRenderableVisitor
	{
	}
	public class ManualResourceLoader
	{
	}
	// Receivers whose handles their callers make; Module only reads them.
	public interface ILogListener_Receiver
	{
	}
	public interface IRenderQueueListener_Receiver
	{
	}
	public interface IRenderSystem_Listener_Receiver
	{
	}
	public interface IRenderTargetListener_Receiver
	{
	}
	public interface IResource_Listener_Receiver
	{
	}
}

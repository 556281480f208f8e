namespace Mogre
{
	/// <summary>
	/// Field for field the engine's Vector3.
	/// </summary>
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
	}
	/// <summary>
	/// Int-sized, with the same members and numbers as the engine's PixelFormat.
	/// </summary>
	public enum PixelFormat
	{
		PF_UNKNOWN = 0,
		PF_R8G8B8 = 1,
		PF_A8R8G8B8 = 2
	}
	public unsafe struct IlluminationPass_NativePtr
	{
		internal Ogre.IlluminationPass* nativePtr;

		public static explicit operator IlluminationPass_NativePtr(Ogre.IlluminationPass* nativePtr)
		{
			return new IlluminationPass_NativePtr { nativePtr = nativePtr };
		}
		public static explicit operator Ogre.IlluminationPass*(IlluminationPass_NativePtr value)
		{
			return value.nativePtr;
		}
	}
}

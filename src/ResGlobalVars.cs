/*
 * Keeps resource-wide rotation velocity and acceleration in one zero-initialised native block
 * reached through the static pointer __R.
 */
namespace ProConOS_eCLR {
	public struct ResGlobals
	{
		public double ROT_VELOCITY;
		public double ROT_ACCEL;
	}
	
	public static unsafe class ResGlobalVars
	{
		public static ResGlobals* __R = (ResGlobals*)System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(ResGlobals));
	}
}

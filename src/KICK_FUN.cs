/*
 * Spins ROT_AXIS one full turn, 360 relative, once per rising edge of SHOOT_NOW.
 */
namespace ProConOS_eCLR {
	[System.Iec61131Lib.FUNCTION_BLOCK]
	public class KICK_FUN
	{
		public bool SHOOT_NOW;
		public AXIS_REF ROT_AXIS;
		public double KICK_VEL;
		public double KICK_ACCEL;
		public bool LAST_SHOOT_NOW;
		public void __Init()
		{
		}
		
		public void __RInit()
		{
		}
		
		public void rctor()
		{
		}
		
		
		public void __Process() {
			if (SHOOT_NOW & !(LAST_SHOOT_NOW))
			{
				ROT_AXIS.MoveRelative(360.0, KICK_VEL, KICK_ACCEL);
			}
			// Saved last so a held SHOOT_NOW moves only once.
			LAST_SHOOT_NOW = SHOOT_NOW;
		}
		
	}
}

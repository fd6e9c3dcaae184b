/*
 * Each scan, decides whether a swing kicks or just sets an angle.
 */
namespace ProConOS_eCLR {
	[System.Iec61131Lib.FUNCTION_BLOCK]
	public class SWING_LOGIC
	{
		public double X_POS;
		public double PLAYER_POS;
		public double BACK_KICK_RANGE;
		public double FRONT_KICK_RANGE;
		public double FRONT_ANGLE;
		public double BACK_ANGLE;
		public bool SWING_NOW;
		public double ANGLE;
		public bool ANGLE_NOW;
		public bool KICK_NOW;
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
			// Inclusive window: PLAYER_POS 10, back range 2, front range 3 kicks for X_POS 8 to
			// 13.
			KICK_NOW = (SWING_NOW & (X_POS >= (PLAYER_POS - BACK_KICK_RANGE)) & (X_POS <= (PLAYER_POS + FRONT_KICK_RANGE)));
			ANGLE_NOW = (SWING_NOW & !(KICK_NOW));
			// X_POS equal to PLAYER_POS picks BACK_ANGLE.
			ANGLE = (X_POS > PLAYER_POS) ? FRONT_ANGLE : BACK_ANGLE;
		}
		
	}
}

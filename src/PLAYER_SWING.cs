/*
 * Drives one player's rotation axis each cycle. It copies position, range, angle and trigger
 * inputs into SWING_LOGIC, runs it, and passes its angle and kick requests to PLAYER_ANGLE and
 * PLAYER_KICK. Both of those act on the same PLAYER_ROT axis with the shared resource rotation
 * velocity and acceleration.
 */
namespace ProConOS_eCLR {
	[System.Iec61131Lib.FUNCTION_BLOCK]
	public class PLAYER_SWING
	{
		[System.Iec61131Lib.FUNCTION_BLOCK]
        public SWING_LOGIC SWING_LOGIC;
		public AXIS_REF PLAYER_ROT;
		public double X_POS;
		public double PLAYER_POS;
		public double BACK_KICK_RANGE;
		public double FRONT_KICK_RANGE;
		public double FRONT_ANGLE;
		public double BACK_ANGLE;
		public bool SWING_NOW;
		[System.Iec61131Lib.FUNCTION_BLOCK]
        public KICK_FUN PLAYER_KICK;
		[System.Iec61131Lib.FUNCTION_BLOCK]
        public SET_ROT_ANGLE PLAYER_ANGLE;
		public bool KICK_NOW;
		public bool ANGLE_NOW;
		public __CSS __css;
		/// <summary>
		/// Each lifecycle call is passed on to the three child blocks in the same order.
		/// </summary>
		public void __Init()
		{
			this.SWING_LOGIC.__Init();
			PLAYER_KICK.__Init();
			PLAYER_ANGLE.__Init();
		}
		
		public void __RInit()
		{
			this.SWING_LOGIC.__RInit();
			PLAYER_KICK.__RInit();
			PLAYER_ANGLE.__RInit();
		}
		
		public void rctor()
		{
			this.SWING_LOGIC.rctor();
			PLAYER_KICK.rctor();
			PLAYER_ANGLE.rctor();
		}
		
		
		public unsafe void __Process() {
			this.SWING_LOGIC.X_POS = X_POS;
			this.SWING_LOGIC.PLAYER_POS = PLAYER_POS;
			this.SWING_LOGIC.BACK_KICK_RANGE = BACK_KICK_RANGE;
			this.SWING_LOGIC.FRONT_KICK_RANGE = FRONT_KICK_RANGE;
			this.SWING_LOGIC.FRONT_ANGLE = FRONT_ANGLE;
			this.SWING_LOGIC.BACK_ANGLE = BACK_ANGLE;
			this.SWING_LOGIC.SWING_NOW = SWING_NOW;
			// SWING_LOGIC must run here, before its outputs are read, so the angle and kick blocks
			// see this cycle's results.
			this.SWING_LOGIC.__Process();
			PLAYER_ANGLE.DESIRED_ANGLE = this.SWING_LOGIC.ANGLE;
			// True only when SWING_LOGIC asks and this block's ANGLE_NOW is false. For example,
			// true & !false gives true, and true & !true gives false.
			PLAYER_ANGLE.CHANGE_ANGLE = (this.SWING_LOGIC.ANGLE_NOW & !(ANGLE_NOW));
			PLAYER_KICK.SHOOT_NOW = (this.SWING_LOGIC.KICK_NOW & !(KICK_NOW));
			PLAYER_ANGLE.ROT_AXIS = PLAYER_ROT;
			// Angle moves and kicks use the same global velocity and acceleration.
			PLAYER_ANGLE.VELOCITY = ResGlobalVars.__R->ROT_VELOCITY;
			PLAYER_ANGLE.ACCEL = ResGlobalVars.__R->ROT_ACCEL;
			PLAYER_ANGLE.__Process();
			PLAYER_KICK.ROT_AXIS = PLAYER_ROT;
			PLAYER_KICK.KICK_VEL = ResGlobalVars.__R->ROT_VELOCITY;
			PLAYER_KICK.KICK_ACCEL = ResGlobalVars.__R->ROT_ACCEL;
			PLAYER_KICK.__Process();
		}
		
	}
}

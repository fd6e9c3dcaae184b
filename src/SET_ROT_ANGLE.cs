/*
 * Sends ROT_AXIS to DESIRED_ANGLE absolutely at VELOCITY and ACCEL.
 */
namespace ProConOS_eCLR {
	[System.Iec61131Lib.FUNCTION_BLOCK]
	public class SET_ROT_ANGLE
	{
		public double DESIRED_ANGLE;
		public bool CHANGE_ANGLE;
		public AXIS_REF ROT_AXIS;
		public double VELOCITY;
		public double ACCEL;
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
			// No edge detection: while CHANGE_ANGLE stays true the move is reissued every scan.
			if (CHANGE_ANGLE)
			{
				ROT_AXIS.MoveAbsolute(DESIRED_ANGLE, VELOCITY, ACCEL);
			}
		}
		
	}
}

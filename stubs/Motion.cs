// Stands in for the drive behind an axis: each move ends at once at its target position.
namespace ProConOS_eCLR {
	public class AXIS_REF
	{
		public double Position;
		public void MoveAbsolute(double position, double velocity, double acceleration)
		{
			Position = position;
		}
		
		public void MoveRelative(double distance, double velocity, double acceleration)
		{
			Position += distance;
		}
	}
}

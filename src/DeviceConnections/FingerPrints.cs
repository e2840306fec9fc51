/*
 * Mutable pair of an enroll number and an index, both starting at zero.
 */
namespace DeviceConnections
{
	public class FingerPrints
	{
		public int EnrollNumber { get; set; }
		public int Index { get; set; }
	}
}

/*
 * Enum of three time units, minutes, hours and days, valued 0 to 2.
 */
namespace AutoUpdaterDotNET
{
	public enum RemindLaterFormat
	{
		Minutes,
		Hours,
		Days
	}
}

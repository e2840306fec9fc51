/*
 * Enumerations for error codes and device types; each device type enum has the single member
 * zkUSBV10.
 */
namespace PushServer
{
	public enum LastError
	{
		ELE_INIT,
		ELE_FUNC_NOT_SUPPORT,
		ELE_WRITE_FAILED,
		ELE_LED_MODE_FAILED,
		ELE_EXCEPTION,
		EMPTY_ID_TIME_ZONE
	}

	public enum TimeTrackDevicesType
	{
		zkUSBV10
	}

	public enum DevicesType
	{
		zkUSBV10
	}
}

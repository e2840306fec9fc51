/*
 * Abstract base for device connectors, declaring the full operation set that each concrete
 * connector must implement. It stores the device configuration given to the constructor, plus
 * connection and last-error state that subclasses keep up to date. Subclasses raise the Connected,
 * Disconnected and Error events only through the protected helper methods. GetStringFromLastError
 * turns the current _lastError into the message text used in error reports.
 */
using System;
using System.Collections;
using System.Data;

using PushServer;

namespace DeviceConnections
{
	/// <summary>
	/// Carries only the device id, so Connected and Disconnected handlers must look up anything
	/// else they need themselves.
	/// </summary>
	public delegate void DeviceEventHandler(object sender, string idDevice);
	public delegate void DeviceErrorEventHandler(object sender, DeviceConnErrorEventArgs e);

	/// <summary>
	/// Its constructor is protected, so instances exist only as subclasses, which receive every
	/// setting through it.
	/// </summary>
	public abstract class DeviceConnection
	{
		/// <summary>
		/// These configuration fields, like the int and bool groups below, are written only by the
		/// constructor in this class and are protected so subclasses can read them.
		/// </summary>
		protected string _idDevice, _name, _location, _ip, _comPort, _serialNumber;
		/// <summary>
		/// _password is an int here, while the SetUserInfo overloads take a string password, so
		/// callers convert between the two forms themselves.
		/// </summary>
		protected int _password, _port, _machineNumber, _numberToAddTwoCards, _addHoursInDaylightSavings, _deviceTimeZone, _valueAddInSummerTime, _secondsToIgnoreMovementsFromIntegrationDevice;
		protected bool _enable, _timeDevice, _accessDevice, _serialDevice, _deleteMovimentsAfterImport, _isIntegrated, _needCardConversion, _needSentTwoCards, _useGroups,
			_timeAndAccessMovementDefinedInDevice, _exclusiveTaskDevice, _realTimeMovs;

		/// <summary>
		/// This class never reads or writes the flag; a subclass must set it when a connection
		/// opens or closes.
		/// </summary>
		protected bool _connected;
		/// <summary>
		/// Until a subclass assigns it, this holds the enum default, ELE_INIT (value 0), so
		/// GetStringFromLastError then returns "Could not initialize the device".
		/// </summary>
		protected LastError _lastError;
		protected string _lastErrorString;
		/// <summary>
		/// Both type enums have only the member zkUSBV10, so their default and only named value is
		/// zkUSBV10.
		/// </summary>
		protected TimeTrackDevicesType _timeTrackDeviceType;
		protected DevicesType _deviceType;
		/// <summary>
		/// An untyped Hashtable that this class never creates, so it stays null until a subclass
		/// assigns it, and reads need casts.
		/// </summary>
		protected Hashtable _kspIdDevRelations;

		/// <summary>
		/// In C#, only the declaring class can invoke an event, so subclasses must go through
		/// ConnectedDevice, DisconnectedDevice and ErrorConnectingDevice.
		/// </summary>
		public event DeviceEventHandler Connected;
		public event DeviceEventHandler Disconnected;
		public event DeviceErrorEventHandler Error;

		/// <summary>
		/// Copies each of the 26 arguments into its field without validation, so nulls and negative
		/// numbers are stored as given. The long runs of adjacent bool and int parameters mean
		/// swapped positional arguments still compile, so callers must follow this exact order.
		/// </summary>
		protected DeviceConnection(string idDevice, string name, string location, int password,
			string ip, int port, bool enable, int machineNumber, bool timeDevice, bool accessDevice, bool serialDevice, string comPort, string serialNumber,
			bool deleteMovimentsAfterImport, bool isIntegrated, bool needCardConversion, bool needSentTwoCards, int numberToAddTwoCards, bool useGroups,
			int addHoursInDaylightSavings, int deviceTimeZone, int valueAddInSummerTime, bool timeAndAccessMovementDefinedInDevice, bool exclusiveTaskDevice,
			int secondsToIgnoreMovementsFromIntegrationDevice, bool realTimeMovs)
		{
			_idDevice = idDevice;
			_name = name;
			_location = location;
			_password = password;
			_ip = ip;
			_port = port;
			_enable = enable;
			_machineNumber = machineNumber;
			_timeDevice = timeDevice;
			_accessDevice = accessDevice;
			_serialDevice = serialDevice;
			_comPort = comPort;
			_serialNumber = serialNumber;
			_deleteMovimentsAfterImport = deleteMovimentsAfterImport;
			_isIntegrated = isIntegrated;
			_needCardConversion = needCardConversion;
			_needSentTwoCards = needSentTwoCards;
			_numberToAddTwoCards = numberToAddTwoCards;
			_useGroups = useGroups;
			_addHoursInDaylightSavings = addHoursInDaylightSavings;
			_deviceTimeZone = deviceTimeZone;
			_valueAddInSummerTime = valueAddInSummerTime;
			_timeAndAccessMovementDefinedInDevice = timeAndAccessMovementDefinedInDevice;
			_exclusiveTaskDevice = exclusiveTaskDevice;
			_secondsToIgnoreMovementsFromIntegrationDevice = secondsToIgnoreMovementsFromIntegrationDevice;
			_realTimeMovs = realTimeMovs;
		}

		/// <summary>
		/// The sender is passed through unchanged. The null-conditional Invoke makes the call a
		/// no-op when nobody has subscribed.
		/// </summary>
		protected void ConnectedDevice(object sender, string idDevice)
		{
			Connected?.Invoke(sender, idDevice);
		}

		protected void DisconnectedDevice(object sender, string idDevice)
		{
			Disconnected?.Invoke(sender, idDevice);
		}

		/// <summary>
		/// The caller builds the arguments, including the id, name, IP and time; this helper only
		/// forwards them to the Error subscribers.
		/// </summary>
		protected void ErrorConnectingDevice(object sender, DeviceConnErrorEventArgs e)
		{
			Error?.Invoke(sender, e);
		}

		/// <summary>
		/// Maps each LastError member to a fixed message, for example ELE_FUNC_NOT_SUPPORT to
		/// "Function not supported by this device". A new LastError member without a case here, or
		/// a value cast from an out-of-range int, falls to "Unknown error".
		/// </summary>
		protected string GetStringFromLastError()
		{
			switch (_lastError)
			{
				case LastError.ELE_INIT:
					return "Could not initialize the device";
				case LastError.ELE_FUNC_NOT_SUPPORT:
					return "Function not supported by this device";
				case LastError.ELE_WRITE_FAILED:
					return "Could not write to the device";
				case LastError.ELE_LED_MODE_FAILED:
					return "Could not set the device's LED mode";
				case LastError.ELE_EXCEPTION:
					return "Unexpected error on the device";
				case LastError.EMPTY_ID_TIME_ZONE:
					return "Empty time zone id";
				default:
					return "Unknown error";
			}
		}

		/// <summary>
		/// Every concrete connector must override every abstract member below. Adding one here
		/// stops each existing subclass from compiling until it implements it.
		/// </summary>
		public abstract bool ConnectCOM();
		public abstract string ReadFingerPrint();
		public abstract DataTable ReadFingerPrintZKUSBv10();
		public abstract bool Disconnect();
		public abstract bool CancelOperation();
		/// <summary>
		/// The three SetEnrollData overloads share their first five parameters. They differ only in
		/// the trailing template bytes and the version number, so the argument count picks the
		/// overload.
		/// </summary>
		public abstract bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword);
		public abstract bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes);
		public abstract bool SetFace(int machineNumber, int dwEnrollNumber, int faceIndex, string strFaceData, int length);
		public abstract bool DeleteEnrollData(int dwEnrollnumber, int dwBackupNumber);
		public abstract bool StartEnroll(int userId, int fingerID);
		public abstract bool SwitchRelay(string idDevice, int doorNumber, bool activate);
		public abstract bool InitSDK();
		/// <summary>
		/// The two SetUserInfo overloads differ by the hasAccess flag and group string inserted
		/// before the time strings.
		/// </summary>
		public abstract bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege, bool enabled, string RFIDCardnumber, string startTime, string endTime);
		public abstract bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege, bool enabled, string RFIDCardnumber, bool hasAccess, string group, string startTime, string endTime);
		public abstract DataTable GetUserInfo(int dwEnrollNumber);
		public abstract DataTable GetAllUserInfo();
		public abstract DataTable GetAllUserInfo(bool getFingerPrint, bool getFaces, bool getPalm);
		public abstract int GetDeviceInfo(int dwInfo);
		public abstract string FirmwareVersion();
		public abstract bool StartIdentifyMode();
		public abstract bool EnableDevice(bool enable);
		/// <summary>
		/// The parameterless Restart and Restart(string idDevice) are separate abstract overloads,
		/// and each needs its own override.
		/// </summary>
		public abstract bool Restart();
		public abstract bool ClearAdministrators();
		/// <summary>
		/// Whether startDate and endDate matter when byPeriod is false is decided by each
		/// implementation, as it is for GetGeneralLogData.
		/// </summary>
		public abstract bool ClearLog(bool byPeriod, DateTime startDate, DateTime endDate);
		public abstract bool ClearAllData();
		public abstract bool SetDeviceTime(int timeZoneGMT);
		public abstract bool RemoveIDFromHashTable(string key);
		public abstract bool ConnectEthernet();
		public abstract bool CheckConnection();
		public abstract void SetCardNumber(int index, uint cardNumber);
		public abstract bool RefreshData();
		public abstract bool ReleaseMovimentsOnBuffer();
		public abstract bool StartRealTimeReads();
		public abstract bool StopRealTimeReads();
		/// <summary>
		/// UnlockDoor, like Restart, has a second overload taking a device id and a manualClosing
		/// flag.
		/// </summary>
		public abstract bool UnlockDoor(int delay, int doorNumber);
		public abstract bool Beep(int delayMS);
		public abstract bool PlaySound(int index);
		public abstract bool ClearLCD();
		public abstract bool WriteToLCD(int row, int col, string text);
		public abstract int GetDeviceStatus(int dwInfo);
		public abstract DataTable GetGeneralLogData(bool byPeriod, DateTime startDate, DateTime endDate);
		public abstract string ProductCode();
		public abstract DataTable GetEnrollDataStr(int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber);
		public abstract bool SetAccessPeriodOfTime(DateTime startTime1, DateTime stopTime1, DateTime startTime2, DateTime stopTime2, DateTime startTime3, DateTime stopTime3);
		public abstract bool SetUserTZ(int enrollNumber, ArrayList timeZoneIds);
		public abstract bool EnableUser(int enrollNumber, bool enable);
		public abstract bool SetUserGroup(int enrollNumber, string idGroup, int userGroup);
		public abstract bool SetGroupTZ(int groupId, ArrayList timeZoneIds);
		public abstract bool SetTZInfo(int timeZoneNumber, Hashtable weekTimeZone);
		/// <summary>
		/// The first two overloads take the card number as a uint and differ only by scheduleGroup.
		/// The third takes the card number as a string and names the custom id cardCustomID.
		/// </summary>
		public abstract bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, uint RFIDCardnumber, int numberOfFingers, byte[] templates, int rfidCustomID, byte[] faceTemplates);
		public abstract bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, uint RFIDCardnumber, int numberOfFingers, byte[] templates, int rfidCustomID, int scheduleGroup, byte[] faceTemplates);
		public abstract bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, string RFIDCardnumber, int numberOfFingers, byte[] templates, int cardCustomID, int scheduleGroup, byte[] faceTemplates);
		public abstract DataTable GetNewRecords();
		public abstract bool Restart(string idDevice);
		public abstract bool UnlockDoor(string idDevice, int delay, int doorNumber, bool manualClosing);
		public abstract bool ReadCard();
		/// <summary>
		/// Takes the time-zone id followed by 30 ints: three per weekday from Sunday to Saturday,
		/// then three for each of three holiday types. A shifted argument still compiles.
		/// </summary>
		public abstract bool SetTimeZone(string idTimeZone, int Sun1, int Sun2, int Sun3, int Mon1, int Mon2, int Mon3, int Tue1, int Tue2, int Tue3, int Wed1, int Wed2, int Wed3, int Thu1, int Thu2, int Thu3, int Fri1, int Fri2, int Fri3, int Sat1, int Sat2, int Sat3, int Hol1Time1, int Hol1Time2, int Hol1Time3, int Hol2Time1, int Hol2Time2, int Hol2Time3, int Hol3Time1, int Hol3Time2, int Hol3Time3);
		public abstract bool SetUserAuthorize(string idEmployee, string idTimeZone, int AuthorizeDoorId);
		/// <summary>
		/// The 24 parameters are grouped by setting, not by door: four names, lock durations, punch
		/// times, sensors, status delays and lock flags, each ordered door 1 to 4.
		/// </summary>
		public abstract bool SetInBioConfigurations(string door1Name, string door2Name, string door3Name, string door4Name, int door1LockDuration, int door2LockDuration, int door3LockDuration, int door4LockDuration, int door1PunchTime, int door2PunchTime, int door3PunchTime, int door4PunchTime, string door1Sensor, string door2Sensor, string door3Sensor, string door4Sensor, int door1StatusDelay, int door2StatusDelay, int door3StatusDelay, int door4StatusDelay, bool door1Lock, bool door2Lock, bool door3Lock, bool door4Lock);
		public abstract string getDoorName();
		public abstract DataTable GetAllUserInfoInbioDoors(bool getFingerPrints, int doorsInBio);
		public abstract bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes, int versionFingerPrint);
		public abstract string getWorkCode(string workCodeId);
		public abstract string setWorkCode(string workCodeId, string workCodeName);
		public abstract string deleteWorkCode(string workCodeId);
		public abstract bool setInbioParameters(string value);
		public abstract bool setInbioEvents(string value);
		public abstract bool deleteInbioEvents(string value);
		public abstract string ReadTag();
		public abstract bool WriteTag(string tagNumber);
		/// <summary>
		/// The WithReturn variants return the captured data instead of a success flag, so a failure
		/// must be signalled through the return value itself.
		/// </summary>
		public abstract byte[] StartEnrollWithReturn(int userId, int fingerID);
		public abstract string ReadCardWithReturn();
		public abstract string ReadSystemInfo();
		public abstract string ReadConfig();
		public abstract bool SetConfigurations(bool dhcp, bool useServer, bool syncTime, string ipAddress, string gateway, string subnetMask, string serverIP, string port);
		public abstract bool setInbioMultiCard(string index, string doorId, string group1, string group2, string group3, string group4, string group5);
		public abstract bool deleteInbioMultiCard(string index, string group);
		public abstract bool SetPalm(int machineNumber, int dwEnrollNumber, int index, string template);
		/// <summary>
		/// Because strResult is an out parameter, every override must assign it on every return
		/// path, including failures.
		/// </summary>
		public abstract bool InbioData(int type, string tableName, string data, string filter, string options, out string strResult);
		public abstract bool SendInbioInformation();
		public abstract string ScreenShot(string path);
		public abstract bool SendTextLedPanel(int window, string text, string color, int font);
		public abstract bool SendStaticTextLedPanel(int window, string text, string color, int font, int width, int height);
		public abstract bool SendPictureLedPanel(int window, int width, int height, string picture);
		public abstract bool SupremaRemoveDoor();
		public abstract bool SupremaAddDoor(string doorName, int timeout, int relay, int doorPort, int doorSwitchType);
		public abstract bool SupremaAuthConfig(string authMode, bool useServerMatching, bool useFullAccess, int authTimeout);
	}
}

/*
 * Adapts a USB fingerprint reader, driven through a Windows Forms form that hosts the reader's
 * control, to the DeviceConnections.DeviceConnection contract. The constructor builds
 * ZkUSB_v10_ConnectorForm with a back-reference to this connector, keeps the form's
 * axAFXOnlineMain control for enrollment, and stamps the instance with the zkUSBV10 device and
 * time-track types. Only the three USB connect/read methods and StartEnroll reach the hardware;
 * the connect/read paths set _connected from what the form returns and raise ConnectedDevice when
 * it is non-empty. Most other overrides record ELE_FUNC_NOT_SUPPORT in _lastError, turn it into
 * _lastErrorString through GetStringFromLastError and raise ErrorConnectingDevice, while a few
 * return a fixed value or throw NotSupportedException. Disconnect only resets per-connection state
 * (_usersList, fpcHandle, _connected) and leaves the form and its control in place.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Timers;
using System.Data;

using PushServer;
using AccessUtils;

namespace ZK_USB_V10
{
	/// <summary>
	/// Connector for the USB reader type; the shared state is the form and its control (set once in
	/// the constructor), the _connected flag kept by the base class, and the in-memory _usersList.
	/// Errors are reported through the base class's _lastError, _lastErrorString and
	/// ErrorConnectingDevice event rather than by letting exceptions escape, except where an
	/// override throws NotSupportedException directly.
	/// </summary>
	public class ZkUSB_v10_Connector : DeviceConnections.DeviceConnection
	{
		/// <summary>
		/// The reader control owned by _zKUSBDeviceForm; StartEnroll configures it and calls
		/// Register and GetRegFingerTemplate on it, so it is only valid while that form is alive.
		/// </summary>
		private Axzkonline.AxAFXOnlineMain _zkUSBBioDevice;
		/// <summary>
		/// Created once per connector and never replaced; ConnectToUSB and ConnectToUSBNew on it
		/// are the only paths that open the USB reader.
		/// </summary>
		private ZkUSB_v10_ConnectorForm _zKUSBDeviceForm;

		private int width = 32, height = 32;

		private int fpcHandle;

		/// <summary>
		/// Holds DeviceConnections.FingerPrints items that GetUserIndex searches and
		/// GetEnrollNumber indexes; Disconnect replaces it with a new empty list, so lookups after
		/// a disconnect return -1.
		/// </summary>
		private ArrayList _usersList;
            
		/// <summary>
		/// Passes false, null and "" to the base constructor for the three positions between
		/// accessDevice and deleteMovimentsAfterImport, so those base settings are fixed for this
		/// device type whatever the caller wants.
		/// </summary>
		public ZkUSB_v10_Connector(string idDevice, string name, string location, int password, 
            string ip, int port, bool enable, int machineNumber, bool timeDevice, bool accessDevice,
            bool deleteMovimentsAfterImport, bool isIntegrated, bool needCardConversion, bool needSentTwoCards, int numberToAddTwoCards, bool useGroups,
            int addHoursInDaylightSavings, int deviceTimeZone, int valueAddInSummerTime, bool timeAndAccessMovementDefinedInDevice, bool exclusiveTaskDevice, int secondsToIgnoreMovementsFromIntegrationDevice, bool realTimeMovs) :

			base(idDevice, name, location, password,
				ip, port, enable, machineNumber, timeDevice, accessDevice, false, null, "", 
                deleteMovimentsAfterImport, isIntegrated, needCardConversion, needSentTwoCards, numberToAddTwoCards, useGroups,
                addHoursInDaylightSavings, deviceTimeZone, valueAddInSummerTime, timeAndAccessMovementDefinedInDevice, exclusiveTaskDevice, 
                secondsToIgnoreMovementsFromIntegrationDevice, realTimeMovs)
		{
			// The form is built before anything else because the next line reads its control;
			// passing this lets the form call back into the connector.
			_zKUSBDeviceForm = new ZkUSB_v10_ConnectorForm(this);
			// Keeps a direct reference to the form's control so StartEnroll can configure it
			// without going through the form.
			_zkUSBBioDevice = _zKUSBDeviceForm.axAFXOnlineMain;

			// These two type tags are what the base class and its callers use to tell this
			// connector apart from other device types.
			_timeTrackDeviceType = TimeTrackDevicesType.zkUSBV10;
			_deviceType = DevicesType.zkUSBV10;

			_usersList = new ArrayList();

			// Initialised here to an empty table; RemoveIDFromHashTable in this class does not
			// touch it.
			_kspIdDevRelations = new Hashtable();
		}

		#region Herança de DeviceConnection

        /// <summary>
        /// Opens the USB reader through the form and reports success as a bool.
        /// </summary>
        public override bool ConnectCOM()
        {
            try
            {
                // A non-empty string from the form counts as a successful connection; a null
                // return would make Equals throw, which lands in the catch and is reported as
                // ELE_INIT.
                string success = _zKUSBDeviceForm.ConnectToUSB();
                if (!success.Equals(""))
                {
                    _connected = true;
                    // ConnectedDevice is raised only on success; an empty result just clears
                    // _connected and raises no event.
                    base.ConnectedDevice(this, _idDevice);
                }
                else
                {
                    _connected = false;
                }

                return _connected;
            }
            catch
            {
                // Any exception from the form is mapped to ELE_INIT, then translated to text and
                // raised with the device id, name, ip and current time before returning false.
                _lastError = LastError.ELE_INIT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// Same connect sequence as ConnectCOM, but hands back the string the form returned instead
        /// of a bool, so the caller receives the reader's data directly.
        /// </summary>
        public override string ReadFingerPrint()
        {
            try
            {
                string success = _zKUSBDeviceForm.ConnectToUSB();
                if (!success.Equals(""))
                {
                    _connected = true;
                    base.ConnectedDevice(this, _idDevice);
                }
                else
                {
                    _connected = false;
                }

                // The caller gets the raw string; an empty string means the read gave nothing and
                // _connected is now false.
                return success;
            }
            catch
            {
                _lastError = LastError.ELE_INIT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                // An exception also yields "", so a caller can tell it apart from an empty read
                // only through _lastError or the ErrorConnectingDevice event.
                return "";
            }
        }

        /// <summary>
        /// Variant of the read that gets a DataTable from the form's ConnectToUSBNew and treats a
        /// table with at least one row as a successful connection.
        /// </summary>
        public override DataTable ReadFingerPrintZKUSBv10()
        {
            try
            {
                var dt = _zKUSBDeviceForm.ConnectToUSBNew();

                // Row count decides the connection state: for example 2 rows sets _connected and
                // raises ConnectedDevice, 0 rows clears it; a null table throws here and goes to
                // the catch.
                if (dt.Rows.Count != 0)
                {
                    _connected = true;
                    base.ConnectedDevice(this, _idDevice);
                }
                else
                {
                    _connected = false;
                }

                return dt;
            }
            catch
            {
                _lastError = LastError.ELE_INIT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                // The fallback is a new DataTable with no columns and no rows, not the shape the
                // form would have produced.
                return new DataTable();
            }
        }

        /// <summary>
        /// Resets the connector's own state without calling the form or the control, then raises
        /// DisconnectedDevice.
        /// </summary>
        public override bool Disconnect()
		{
			try
			{
                // A fresh list drops every cached FingerPrints entry, so GetUserIndex and
                // GetEnrollNumber return -1 until the list is filled again.
                _usersList = new ArrayList();
                _connected = false;
                fpcHandle = -1;

                base.DisconnectedDevice(this, _idDevice);

                return true;
			}
			catch
			{
				// Only an exception thrown by the base DisconnectedDevice call can reach this
				// catch, and it is reported as ELE_FUNC_NOT_SUPPORT.
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// Returns true without talking to the reader.
		/// </summary>
		public override bool CancelOperation()
		{
			try
			{
                return true;
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// Forwards with an empty byte array as the template, so both overloads share
		/// PerformSetEnrollData.
		/// </summary>
		public override bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword)
		{
            return this.PerformSetEnrollData(dwEnrollNumber, dwBackupNumber, dwMachinePrivilege, dwEnrollData, dwPassword, new Byte[0]);
		}

        /// <summary>
        /// Forwards the caller's template bytes unchanged to PerformSetEnrollData.
        /// </summary>
        public override bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes)
		{
            return this.PerformSetEnrollData(dwEnrollNumber, dwBackupNumber, dwMachinePrivilege, dwEnrollData, dwPassword, templateBytes);
		}

		/// <summary>
		/// The throw lands straight in the catch, so every call records ELE_FUNC_NOT_SUPPORT,
		/// raises ErrorConnectingDevice and returns false; the face arguments are never sent.
		/// </summary>
		public override bool SetFace(int machineNumber, int dwEnrollNumber, int faceIndex, string strFaceData, int length)
		{
			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

        /// <summary>
        /// Returns true without reaching the reader or changing _usersList.
        /// </summary>
        public override bool DeleteEnrollData(int dwEnrollnumber, int dwBackupNumber)
		{
			try
			{
                return true;
			}
			catch
			{
				_lastError = LastError.ELE_WRITE_FAILED;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// Configures the control for a registration, runs Register, and then asks the control for
		/// the template of the chosen finger.
		/// </summary>
		public override bool StartEnroll(int userId, int fingerID)
		{
			try
			{
                string template = "";

                _zkUSBBioDevice.EnrollCount = 3; // Only support three Enroll counts (*)
                // The hint text and engine version are set on the control before Register, because
                // Register is the call that uses them.
                _zkUSBBioDevice.SetVerHint = "Register fingerprint";
                _zkUSBBioDevice.FPEngineVersion = "10";
                _zkUSBBioDevice.IsSupportDuress = true; // Support duress fingerprint (*)

                // Register blocks until the control reports success or failure; its bool decides
                // the method's result.
                if (_zkUSBBioDevice.Register())
                {
                    // The control is asked for slot fingerID + 1, so a caller's fingerID of 0
                    // reads template 1 and 9 reads template 10; the method's result reports only
                    // whether Register succeeded.
                    template = _zkUSBBioDevice.GetRegFingerTemplate(fingerID + 1);

                    return true;                    
                }
                else
                    return false;
			}
			catch
			{
				// Any exception from the control, including from Register, is reported as
				// ELE_LED_MODE_FAILED before returning false.
				_lastError = LastError.ELE_LED_MODE_FAILED;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

        /// <summary>
        /// Shared body of both SetEnrollData overloads; the result is false for every input, so
        /// callers of either overload see failure.
        /// </summary>
        private bool PerformSetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes)
		{
            try
            {
                return false;
            }
			catch
			{
				// A failure here would be recorded as ELE_EXCEPTION rather than the not-supported
				// code used elsewhere.
				_lastError = LastError.ELE_EXCEPTION;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

        /// <summary>
        /// Linear search of _usersList for the first entry whose EnrollNumber and Index both match,
        /// returning its position.
        /// </summary>
        private int GetUserIndex(int dwEnrollnumber, int index)
        {
            try
            {
                // Example: with entries (EnrollNumber 5, Index 0) and (5, 1), a query for (5, 1)
                // returns 1 and a query for (5, 2) returns -1.
                for (int i = 0; i < _usersList.Count; i++)
                {
                    // An entry that is not a FingerPrints makes this cast throw; the empty catch
                    // swallows it and the method falls through to -1.
                    DeviceConnections.FingerPrints lfp = (DeviceConnections.FingerPrints)_usersList[i];

                    if (dwEnrollnumber == lfp.EnrollNumber && index == lfp.Index)
                        return i;
                }
            }
            catch
            {
            }

            return -1;
        }

        /// <summary>
        /// Reads the EnrollNumber stored at a list position, mapping any failure to -1.
        /// </summary>
        private int GetEnrollNumber(int index)
        {
            int result = -1;

            try
            {
                // A negative index or one at or beyond Count throws from the ArrayList indexer, as
                // does a null entry when read, and both end with -1.
                return ((DeviceConnections.FingerPrints)_usersList[index]).EnrollNumber;
            }
            catch
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reports success without switching any relay; idDevice, doorNumber and activate are not
        /// sent anywhere.
        /// </summary>
        public override bool SwitchRelay(string idDevice, int doorNumber, bool activate)
		{
			try
			{
                return true;
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// The reader is opened through the form, so this SDK entry point always records
		/// ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
		/// </summary>
		public override bool InitSDK()
		{
			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// Sets ELE_FUNC_NOT_SUPPORT, raises the error event and returns false; no user data
		/// reaches the reader.
		/// </summary>
		public override bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege, bool enabled, string RFIDCardnumber, string startTime, string endTime)
		{
			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

        /// <summary>
        /// Takes the same error path as the shorter overload but returns true after raising the
        /// event.
        /// </summary>
        public override bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege, bool enabled, string RFIDCardnumber, bool hasAccess, string group, string startTime, string endTime)
		{
            try
            {
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return true;
			}
		}

        /// <summary>
        /// The returned DataTable is new and has no columns, so callers must not expect the schema
        /// a real read would give.
        /// </summary>
        public override DataTable GetUserInfo(int dwEnrollNumber)
		{
			DataTable dt = new DataTable();

			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return dt;
			}
		}

        /// <summary>
        /// Returns a column-less empty DataTable after recording ELE_FUNC_NOT_SUPPORT and raising
        /// the error event.
        /// </summary>
        public override DataTable GetAllUserInfo()
		{
			DataTable dt = new DataTable();

			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return dt;
			}
		}

        /// <summary>
        /// The fingerprint, face and palm flags are ignored; every call gives the same empty table
        /// and error event.
        /// </summary>
        public override DataTable GetAllUserInfo(bool getFingerPrint, bool getFaces, bool getPalm)
		{
			DataTable dt = new DataTable();

			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return dt;
			}
		}

		/// <summary>
		/// -1 is the value callers get back together with the not-supported error.
		/// </summary>
		public override int GetDeviceInfo(int dwInfo)
		{
			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return -1;
			}
		}

		/// <summary>
		/// Returns String.Empty after the not-supported error is recorded and raised.
		/// </summary>
		public override string FirmwareVersion()
		{
			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return String.Empty;
			}
		}

		/// <summary>
		/// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
		/// </summary>
		public override bool StartIdentifyMode()
		{
			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// The enable flag is not sent; the call reports not-supported and returns false.
		/// </summary>
		public override bool EnableDevice(bool enable)
		{
			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// Parameterless restart reports not-supported and returns false, unlike the overload
		/// taking idDevice, which returns true.
		/// </summary>
		public override bool Restart()
		{
			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
		/// </summary>
		public override bool ClearAdministrators()
		{
			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// The period arguments are not read; the call reports not-supported and returns false.
		/// </summary>
		public override bool ClearLog(bool byPeriod, DateTime startDate, DateTime endDate)
		{
			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// Nothing is erased; the call reports not-supported and returns false.
		/// </summary>
		public override bool ClearAllData()
		{
			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// The timeZoneGMT offset is not applied; the call reports not-supported and returns false.
		/// </summary>
		public override bool SetDeviceTime(int timeZoneGMT)
		{
			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// The key is not looked up or removed from _kspIdDevRelations; the call reports
		/// not-supported and returns false.
		/// </summary>
		public override bool RemoveIDFromHashTable(string key)
		{
			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// The reader is reached only over USB, so this network connect always reports
		/// not-supported and returns false without changing _connected.
		/// </summary>
		public override bool ConnectEthernet()
		{
			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

        /// <summary>
        /// Returns true without checking _connected or the reader.
        /// </summary>
        public override bool CheckConnection()
        {            
            return true;
        }

		/// <summary>
		/// Void, so the raised error event and _lastError are the only sign that the card number
		/// was not stored.
		/// </summary>
		public override void SetCardNumber(int index, uint cardNumber)
		{
			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
			}
		}

		/// <summary>
		/// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
		/// </summary>
		public override bool RefreshData()
		{
			try
			{
                throw new Exception();
            }
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

		/// <summary>
		/// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
		/// </summary>
		public override bool ReleaseMovimentsOnBuffer()
		{
			try
			{
                throw new Exception();
			}
			catch
			{
				_lastError = LastError.ELE_FUNC_NOT_SUPPORT;
				_lastErrorString = GetStringFromLastError();

				base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

				return false;
			}
		}

        /// <summary>
        /// Returns true without starting any read loop; StopRealTimeReads is the matching no-op.
        /// </summary>
        public override bool StartRealTimeReads()
        {
            return true;
        }

        public override bool StopRealTimeReads()
        {
            return true;
        }

        /// <summary>
        /// Door opening reports not-supported and returns false; the overload taking idDevice
        /// returns true on the same path.
        /// </summary>
        public override bool UnlockDoor(int delay, int doorNumber)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
        /// </summary>
        public override bool Beep(int delayMS)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
        /// </summary>
        public override bool PlaySound(int index)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
        /// </summary>
        public override bool ClearLCD()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// The row, column and text are not sent; the call reports not-supported and returns false.
        /// </summary>
        public override bool WriteToLCD(int row, int col, string text)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// Returns -1 with the not-supported error, matching GetDeviceInfo.
        /// </summary>
        public override int GetDeviceStatus(int dwInfo)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return -1;
            }
        }

        /// <summary>
        /// Returns a new DataTable with no columns; GetNewRecords also lands here from its own
        /// catch.
        /// </summary>
        public override DataTable GetGeneralLogData(bool byPeriod, DateTime startDate, DateTime endDate)
        {
            DataTable dt = new DataTable();

            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return dt;
            }
        }

        /// <summary>
        /// Returns string.Empty after the not-supported error is recorded and raised.
        /// </summary>
        public override string ProductCode()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return string.Empty;
            }
        }

        /// <summary>
        /// The table comes from AccessUtils.GenerateFingerStrTable and no rows are added here, so
        /// callers get that table with nothing filled in.
        /// </summary>
        public override DataTable GetEnrollDataStr(int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber)
        {
            DataTable dt = AccessUtils.AccessUtils.GenerateFingerStrTable();

            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return dt;
            }
        }

        /// <summary>
        /// This override records EMPTY_ID_TIME_ZONE instead of ELE_FUNC_NOT_SUPPORT and returns
        /// true after raising the event.
        /// </summary>
        public override bool SetAccessPeriodOfTime(DateTime startTime1, DateTime stopTime1, DateTime startTime2, DateTime stopTime2, DateTime startTime3, DateTime stopTime3)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.EMPTY_ID_TIME_ZONE;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true.
        /// </summary>
        public override bool SetUserTZ(int enrollNumber, ArrayList timeZoneIds)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true; the user's state on the reader is not
        /// changed.
        /// </summary>
        public override bool EnableUser(int enrollNumber, bool enable)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true.
        /// </summary>
        public override bool SetUserGroup(int enrollNumber, string idGroup, int userGroup)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true.
        /// </summary>
        public override bool SetGroupTZ(int groupId, ArrayList timeZoneIds)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// The weekTimeZone table is not read; the call raises the not-supported error and returns
        /// true.
        /// </summary>
        public override bool SetTZInfo(int timeZoneNumber, Hashtable weekTimeZone)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true without sending any templates.
        /// </summary>
        public override bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, uint RFIDCardnumber, int numberOfFingers, byte[] templates, int rfidCustomID, byte[] faceTemplates)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Same result as the overload without scheduleGroup: error event raised, true returned.
        /// </summary>
        public override bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, uint RFIDCardnumber, int numberOfFingers, byte[] templates, int rfidCustomID, int scheduleGroup, byte[] faceTemplates)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Unlike the uint-card overloads, this one returns true without setting _lastError or
        /// raising any event.
        /// </summary>
        public override bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, string RFIDCardnumber, int numberOfFingers, byte[] templates, int cardCustomID, int scheduleGroup, byte[] faceTemplates)
        {
            return true;
        }

        /// <summary>
        /// One call raises two ErrorConnectingDevice events: one here and a second inside
        /// GetGeneralLogData, whose column-less empty table is what the caller receives.
        /// </summary>
        public override DataTable GetNewRecords()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return GetGeneralLogData(false, DateTime.Now, DateTime.Now);
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true, unlike the parameterless Restart, which
        /// returns false.
        /// </summary>
        public override bool Restart(string idDevice)
        {
            try
            {
                throw new Exception();
            }
            catch (Exception)
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true.
        /// </summary>
        public override bool UnlockDoor(string idDevice, int delay, int doorNumber, bool manualClosing)
        {
            try
            {
                throw new Exception();
            }
            catch (Exception)
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
        /// </summary>
        public override bool ReadCard()
        {
            try
            {                
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// None of the day or holiday slots are stored; the call raises the not-supported error and
        /// returns true.
        /// </summary>
        public override bool SetTimeZone(string idTimeZone, int Sun1, int Sun2, int Sun3, int Mon1, int Mon2, int Mon3, int Tue1, int Tue2, int Tue3, int Wed1, int Wed2, int Wed3, int Thu1, int Thu2, int Thu3, int Fri1, int Fri2, int Fri3, int Sat1, int Sat2, int Sat3, int Hol1Time1, int Hol1Time2, int Hol1Time3, int Hol2Time1, int Hol2Time2, int Hol2Time3, int Hol3Time1, int Hol3Time2, int Hol3Time3)
        {
            try
            {
                throw new Exception();
            }
            catch (Exception)
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true.
        /// </summary>
        public override bool SetUserAuthorize(string idEmployee, string idTimeZone, int AuthorizeDoorId)
        {
            try
            {
                throw new Exception();
            }
            catch (Exception)
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Throws NotSupportedException to the caller without setting _lastError or raising the
        /// error event, unlike the try/catch overrides; the other overrides that throw behave the
        /// same way.
        /// </summary>
        public override bool SetInBioConfigurations(string door1Name, string door2Name, string door3Name, string door4Name, int door1LockDuration, int door2LockDuration, int door3LockDuration, int door4LockDuration, int door1PunchTime, int door2PunchTime, int door3PunchTime, int door4PunchTime, string door1Sensor, string door2Sensor, string door3Sensor, string door4Sensor, int door1StatusDelay, int door2StatusDelay, int door3StatusDelay, int door4StatusDelay, bool door1Lock, bool door2Lock, bool door3Lock, bool door4Lock)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException to the caller.
        /// </summary>
        public override string getDoorName()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException to the caller.
        /// </summary>
        public override DataTable GetAllUserInfoInbioDoors(bool getFingerPrints, int doorsInBio)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The overload carrying a template version records ELE_INIT rather than
        /// ELE_FUNC_NOT_SUPPORT and returns false.
        /// </summary>
        public override bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes, int versionFingerPrint)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_INIT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// Throws NotSupportedException to the caller.
        /// </summary>
        public override string getWorkCode(string workCodeId)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException to the caller.
        /// </summary>
        public override string setWorkCode(string workCodeId, string workCodeName)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException to the caller.
        /// </summary>
        public override string deleteWorkCode(string workCodeId)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException to the caller.
        /// </summary>
        public override bool setInbioParameters(string value)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException to the caller.
        /// </summary>
        public override bool setInbioEvents(string value)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException to the caller.
        /// </summary>
        public override bool deleteInbioEvents(string value)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Returns "" after recording and raising the not-supported error.
        /// </summary>
        public override string ReadTag()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return "";
            }
        }

        /// <summary>
        /// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
        /// </summary>
        public override bool WriteTag(string tagNumber)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// Returns null rather than an empty array, so callers must check for null before reading
        /// the template bytes.
        /// </summary>
        public override byte[] StartEnrollWithReturn(int userId, int fingerID)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return null;
            }
        }

        /// <summary>
        /// Returns "" after recording and raising the not-supported error.
        /// </summary>
        public override string ReadCardWithReturn()
        {
            try
            {
              throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return "";
            }
        }

        /// <summary>
        /// Returns "" after recording and raising the not-supported error.
        /// </summary>
        public override string ReadSystemInfo()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return "";
            }
        }

        /// <summary>
        /// Returns "" after recording and raising the not-supported error.
        /// </summary>
        public override string ReadConfig()
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return "";
            }
        }

        /// <summary>
        /// No network settings are applied; the call raises the not-supported error and returns
        /// true.
        /// </summary>
        public override bool SetConfigurations(bool dhcp, bool useServer, bool syncTime,
            string ipAddress, string gateway, string subnetMask, string serverIP, string port)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true.
        /// </summary>
        public override bool setInbioMultiCard(string index, string doorId, string group1, string group2, string group3, string group4, string group5)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Raises the not-supported error and returns true.
        /// </summary>
        public override bool deleteInbioMultiCard(string index, string group)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return true;
            }
        }

        /// <summary>
        /// Records ELE_FUNC_NOT_SUPPORT, raises the error event and returns false.
        /// </summary>
        public override bool SetPalm(int machineNumber, int dwEnrollNumber, int index, string template)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        public override bool InbioData(int type, string tableName, string data, string filter, string options, out string strResult)
        {
            // The out parameter is set before the try, so it is already assigned when the catch
            // returns.
            strResult = "";

            try
            {
                throw new Exception();
            }
            catch
            {
                _lastError = LastError.ELE_FUNC_NOT_SUPPORT;
                _lastErrorString = GetStringFromLastError();

                base.ErrorConnectingDevice(this, new DeviceConnections.DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));

                return false;
            }
        }

        /// <summary>
        /// Returns true without sending anything.
        /// </summary>
        public override bool SendInbioInformation()
        {           
            return true;
        }

        /// <summary>
        /// Returns "" without writing to the given path.
        /// </summary>
        public override string ScreenShot(string path)
        {
            return "";
        }

        /// <summary>
        /// Returns true without sending the text, colour or font.
        /// </summary>
        public override bool SendTextLedPanel(int window, string text, string color, int font){
            return true;
        }

        /// <summary>
        /// Returns true without sending anything.
        /// </summary>
        public override bool SendStaticTextLedPanel(int window, string text, string color, int font, int width, int height)
        {
            return true;
        }

        /// <summary>
        /// Returns true without sending the picture.
        /// </summary>
        public override bool SendPictureLedPanel(int window, int width, int height, string picture)
        {
            return true;
        }

        /// <summary>
        /// Returns true without any action.
        /// </summary>
        public override bool SupremaRemoveDoor()
        {
            return true;
        }

        /// <summary>
        /// Returns true without any action.
        /// </summary>
        public override bool SupremaAddDoor(string doorName, int timeout, int relay, int doorPort, int doorSwitchType)
        {
            return true;
        }

        /// <summary>
        /// Returns true without any action.
        /// </summary>
        public override bool SupremaAuthConfig(string authMode, bool useServerMatching, bool useFullAccess, int authTimeout)
        {
            return true;
        }
		#endregion
	}
}

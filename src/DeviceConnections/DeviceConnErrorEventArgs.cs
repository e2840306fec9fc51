/*
 * Read-only payload of the Error event, set once in the constructor: the failing device's id, name
 * and IP, a time, and the error text.
 */
using System;

namespace DeviceConnections
{
	public class DeviceConnErrorEventArgs : EventArgs
	{
		public DeviceConnErrorEventArgs(string idDevice, string name, string ip, DateTime date, string error)
		{
			IdDevice = idDevice;
			Name = name;
			Ip = ip;
			Date = date;
			Error = error;
		}

		public string IdDevice { get; }
		public string Name { get; }
		public string Ip { get; }
		public DateTime Date { get; }
		public string Error { get; }
	}
}

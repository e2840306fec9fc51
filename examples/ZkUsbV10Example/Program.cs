/*
 * Builds one connector with mostly zero and false settings and prints each of its three events to
 * the console. It then connects, reads one template and then all templates, starts an enroll, asks
 * for the firmware version and disconnects, printing every result.
 */
using System;
using System.Data;

using ZK_USB_V10;

namespace ZkUsbV10Example
{
	public static class Program
	{
		public static void Main()
		{
			ZkUSB_v10_Connector connector = new ZkUSB_v10_Connector("zk-usb-1", "ZK USB reader", "Front desk", 0, "", 0, false, 0, false, false,
				false, false, false, false, 0, false, 0, 0, 0, false, false, 0, false);

			connector.Connected += (sender, idDevice) => Console.WriteLine("event: connected " + idDevice);
			connector.Disconnected += (sender, idDevice) => Console.WriteLine("event: disconnected " + idDevice);
			connector.Error += (sender, e) => Console.WriteLine("event: error " + e.IdDevice + " '" + e.Name + "' ip '" + e.Ip + "': " + e.Error);

			Console.WriteLine("ConnectCOM: " + connector.ConnectCOM());
			Console.WriteLine("ReadFingerPrint: " + connector.ReadFingerPrint());

			DataTable fingers = connector.ReadFingerPrintZKUSBv10();
			Console.WriteLine("ReadFingerPrintZKUSBv10: " + fingers.Rows.Count + " row(s)");
			// Each row is printed by its BackupNumber and EnrollData columns only; an empty table
			// prints just the zero count.
			foreach (DataRow row in fingers.Rows)
				Console.WriteLine("  finger " + row["BackupNumber"] + ": " + row["EnrollData"]);

			Console.WriteLine("StartEnroll(1, 0): " + connector.StartEnroll(1, 0));
			Console.WriteLine("FirmwareVersion: '" + connector.FirmwareVersion() + "'");
			Console.WriteLine("Disconnect: " + connector.Disconnect());
		}
	}
}

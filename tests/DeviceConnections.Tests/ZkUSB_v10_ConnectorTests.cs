/*
 * Tests the ZK USB v10 connector against a temporary reader folder. Each test instance points
 * ZKONLINE_READER at a fresh path that does not exist yet and records every event in lists.
 * Dispose clears the variable and deletes the folder. Tests that never call PlaceFingers therefore
 * run with no reader at all, while PlaceFingers() with no arguments gives a reader with no fingers
 * on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Xunit;

using DeviceConnections;
using ZK_USB_V10;

namespace DeviceConnections.Tests
{
	public class ZkUSB_v10_ConnectorTests : IDisposable
	{
		private readonly string _reader = Path.Combine(Path.GetTempPath(), "zkreader-" + Guid.NewGuid().ToString("N"));
		private readonly List<string> _connected = new List<string>();
		private readonly List<string> _disconnected = new List<string>();
		private readonly List<DeviceConnErrorEventArgs> _errors = new List<DeviceConnErrorEventArgs>();
		private readonly ZkUSB_v10_Connector _connector;

		public ZkUSB_v10_ConnectorTests()
		{
			// Environment variables are process-wide, so this setting is seen by everything in the
			// test process, not only this instance's connector.
			Environment.SetEnvironmentVariable("ZKONLINE_READER", _reader);
			_connector = new ZkUSB_v10_Connector("dev-7", "Front desk reader", "Lobby", 0, "127.0.0.1", 0, true, 1, true, false,
				false, false, false, false, 0, false, 0, 0, 0, false, false, 0, false);
			_connector.Connected += (sender, idDevice) => _connected.Add(idDevice);
			_connector.Disconnected += (sender, idDevice) => _disconnected.Add(idDevice);
			_connector.Error += (sender, e) => _errors.Add(e);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("ZKONLINE_READER", null);
			if (Directory.Exists(_reader))
				Directory.Delete(_reader, true);
		}

		private void PlaceFingers(params int[] fingers)
		{
			Directory.CreateDirectory(_reader);
			foreach (int finger in fingers)
				File.WriteAllText(Path.Combine(_reader, finger + ".tpl"), "TPL-" + finger + "\n");
		}

		[Fact]
		public void ConnectCOM_WithFingersOnTheReader_ConnectsAndRaisesConnected()
		{
			PlaceFingers(2, 5);

			Assert.True(_connector.ConnectCOM());
			Assert.Equal(new[] { "dev-7" }, _connected);
			Assert.Empty(_errors);
		}

		[Fact]
		public void ConnectCOM_WithEmptyReader_ReturnsFalseWithoutEvents()
		{
			// Creates an empty folder, which differs from the missing folder in
			// ConnectCOM_WithNoReader_ReportsInitError: ConnectCOM should fail here without any
			// error event.
			PlaceFingers();

			Assert.False(_connector.ConnectCOM());
			Assert.Empty(_connected);
			Assert.Empty(_errors);
		}

		[Fact]
		public void ConnectCOM_WithNoReader_ReportsInitError()
		{
			Assert.False(_connector.ConnectCOM());

			Assert.Empty(_connected);
			DeviceConnErrorEventArgs e = Assert.Single(_errors);
			Assert.Equal("dev-7", e.IdDevice);
			Assert.Equal("Front desk reader", e.Name);
			Assert.Equal("127.0.0.1", e.Ip);
			Assert.Equal("Could not initialize the device", e.Error);
		}

		[Fact]
		public void ReadFingerPrint_ReturnsTemplateOfLowestFinger()
		{
			// Fingers are written out of order to show that the result follows finger number, not
			// file creation order.
			PlaceFingers(7, 3);

			Assert.Equal("TPL-3", _connector.ReadFingerPrint());
		}

		[Fact]
		public void ReadFingerPrintZKUSBv10_ReturnsRowPerFinger()
		{
			PlaceFingers(1, 10);

			DataTable dt = _connector.ReadFingerPrintZKUSBv10();

			Assert.Equal(2, dt.Rows.Count);
			// Finger 1 is expected at backup number 0 and finger 10 at 9, the finger minus one.
			Assert.Equal(0, dt.Rows[0]["BackupNumber"]);
			Assert.Equal("TPL-1", dt.Rows[0]["EnrollData"]);
			Assert.Equal(9, dt.Rows[1]["BackupNumber"]);
			Assert.Equal("TPL-10", dt.Rows[1]["EnrollData"]);
			Assert.Equal(new[] { "dev-7" }, _connected);
		}

		[Fact]
		public void StartEnroll_NeedsAFingerOnTheReader()
		{
			PlaceFingers();
			Assert.False(_connector.StartEnroll(1, 0));

			// The same connector is reused, so the second call must see the finger file added
			// after the first call failed.
			PlaceFingers(1);
			Assert.True(_connector.StartEnroll(1, 0));
		}

		[Fact]
		public void Disconnect_RaisesDisconnected()
		{
			Assert.True(_connector.Disconnect());
			Assert.Equal(new[] { "dev-7" }, _disconnected);
		}

		[Fact]
		public void UnsupportedOperations_ReportNotSupported()
		{
			// An unsupported call is expected to return an empty string and raise exactly one
			// error event carrying the not-supported text.
			Assert.Equal("", _connector.FirmwareVersion());
			Assert.Equal("Function not supported by this device", Assert.Single(_errors).Error);

			DataTable dt = _connector.GetEnrollDataStr(1, 1, 0);
			Assert.Empty(dt.Rows);
			Assert.Equal(new[] { "EnrollNumber", "BackupNumber", "EnrollData" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName, dt.Columns[2].ColumnName });
		}
	}
}

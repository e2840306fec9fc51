/*
 * Hosts an AxAFXOnlineMain control and reads registered finger templates from it. ConnectToUSBNew
 * fills the template table, and ConnectToUSB reduces that table to a single template string.
 */
using System.Data;
using System.Windows.Forms;

namespace ZK_USB_V10
{
	public class ZkUSB_v10_ConnectorForm : Form
	{
		public Axzkonline.AxAFXOnlineMain axAFXOnlineMain;

		public ZkUSB_v10_ConnectorForm(ZkUSB_v10_Connector connector)
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			axAFXOnlineMain = new Axzkonline.AxAFXOnlineMain();
			Controls.Add(axAFXOnlineMain);
		}

		public DataTable ConnectToUSBNew()
		{
			DataTable dt = AccessUtils.AccessUtils.GenerateFingerStrTable();

			axAFXOnlineMain.FPEngineVersion = "10";

			// If Register returns false, the table comes back empty. If it throws, the exception
			// leaves this method uncaught.
			if (axAFXOnlineMain.Register())
			{
				for (int finger = 1; finger <= 10; finger++)
				{
					string template = axAFXOnlineMain.GetRegFingerTemplate(finger);

					if (template != "")
					{
						DataRow row = dt.NewRow();
						// Finger numbers 1 to 10 map to backup numbers 0 to 9; for example, finger
						// 10 is stored as 9. EnrollNumber stays DBNull.
						row["BackupNumber"] = finger - 1;
						row["EnrollData"] = template;
						dt.Rows.Add(row);
					}
				}
			}

			return dt;
		}

		public string ConnectToUSB()
		{
			DataTable dt = ConnectToUSBNew();

			// Because rows are added in ascending finger order, this returns the template of the
			// lowest-numbered finger, or an empty string when no finger is registered.
			return dt.Rows.Count == 0 ? "" : (string)dt.Rows[0]["EnrollData"];
		}
	}
}

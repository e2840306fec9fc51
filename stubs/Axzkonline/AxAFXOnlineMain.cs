// Stand-in for Axzkonline.AxAFXOnlineMain, the .NET wrapper of ZKTeco's ZKOnline ActiveX control that drives
// a ZK USB fingerprint reader. No reader is plugged in here: its sensor is the folder named by the environment
// variable ZKONLINE_READER, where the file <finger>.tpl (finger 1 to 10) holds the template of a finger placed on it.
using System;
using System.IO;
using System.Windows.Forms;

namespace Axzkonline
{
	public class AxAFXOnlineMain : Control
	{
		private string _reader;

		public int EnrollCount { get; set; }
		public string SetVerHint { get; set; }
		public string FPEngineVersion { get; set; }
		public bool IsSupportDuress { get; set; }

		public bool Register()
		{
			string reader = Environment.GetEnvironmentVariable("ZKONLINE_READER");

			if (string.IsNullOrEmpty(reader) || !Directory.Exists(reader))
				throw new InvalidOperationException("No ZK USB fingerprint reader plugged in");

			_reader = reader;

			return Directory.GetFiles(reader, "*.tpl").Length > 0;
		}

		public string GetRegFingerTemplate(int finger)
		{
			if (_reader == null)
				return "";

			string file = Path.Combine(_reader, finger + ".tpl");

			return File.Exists(file) ? File.ReadAllText(file).Trim() : "";
		}
	}
}

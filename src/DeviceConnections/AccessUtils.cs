/*
 * Builds an empty template table with integer EnrollNumber and BackupNumber columns and a string
 * EnrollData column.
 */
using System.Data;

namespace AccessUtils
{
	public static class AccessUtils
	{
		public static DataTable GenerateFingerStrTable()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("EnrollNumber", typeof(int));
			dt.Columns.Add("BackupNumber", typeof(int));
			dt.Columns.Add("EnrollData", typeof(string));
			return dt;
		}
	}
}

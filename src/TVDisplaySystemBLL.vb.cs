/*
 * Loads TV_DISPLAY_DEVICE rows for one MH_CODE from PostgreSQL into a DataTable ordered by
 * TDN_SLNO.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace Cylaza.Sysatro.CAS.Domain
{
	public class TVDisplaySystemBLL
	{

		public DataTable LoadDisplayDevice(string hoCode)
		{
			var dt = new DataTable();
			using (var con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["TVDisplaySystem"].ConnectionString))
			using (var da = new NpgsqlDataAdapter("SELECT TDN_SLNO, TDC_TYPE, MH_CODE, TDC_SHORTCODE FROM TV_DISPLAY_DEVICE WHERE MH_CODE = @HoCode ORDER BY TDN_SLNO", con)) {
				da.SelectCommand.Parameters.AddWithValue("HoCode", hoCode);
				// Fill opens and closes the connection itself; no match returns an empty table.
				da.Fill(dt);
			}
			return dt;
		}
	}
}

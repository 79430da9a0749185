using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LordeVex
{
	/// <summary>
	/// Loads a test's own rows into pm2000_test, opens the form on them and drives its private
	/// handlers by reflection.
	/// </summary>
	static class Helper
	{
		public static string Query(string strSql)
		{
			using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["PM2000"].ConnectionString))
			{
				conn.Open();
				return Convert.ToString(new MySqlCommand(strSql, conn).ExecuteScalar());
			}
		}

		public static LordeVex Open(string strSql)
		{
			Query("DELETE FROM goods; DELETE FROM goods_unit; DELETE FROM warehouse; DELETE FROM sale_main; DELETE FROM sale_sub; DELETE FROM appr; " + strSql);
			LordeVex form = new LordeVex();
			form.Show();
			return form;
		}

		public static void SetRegistry(string strBizNo, string strIp)
		{
			RegistryKey regKey = Registry.CurrentUser.CreateSubKey("Software\\Evnotec");
			regKey.SetValue("bizno", strBizNo);
			regKey.SetValue("ip", strIp);
			regKey.Close();
		}

		public static T Get<T>(this LordeVex form, string strName)
		{
			return (T)typeof(LordeVex).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		public static void Call(this LordeVex form, string strName, EventArgs e = null)
		{
			typeof(LordeVex).GetMethod(strName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e ?? EventArgs.Empty });
		}

		/// <summary>
		/// Calls a handler that shows message boxes, closing each box that opens, and gives their count.
		/// </summary>
		public static int CallClosingDialogs(this LordeVex form, string strName)
		{
			int iClosed = 0;
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
					{
						dlg.Close();
						iClosed++;
					}
				};
				timer.Start();
				form.Call(strName);
			}
			return iClosed;
		}

		/// <summary>
		/// Shows the tab page, as a click on its tab does, and runs its Enter handler.
		/// </summary>
		public static void EnterPage(this LordeVex form, string strPage)
		{
			form.Get<TabControl>("tabFunc").SelectedTab = form.Get<TabPage>(strPage);
			form.Call(strPage + "_Enter");
		}

		/// <summary>
		/// One column of a list, rows joined by ','.
		/// </summary>
		public static string Rows(this LordeVex form, string strList, int iCol)
		{
			return string.Join(",", form.Get<ListView>(strList).Items.Cast<ListViewItem>().Select(item => item.SubItems[iCol].Text));
		}
	}
}

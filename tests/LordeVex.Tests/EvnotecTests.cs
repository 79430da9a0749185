using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace LordeVex
{
	/// <summary>
	/// Needs the stand-in name server (stubs/evnotec) on 127.0.0.1:15042; it knows 8801234567890.
	/// </summary>
	public class EvnotecTests
	{
		/// <summary>
		/// N3's barcode has leading zeros in front of 880, so it only matches after GetBarcode
		/// trims them.
		/// </summary>
		const string NonamedRows = "INSERT INTO goods (name, barcode, drugcode) VALUES " +
			"('', '8801234567890', 'N1'), ('', '8800000000000', 'N2'), ('', '008801234567890', 'N3');";

		static LordeVex OpenNonamed(string strBizNo)
		{
			Helper.SetRegistry(strBizNo, "127.0.0.1");
			LordeVex form = Helper.Open(NonamedRows);
			form.EnterPage("pageNonamed");
			return form;
		}

		[Fact]
		public void SelectingAnUnnamedGoodShowsTheServersName()
		{
			using (LordeVex form = OpenNonamed("1234567890"))
			{
				ListView lvNonamed = form.Get<ListView>("lvNonamedList");
				TextBox tbxNamed = form.Get<TextBox>("tbxEvnotecNamed");
				// Selecting a row alone triggers the lookup; N1 is the barcode the server knows.
				lvNonamed.Items[0].Selected = true;
				Assert.Equal("비타민C 1000", tbxNamed.Text);
				Assert.True(tbxNamed.Enabled && form.Get<Button>("btnEvnotecNamedApply").Enabled);

				lvNonamed.Items[1].Selected = true;
				// N2 is unknown, so a fixed no-barcode text appears and both controls are
				// disabled.
				Assert.Equal("바코드없음", tbxNamed.Text);
				Assert.False(tbxNamed.Enabled || form.Get<Button>("btnEvnotecNamedApply").Enabled);
			}
		}

		[Fact]
		public void ApplyPutsTheServersNameIntoTheRowAndChecksIt()
		{
			using (LordeVex form = OpenNonamed("1234567890"))
			{
				ListViewItem item = form.Get<ListView>("lvNonamedList").Items[0];
				item.Selected = true;
				form.Call("btnEvnotecNamedApply_Click");
				// Column 3 of the row takes the name, and the row is checked for saving.
				Assert.Equal("비타민C 1000", item.SubItems[3].Text);
				Assert.True(item.Checked);

				item.Selected = false;
				// With nothing selected the handler must return without error.
				form.Call("btnEvnotecNamedApply_Click");
			}
		}

		[Fact]
		public void ChangeAllRenamesTheGoodsTheServerKnows()
		{
			using (LordeVex form = OpenNonamed("1234567890"))
			{
				form.Call("btnChangeAll_Click");
				// N1 and N3 (after trimming) are known and renamed; only N2 stays unnamed.
				Assert.Equal("N2", form.Rows("lvNonamedList", 5));
				Assert.Equal("N1:비타민C 1000,N2:,N3:비타민C 1000", Helper.Query("SELECT GROUP_CONCAT(drugcode, ':', name ORDER BY serial_no) FROM goods"));
			}
		}

		[Fact]
		public void AReplyInTwoPiecesIsReadWhole()
		{
			TcpListener listener = new TcpListener(IPAddress.Parse("127.0.0.2"), 15042);
			listener.Start();
			Task server = Task.Run(() =>
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					NetworkStream stream = client.GetStream();
					// The request is read once and discarded; only the reply matters here.
					stream.Read(new byte[1024], 0, 1024);
					// The first piece is the 25-character header, whose length field at characters
					// 3–8 holds 000052; the body arrives as a second write.
					foreach (string strPiece in new[] { "\u0002XX000052CRE8351234567890", "0000\u001c8801234567890\u001c\u001c감기약\u001c\u0003" })
					{
						byte[] buffer = Encoding.Default.GetBytes(strPiece);
						stream.Write(buffer, 0, buffer.Length);
						// The pause makes the body arrive after the header, so a single read would
						// only see the header.
						Thread.Sleep(200);
					}
				}
			});
			Helper.SetRegistry("1234567890", "127.0.0.2");
			using (LordeVex form = Helper.Open(""))
			{
				form.EnterPage("pageNonamed");
				string strName = "";
				Assert.True(form.CheckEvnotecDB("8801234567890", ref strName));
				Assert.Equal("감기약", strName);
			}
			server.Wait();
			listener.Stop();
		}

		[Fact]
		public void NoLookupWithoutATenCharacterBusinessNumber()
		{
			using (LordeVex form = OpenNonamed("12345"))
			{
				form.Get<ListView>("lvNonamedList").Items[0].Selected = true;
				Assert.Equal("", form.Get<TextBox>("tbxEvnotecNamed").Text);
				form.Call("btnChangeAll_Click");
				Assert.Equal("N1,N2,N3", form.Rows("lvNonamedList", 5));
			}
		}

		[Fact]
		public void GetBarcodeDropsLeadingCharactersBefore880()
		{
			using (LordeVex form = Helper.Open(""))
			{
				string[] arrBarcode = { "00880123456789", "0000880123456", "12880", "4901234567890" };
				for (int i = 0; i < arrBarcode.Length; i++)
					form.GetBarcode(ref arrBarcode[i]);
				// Only the first string is trimmed; 880 four characters in, the short "12880" and
				// a string without 880 are returned unchanged.
				Assert.Equal(new[] { "880123456789", "0000880123456", "12880", "4901234567890" }, arrBarcode);
			}
		}

		[Fact]
		public void ExtractGoodsNameGivesNoNameForAFailureCode()
		{
			using (LordeVex form = Helper.Open(""))
			{
				// The status field is 0001, so no name is returned although the name field holds
				// text.
				Assert.Equal("", form.ExtractGoodsName("\u0002XX000050CRE83512345678900001\u001c8801\u001c\u001c감기약\u001c\u0003"));
			}
		}
	}
}

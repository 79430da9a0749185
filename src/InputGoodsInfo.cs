using System;
using System.Windows.Forms;

namespace LordeVex
{
	/// <summary>
	/// Asks for one value of a goods row (barcode or name); GoodsInfo holds the text box.
	/// </summary>
	public partial class InputGoodsInfo : Form
	{
		#region Constructor
		public InputGoodsInfo() : this("변경하실 바코드를 입력해주세요.")
		{
		}

		public InputGoodsInfo(string strMsg)
		{
			InitializeComponent();
			labelInfo.Text = strMsg;
		}
		#endregion

		public string GoodsInfo
		{
			get { return tbxGoodsInfo.Text; }
			set { tbxGoodsInfo.Text = value; }
		}
	}
}

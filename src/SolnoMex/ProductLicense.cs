using System;
using System.Windows.Forms;
namespace SolnoMex
{
	public class ProductLicense
	{
		// True only on the licence-server machine; the calling program sets it before the
		// dialogs open.
		public static bool _ServerPC;

		public void AMCOpen_ClientRegistration()
		{
			OpenRegistration("Client Registration");
		}

		public void AMCOpen_Reactive()
		{
			OpenRegistration("Reactive");
		}

		// Shows, modally, the details a key is issued for and returns when the user closes it.
		private void OpenRegistration(string caption)
		{
			MessageBox.Show("Project: " + FrmInvalidClientMsgBox.PR_Project + Environment.NewLine + "Box Key: " + FrmInvalidClientMsgBox.PR_BoxKey + Environment.NewLine + "Product Key: " + FrmInvalidClientMsgBox.PR_ProductKey, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}

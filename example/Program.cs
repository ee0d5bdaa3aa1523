/*
 * Runs one of three demos chosen by the first argument: the password dialog, then whether it
 * matched; the licence dialog, after filling the statics it reads; or a row's two time strings as
 * its getters return them. Anything else prints usage and exits with 2.
 */
using System;
using DBL;
using SolnoMex;

// The host program's part: sets what the dialogs read, shows them and prints what they leave.
static class Program
{
	[STAThread]
	static int Main(string[] args)
	{
		// With no arguments the command is empty, which no branch matches, so usage is printed.
		string command = args.Length > 0 ? args[0] : "";
		if (command == "password")
		{
			using (var form = new PasswordForm())
			{
				form._OurPwd = args.Length > 1 ? args[1] : "";
				form.ShowDialog();
				Console.WriteLine("match: " + form._match);
			}
		}
		else if (command == "nolicense" && args.Length == 5)
		{
			ProductLicense._ServerPC = args[1] == "server";
			FrmInvalidClientMsgBox.PR_Project = args[2];
			FrmInvalidClientMsgBox.PR_BoxKey = args[3];
			FrmInvalidClientMsgBox.PR_ProductKey = args[4];
			using (var dialog = new FrmInvalidClientMsgBox())
				dialog.ShowDialog();
		}
		else if (command == "row" && args.Length == 3)
		{
			var row = new RepTempTradingPnlBSProperty { InsertTime = args[1], UpdateTime = args[2] };
			Console.WriteLine("InsertTime: " + row.InsertTime);
			Console.WriteLine("UpdateTime: " + row.UpdateTime);
		}
		else
		{
			Console.Error.WriteLine("usage: Example.exe password <password> | nolicense server|client <project> <boxkey> <productkey> | row <insert> <update>");
			return 2;
		}
		return 0;
	}
}

/*
 * Drives the licence dialog through Ui.ShowModal with fixed project and keys. On a server machine
 * each key button is expected to hide the dialog and open a box, titled for that button, that
 * holds all three values; off server, Get Key should leave no form open.
 */
using System.Windows.Forms;
using SolnoMex;
using Xunit;

public class FrmInvalidClientMsgBoxTests
{
	static FrmInvalidClientMsgBox Open(bool serverPC)
	{
		ProductLicense._ServerPC = serverPC;
		FrmInvalidClientMsgBox.PR_Project = "Ledger";
		FrmInvalidClientMsgBox.PR_BoxKey = "BOX-17";
		FrmInvalidClientMsgBox.PR_ProductKey = "PRD-42";
		return new FrmInvalidClientMsgBox();
	}

	[Theory]
	[InlineData("Button_Get_Key", "Client Registration")]
	[InlineData("Button_Reactive", "Reactive")]
	public void OnServerOpensRegistrationWindowThenCloses(string button, string title)
	{
		string text = null;
		bool hidden = false;
		Ui.ShowModal(() => Open(true),
			f => Ui.Click(f, button),
			f => { var box = Ui.OpenBox(title); hidden = !f.Visible; text = Ui.BoxText(box); box.Close(); });
		Assert.True(hidden);
		Assert.Contains("Ledger", text);
		Assert.Contains("BOX-17", text);
		Assert.Contains("PRD-42", text);
	}

	[Fact]
	public void OffServerGetKeyOpensNoWindowAndEnds()
	{
		Ui.ShowModal(() => Open(false), f => Ui.Click(f, "Button_Get_Key"));
		Assert.Empty(Application.OpenForms);
	}

	[Fact]
	public void RetryCloses()
	{
		// Passes only if the form closes itself, because ShowModal fails after 30 seconds
		// otherwise.
		Ui.ShowModal(() => Open(true), f => Ui.Click(f, "BtnRetry"));
	}
}

/*
 * Drives the password form by typing into TEXT1 and clicking _Command1_1 or _Command1_0, or by
 * pressing Escape. A correct password with spaces around it should set _match and close the form.
 * A wrong entry should show an Invalid Password box, clear TEXT1 and keep the form open.
 */
using System.Windows.Forms;
using SolnoMex;
using Xunit;

public class PasswordFormTests
{
	static PasswordForm Open(string password)
	{
		return new PasswordForm { _OurPwd = password };
	}

	[Fact]
	public void RightPasswordWithSpacesAroundMatchesAndCloses()
	{
		var form = Ui.ShowModal(() => Open("secret"), f =>
		{
			Ui.Find<TextBox>(f, "TEXT1").Text = "  secret  ";
			Ui.Click(f, "_Command1_1");
		});
		Assert.True(form._match);
	}

	[Theory]
	[InlineData("secret", "wrong")]
	[InlineData("", "")]
	public void FailedEntryShowsMessageClearsBoxAndStaysOpen(string password, string entry)
	{
		bool shown = false, open = false;
		string left = null;
		var form = Ui.ShowModal(() => Open(password),
			f => { Ui.Find<TextBox>(f, "TEXT1").Text = entry; Ui.Click(f, "_Command1_1"); },
			f => { var box = Ui.OpenBox("Invalid Password"); shown = box != null; box?.Close(); },
			f => { open = f.Visible; left = Ui.Find<TextBox>(f, "TEXT1").Text; Ui.Click(f, "_Command1_0"); });
		Assert.True(shown);
		Assert.True(open);
		Assert.Equal("", left);
		Assert.False(form._match);
	}

	[Fact]
	public void CancelAndEscapeCloseWithoutMatch()
	{
		// Cancel and Escape each get a fresh form, and neither should set _match.
		var cancelled = Ui.ShowModal(() => Open("secret"), f => Ui.Click(f, "_Command1_0"));
		var escaped = Ui.ShowModal(() => Open("secret"), f => Ui.Press(f, Keys.Escape));
		Assert.False(cancelled._match);
		Assert.False(escaped._match);
	}
}

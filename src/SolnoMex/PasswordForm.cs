/*
 * Prompts for a password and reports whether it matched. The caller sets _OurPwd before showing
 * the form and reads _match after it closes. OK compares the trimmed, rewritten entry with
 * _OurPwd. On a match it sets _match and closes; otherwise it warns, clears the box and keeps the
 * form open. Cancel and Escape close the form with _match left false. Enter moves focus onward.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace SolnoMex
{
	[DesignerGenerated()]
	public class PasswordForm : System.Windows.Forms.Form
	{

		private IContainer components;
		public PasswordForm()
		{
			_OurPwd = "";
			_match = false;

			//This call is required by the Windows Form Designer.
			InitializeComponent();
			//Add any initialization after the InitializeComponent() call
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private TextBox TEXT1;
		/// <summary>
		/// The setter detaches Click from the old button and attaches it to the new one. So the
		/// assignment in InitializeComponent wires the handler, and a later reassignment never
		/// leaves it subscribed twice.
		/// </summary>
		private Button withEventsField__Command1_0;
		internal Button _Command1_0
		{
			get { return withEventsField__Command1_0; }
			set
			{
				if (withEventsField__Command1_0 != null)
				{
					withEventsField__Command1_0.Click -= _Command1_0_Click;
				}
				withEventsField__Command1_0 = value;
				if (withEventsField__Command1_0 != null)
				{
					withEventsField__Command1_0.Click += _Command1_0_Click;
				}
			}
		}
		private Button withEventsField__Command1_1;
		internal Button _Command1_1
		{
			get { return withEventsField__Command1_1; }
			set
			{
				if (withEventsField__Command1_1 != null)
				{
					withEventsField__Command1_1.Click -= _Command1_1_Click;
				}
				withEventsField__Command1_1 = value;
				if (withEventsField__Command1_1 != null)
				{
					withEventsField__Command1_1.Click += _Command1_1_Click;
				}
			}
		}
		// Never put anything between this comment and the following one!
		//
		//Required by the Windows Form Designer
		//You can modify it using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordForm));
			this.TEXT1 = new TextBox();
			this._Command1_0 = new Button();
			this._Command1_1 = new Button();
			this.SuspendLayout();
			this.TEXT1.BorderStyle = BorderStyle.FixedSingle;
			this.TEXT1.Location = new Point(12, 12);
			this.TEXT1.Name = "TEXT1";
			this.TEXT1.PasswordChar = '$';
			this.TEXT1.Size = new Size(185, 21);
			this.TEXT1.TabIndex = 0;
			this.TEXT1.TextAlign = HorizontalAlignment.Center;
			this._Command1_0.BackgroundImageLayout = ImageLayout.Center;
			this._Command1_0.Location = new Point(128, 44);
			this._Command1_0.Name = "_Command1_0";
			this._Command1_0.Size = new Size(64, 22);
			this._Command1_0.TabIndex = 46;
			this._Command1_0.Text = "CANCEL";
			this._Command1_0.UseVisualStyleBackColor = true;
			this._Command1_1.BackgroundImageLayout = ImageLayout.Center;
			this._Command1_1.Location = new Point(61, 44);
			this._Command1_1.Name = "_Command1_1";
			this._Command1_1.Size = new Size(64, 22);
			this._Command1_1.TabIndex = 45;
			this._Command1_1.Text = "OK";
			this._Command1_1.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new SizeF(7f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.ClientSize = new Size(205, 75);
			this.Controls.Add(this._Command1_0);
			this.Controls.Add(this._Command1_1);
			this.Controls.Add(this.TEXT1);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PasswordForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Yukon License Server";
			this.Load += new EventHandler(PasswordForm_Load);
			this.KeyDown += new KeyEventHandler(PasswordForm_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// This must be set before OK is pressed; while it is empty, every entry is rejected.
		/// </summary>
		public string _OurPwd;

		/// <summary>
		/// Stays false unless OK finds a match, so closing by Cancel, Escape or the title bar reads
		/// as failure.
		/// </summary>
		public bool _match;

		private void PasswordForm_Load(object eventSender, EventArgs eventArgs)
		{
		}

		private void PasswordForm_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			if (eventArgs.KeyCode == Keys.Return)
			{
				System.Windows.Forms.SendKeys.Send(Strings.Chr((int)System.Windows.Forms.Keys.Tab).ToString());
			}

			if (eventArgs.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}

		private void _Command1_0_Click(object eventSender, EventArgs eventArgs)
		{
			this.Close();
		}

		private void _Command1_1_Click(object eventSender, EventArgs eventArgs)
		{
			// The entry is trimmed, so "  abc  " becomes "abc". One resource string is then
			// replaced by another, and the result is compared exactly, including case, with
			// _OurPwd.
			if (this._OurPwd != "" && this.TEXT1.Text.Trim().Replace(StringTable.StringResources.GetString(5238), StringTable.StringResources.GetString(5244)) == this._OurPwd)
			{
				this._match = true;
				this.Close();
			}
			else
			{
				MessageBox.Show("You have supplied an incorrect password, Galroren License server will not be able to function, unless the correct password is entered .", "Invalid Password", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Clearing and refocusing lets the user retry at once; the form stays open until a
				// match or a cancel.
				this.TEXT1.Text = "";
				this.TEXT1.Focus();

			}
		}
	}
}

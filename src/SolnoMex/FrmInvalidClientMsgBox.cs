/*
 * Shows a borderless, centred "no license" notice with a red title strip and three action buttons.
 * When ProductLicense._ServerPC is true, Get Key and Reactive hide this box and hand over to the
 * ProductLicense object made in the constructor. When it is false, both buttons end the whole
 * application instead. Retry uses the same Click handler as the X button, so it only closes the
 * box. Because KeyPreview is on, Enter is turned into a Tab keystroke and Escape closes the form.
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
	public class FrmInvalidClientMsgBox : System.Windows.Forms.Form
	{

		private IContainer components;
		public FrmInvalidClientMsgBox()
		{
			// Created before InitializeComponent so the object already exists when any button
			// handler can run.
			objLicenseValidation = new ProductLicense();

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
		private SplitContainer SplitContainer1;
		private Panel Panel_DockUndock;
		private Button Button_Close;
		private Label lbl_Heading;
		private Panel Panel7;
		private Panel PnlMiddle;
		private Panel Panel3;
		private Panel Panel4;
		private Label lblMain;
		private Panel Panel1;
		private Button Button_Reactive;
		private Button Button_Get_Key;
		private Button BtnRetry;
		// Never put anything between this comment and the following one!
		//
		//Required by the Windows Form Designer
		//You can modify it using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInvalidClientMsgBox));
			this.SplitContainer1 = new SplitContainer();
			this.Panel_DockUndock = new Panel();
			this.Button_Close = new Button();
			this.lbl_Heading = new Label();
			this.Panel7 = new Panel();
			this.lblMain = new Label();
			this.Panel1 = new Panel();
			this.Button_Reactive = new Button();
			this.Button_Get_Key = new Button();
			this.BtnRetry = new Button();
			this.PnlMiddle = new Panel();
			this.Panel3 = new Panel();
			this.Panel4 = new Panel();
			((System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
			this.SplitContainer1.Panel1.SuspendLayout();
			this.SplitContainer1.Panel2.SuspendLayout();
			this.SplitContainer1.SuspendLayout();
			this.Panel7.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			this.SplitContainer1.Dock = DockStyle.Fill;
			this.SplitContainer1.FixedPanel = FixedPanel.Panel1;
			this.SplitContainer1.Location = new Point(0, 0);
			this.SplitContainer1.Name = "SplitContainer1";
			this.SplitContainer1.Orientation = Orientation.Horizontal;
			this.SplitContainer1.Panel1.BackColor = Color.Red;
			this.SplitContainer1.Panel1.Controls.Add(this.Panel_DockUndock);
			this.SplitContainer1.Panel1.Controls.Add(this.Button_Close);
			this.SplitContainer1.Panel1.Controls.Add(this.lbl_Heading);
			this.SplitContainer1.Panel2.BackColor = Color.White;
			this.SplitContainer1.Panel2.Controls.Add(this.Panel7);
			this.SplitContainer1.Panel2.Controls.Add(this.PnlMiddle);
			this.SplitContainer1.Panel2.Controls.Add(this.Panel3);
			this.SplitContainer1.Panel2.Controls.Add(this.Panel4);
			this.SplitContainer1.Size = new Size(292, 177);
			this.SplitContainer1.SplitterDistance = 41;
			this.SplitContainer1.SplitterWidth = 1;
			this.SplitContainer1.TabIndex = 1;
			this.Panel_DockUndock.BackgroundImage = (Image)resources.GetObject("Panel_DockUndock.BackgroundImage");
			this.Panel_DockUndock.BackgroundImageLayout = ImageLayout.Stretch;
			this.Panel_DockUndock.Location = new Point(2, 1);
			this.Panel_DockUndock.Name = "Panel_DockUndock";
			this.Panel_DockUndock.Size = new Size(40, 40);
			this.Panel_DockUndock.TabIndex = 9;
			this.Button_Close.BackColor = Color.Transparent;
			this.Button_Close.FlatAppearance.BorderColor = Color.White;
			this.Button_Close.FlatAppearance.BorderSize = 0;
			this.Button_Close.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.Button_Close.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.Button_Close.FlatStyle = FlatStyle.Flat;
			this.Button_Close.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Button_Close.ForeColor = Color.White;
			this.Button_Close.Location = new Point(247, 10);
			this.Button_Close.Name = "Button_Close";
			this.Button_Close.Size = new Size(39, 23);
			this.Button_Close.TabIndex = 4;
			this.Button_Close.TabStop = false;
			this.Button_Close.Text = "X";
			this.Button_Close.UseVisualStyleBackColor = false;
			this.Button_Close.Click += new EventHandler(Button_Close_Click);
			this.lbl_Heading.AutoSize = true;
			this.lbl_Heading.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbl_Heading.ForeColor = Color.White;
			this.lbl_Heading.Location = new Point(47, 14);
			this.lbl_Heading.Name = "lbl_Heading";
			this.lbl_Heading.Size = new Size(85, 14);
			this.lbl_Heading.TabIndex = 3;
			this.lbl_Heading.Text = "Client Message";
			this.Panel7.Controls.Add(this.lblMain);
			this.Panel7.Controls.Add(this.Panel1);
			this.Panel7.Dock = DockStyle.Fill;
			this.Panel7.Location = new Point(3, 0);
			this.Panel7.Name = "Panel7";
			this.Panel7.Size = new Size(286, 132);
			this.Panel7.TabIndex = 0;
			this.lblMain.AutoSize = true;
			this.lblMain.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMain.ForeColor = Color.Red;
			this.lblMain.Location = new Point(34, 31);
			this.lblMain.Name = "lblMain";
			this.lblMain.Size = new Size(226, 18);
			this.lblMain.TabIndex = 4;
			this.lblMain.Text = "No License found on the Server.";
			this.Panel1.BackColor = Color.FromArgb(241, 241, 241);
			this.Panel1.Controls.Add(this.Button_Reactive);
			this.Panel1.Controls.Add(this.Button_Get_Key);
			this.Panel1.Controls.Add(this.BtnRetry);
			this.Panel1.Dock = DockStyle.Bottom;
			this.Panel1.Location = new Point(0, 85);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new Size(286, 47);
			this.Panel1.TabIndex = 0;
			this.Button_Reactive.BackColor = Color.White;
			this.Button_Reactive.FlatStyle = FlatStyle.Flat;
			this.Button_Reactive.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Button_Reactive.ForeColor = Color.FromArgb(0, 120, 106);
			this.Button_Reactive.Location = new Point(104, 8);
			this.Button_Reactive.Name = "Button_Reactive";
			this.Button_Reactive.Size = new Size(79, 30);
			this.Button_Reactive.TabIndex = 1;
			this.Button_Reactive.Text = "Reactive";
			this.Button_Reactive.UseVisualStyleBackColor = false;
			this.Button_Reactive.Click += new EventHandler(Button_Reactive_Click);
			this.Button_Get_Key.BackColor = Color.White;
			this.Button_Get_Key.FlatStyle = FlatStyle.Flat;
			this.Button_Get_Key.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Button_Get_Key.ForeColor = Color.FromArgb(0, 120, 106);
			this.Button_Get_Key.Location = new Point(13, 8);
			this.Button_Get_Key.Name = "Button_Get_Key";
			this.Button_Get_Key.Size = new Size(79, 30);
			this.Button_Get_Key.TabIndex = 0;
			this.Button_Get_Key.Text = "Get Key";
			this.Button_Get_Key.UseVisualStyleBackColor = false;
			this.Button_Get_Key.Click += new EventHandler(Button_Get_Key_Click);
			this.BtnRetry.BackColor = Color.White;
			this.BtnRetry.FlatStyle = FlatStyle.Flat;
			this.BtnRetry.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.BtnRetry.ForeColor = Color.FromArgb(0, 120, 106);
			this.BtnRetry.Location = new Point(194, 8);
			this.BtnRetry.Name = "BtnRetry";
			this.BtnRetry.Size = new Size(79, 30);
			this.BtnRetry.TabIndex = 2;
			this.BtnRetry.Text = "Retry";
			this.BtnRetry.UseVisualStyleBackColor = false;
			this.BtnRetry.Click += new EventHandler(Button_Close_Click);
			this.PnlMiddle.BackColor = Color.Maroon;
			this.PnlMiddle.Dock = DockStyle.Bottom;
			this.PnlMiddle.Location = new Point(3, 132);
			this.PnlMiddle.Name = "PnlMiddle";
			this.PnlMiddle.Size = new Size(286, 3);
			this.PnlMiddle.TabIndex = 5;
			this.Panel3.BackColor = Color.Red;
			this.Panel3.Dock = DockStyle.Right;
			this.Panel3.Location = new Point(289, 0);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new Size(3, 135);
			this.Panel3.TabIndex = 4;
			this.Panel4.BackColor = Color.Red;
			this.Panel4.Dock = DockStyle.Left;
			this.Panel4.Location = new Point(0, 0);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new Size(3, 135);
			this.Panel4.TabIndex = 3;
			this.AutoScaleDimensions = new SizeF(7f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(292, 177);
			this.Controls.Add(this.SplitContainer1);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "FrmInvalidClientMsgBox";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Abz Insight Message box";
			this.KeyDown += new KeyEventHandler(FrmInvalidClientMsgBox_KeyDown);
			this.SplitContainer1.Panel1.ResumeLayout(false);
			this.SplitContainer1.Panel1.PerformLayout();
			this.SplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
			this.SplitContainer1.ResumeLayout(false);
			this.Panel7.ResumeLayout(false);
			this.Panel7.PerformLayout();
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// These statics start as empty strings and are shared by every instance of this form.
		/// </summary>
		public static string PR_Project = "";
		public static string ConnectionInfo = "";
		public static string PR_BoxKey = "";
		public static string PR_ProductKey = "";

		ProductLicense objLicenseValidation;

		private void Button_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void FrmInvalidClientMsgBox_KeyDown(object sender, KeyEventArgs e)
		{
			// SendKeys injects a Tab keystroke, so Enter moves focus to the next control in tab
			// order.
			if (e.KeyCode == Keys.Return)
				System.Windows.Forms.SendKeys.Send(Strings.Chr((int)System.Windows.Forms.Keys.Tab).ToString());
			if (e.KeyCode == Keys.Escape)
				this.Close();

		}

		private void Button_Get_Key_Click(object sender, EventArgs e)
		{
			// Only a server PC may open registration; on any other machine this button quits the
			// application.
			if (ProductLicense._ServerPC == true)
			{
				// TopMost is cleared and the box hidden first so it does not cover what the
				// licence call shows; Close runs only after that call returns.
				this.TopMost = false;
				this.Hide();
				objLicenseValidation.AMCOpen_ClientRegistration();
				this.Close();
			}
			else
			{
				Application.Exit();
			}

		}

		private void Button_Reactive_Click(object sender, EventArgs e)
		{

			// This follows the same server-only rule and hide, call, close order as Get Key, but
			// opens reactivation.
			if (ProductLicense._ServerPC == true)
			{
				this.TopMost = false;
				this.Hide();
				objLicenseValidation.AMCOpen_Reactive();
				this.Close();
			}
			else
			{
				Application.Exit();
			}
		}
	}
}

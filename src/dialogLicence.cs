using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FHC3313_Sample
{
	/// <summary>
	/// The licence terms shown at every start. Agree returns OK; Disagree, or closing the dialog any
	/// other way, returns Cancel.
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class dialogLicence : System.Windows.Forms.Form
	{
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.TextBoxLicence = new System.Windows.Forms.TextBox();
			this.ButtonAgree = new System.Windows.Forms.Button();
			this.ButtonDisagree = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// TextBoxLicence
			// 
			this.TextBoxLicence.Location = new System.Drawing.Point(12, 12);
			this.TextBoxLicence.Multiline = true;
			this.TextBoxLicence.Name = "TextBoxLicence";
			this.TextBoxLicence.ReadOnly = true;
			this.TextBoxLicence.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxLicence.Size = new System.Drawing.Size(420, 200);
			this.TextBoxLicence.TabIndex = 2;
			this.TextBoxLicence.Text = "FHC3313 Sample - licence terms\r\n\r\n"
				+ "1. This sample program is provided to show how the capture board and its vision library are used. "
				+ "You may use, copy and change it for building your own programs for the board.\r\n\r\n"
				+ "2. The sample is provided as is, without warranty of any kind. Its makers are not liable for any damage "
				+ "that comes from using it.\r\n\r\n"
				+ "3. The vision library and the board's software are not part of this sample and stay under their own terms.\r\n\r\n"
				+ "Click Agree to accept these terms and start the sample, or Disagree to quit.";
			// 
			// ButtonAgree
			// 
			this.ButtonAgree.Location = new System.Drawing.Point(246, 222);
			this.ButtonAgree.Name = "ButtonAgree";
			this.ButtonAgree.Size = new System.Drawing.Size(88, 31);
			this.ButtonAgree.TabIndex = 0;
			this.ButtonAgree.Text = "Agree";
			this.ButtonAgree.UseVisualStyleBackColor = true;
			// 
			// ButtonDisagree
			// 
			this.ButtonDisagree.Location = new System.Drawing.Point(344, 222);
			this.ButtonDisagree.Name = "ButtonDisagree";
			this.ButtonDisagree.Size = new System.Drawing.Size(88, 31);
			this.ButtonDisagree.TabIndex = 1;
			this.ButtonDisagree.Text = "Disagree";
			this.ButtonDisagree.UseVisualStyleBackColor = true;
			// 
			// dialogLicence
			// 
			this.AcceptButton = this.ButtonAgree;
			this.CancelButton = this.ButtonDisagree;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 265);
			this.Controls.Add(this.TextBoxLicence);
			this.Controls.Add(this.ButtonAgree);
			this.Controls.Add(this.ButtonDisagree);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dialogLicence";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Licence";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual System.Windows.Forms.TextBox TextBoxLicence { [MethodImpl(MethodImplOptions.Synchronized)] get { return _TextBoxLicence; } [MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBoxLicence = value; } }
		internal System.Windows.Forms.TextBox _TextBoxLicence;
		internal virtual System.Windows.Forms.Button ButtonAgree { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonAgree; } [MethodImpl(MethodImplOptions.Synchronized)]
			set { if (_ButtonAgree != null) { _ButtonAgree.Click -= ButtonAgree_Click; } _ButtonAgree = value; if (_ButtonAgree != null) { _ButtonAgree.Click += ButtonAgree_Click; } } }
		internal System.Windows.Forms.Button _ButtonAgree;
		internal virtual System.Windows.Forms.Button ButtonDisagree { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonDisagree; } [MethodImpl(MethodImplOptions.Synchronized)]
			set { if (_ButtonDisagree != null) { _ButtonDisagree.Click -= ButtonDisagree_Click; } _ButtonDisagree = value; if (_ButtonDisagree != null) { _ButtonDisagree.Click += ButtonDisagree_Click; } } }
		internal System.Windows.Forms.Button _ButtonDisagree;

		public dialogLicence()
		{
			InitializeComponent();
		}

		private void ButtonAgree_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void ButtonDisagree_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
	}
}

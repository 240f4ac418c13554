using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FHC3313_Sample
{
	/// <summary>
	/// Asks for the camera settings (.ini) file. OK puts the typed path in strIniFilePath.
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form_BROWSEINI : System.Windows.Forms.Form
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
			this.Label1 = new System.Windows.Forms.Label();
			this.TextBoxIniFile = new System.Windows.Forms.TextBox();
			this.ButtonBrowse = new System.Windows.Forms.Button();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(50, 12);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Ini File：";
			// 
			// TextBoxIniFile
			// 
			this.TextBoxIniFile.Location = new System.Drawing.Point(68, 12);
			this.TextBoxIniFile.Name = "TextBoxIniFile";
			this.TextBoxIniFile.Size = new System.Drawing.Size(320, 19);
			this.TextBoxIniFile.TabIndex = 1;
			// 
			// ButtonBrowse
			// 
			this.ButtonBrowse.Location = new System.Drawing.Point(394, 10);
			this.ButtonBrowse.Name = "ButtonBrowse";
			this.ButtonBrowse.Size = new System.Drawing.Size(30, 23);
			this.ButtonBrowse.TabIndex = 2;
			this.ButtonBrowse.Text = "...";
			this.ButtonBrowse.UseVisualStyleBackColor = true;
			// 
			// ButtonOK
			// 
			this.ButtonOK.Location = new System.Drawing.Point(242, 45);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(88, 31);
			this.ButtonOK.TabIndex = 3;
			this.ButtonOK.Text = "OK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Location = new System.Drawing.Point(336, 45);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(88, 31);
			this.ButtonCancel.TabIndex = 4;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// Form_BROWSEINI
			// 
			this.AcceptButton = this.ButtonOK;
			this.CancelButton = this.ButtonCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(436, 88);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBoxIniFile);
			this.Controls.Add(this.ButtonBrowse);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.ButtonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_BROWSEINI";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Ini File";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual System.Windows.Forms.Label Label1 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label1; } [MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; } }
		internal System.Windows.Forms.Label _Label1;
		internal virtual System.Windows.Forms.TextBox TextBoxIniFile { [MethodImpl(MethodImplOptions.Synchronized)] get { return _TextBoxIniFile; } [MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBoxIniFile = value; } }
		internal System.Windows.Forms.TextBox _TextBoxIniFile;
		internal virtual System.Windows.Forms.Button ButtonBrowse { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonBrowse; } [MethodImpl(MethodImplOptions.Synchronized)]
			set { if (_ButtonBrowse != null) { _ButtonBrowse.Click -= ButtonBrowse_Click; } _ButtonBrowse = value; if (_ButtonBrowse != null) { _ButtonBrowse.Click += ButtonBrowse_Click; } } }
		internal System.Windows.Forms.Button _ButtonBrowse;
		internal virtual System.Windows.Forms.Button ButtonOK { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonOK; } [MethodImpl(MethodImplOptions.Synchronized)]
			set { if (_ButtonOK != null) { _ButtonOK.Click -= ButtonOK_Click; } _ButtonOK = value; if (_ButtonOK != null) { _ButtonOK.Click += ButtonOK_Click; } } }
		internal System.Windows.Forms.Button _ButtonOK;
		internal virtual System.Windows.Forms.Button ButtonCancel { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonCancel; } [MethodImpl(MethodImplOptions.Synchronized)]
			set { if (_ButtonCancel != null) { _ButtonCancel.Click -= ButtonCancel_Click; } _ButtonCancel = value; if (_ButtonCancel != null) { _ButtonCancel.Click += ButtonCancel_Click; } } }
		internal System.Windows.Forms.Button _ButtonCancel;

		public Form_BROWSEINI()
		{
			InitializeComponent();
		}

		//選択されたIniFileのパス
		public string strIniFilePath;

		private void ButtonBrowse_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog selectFileDialog = new OpenFileDialog();
			selectFileDialog.Filter = "Ini ファイル (*.ini)|*.ini";
			selectFileDialog.Filter += "|すべてのファイル (*.*)|*.*";
			if (selectFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.TextBoxIniFile.Text = selectFileDialog.FileName;
			}
		}

		private void ButtonOK_Click(object sender, System.EventArgs e)
		{
			this.strIniFilePath = this.TextBoxIniFile.Text;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
	}
}

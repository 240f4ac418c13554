/*
 * Drives a video capture device through the FVIL library from a WinForms panel. After a licence
 * dialog, it opens the device from a chosen ini file and copies the device's line-sensor, encoder,
 * trigger, exposure and cycle-time settings into the controls. Later control changes are written
 * straight back to the device. A single grab fills one image synchronously. A continuous grab
 * locks a list of images, starts an asynchronous capture and lets a 50 ms timer poll the frame
 * count, show the latest frame and stop once the requested count is reached. Two flags are shared
 * by every handler: m_flgVideoOpened gates all device writes, so control changes made before the
 * device is open only move the UI, and m_flgFreerun decides whether the grab button starts or
 * stops a run.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;
using FVIL;
using FVIL.Data;
using FVIL.Data.Pattern;
using FVIL.File;

namespace FHC3313_Sample
{
	/// <summary>
	/// Form whose controls sit behind synchronized properties, and the setters of those properties
	/// attach this form's handlers when InitializeComponent assigns each control, so every handler
	/// is live once the constructor returns. InitializeComponent also fixes the ranges the handlers
	/// rely on. Exposure and cycle time accept 1 to 3276799 and both start at 1000. Comp1 and Comp2
	/// accept 0 to 3276799.
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form_FHC3313_SAMPLE : System.Windows.Forms.Form
	{

		//Form はコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// Timer1 is created with this container, so disposing the container also disposes
				// the timer; the base call in finally runs even if that throws.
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

		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;

		//メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更できます。  
		//コード エディタを使って変更しないでください。
        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            FVIL.GDI.CFviDisplay cFviDisplay1 = new FVIL.GDI.CFviDisplay();
            FVIL.GDI.CFviDrawAscope cFviDrawAscope1 = new FVIL.GDI.CFviDrawAscope();
            FVIL.GDI.CFviDrawGrid cFviDrawGrid1 = new FVIL.GDI.CFviDrawGrid();
            FVIL.GDI.CFviDrawPatternModify cFviDrawPatternModify1 = new FVIL.GDI.CFviDrawPatternModify();
            FVIL.GDI.CFviDrawPatternRegist cFviDrawPatternRegist1 = new FVIL.GDI.CFviDrawPatternRegist();
            FVIL.GDI.CFviDrawProcarea cFviDrawProcarea1 = new FVIL.GDI.CFviDrawProcarea();
            FVIL.GDI.CFviGdiBrush cFviGdiBrush1 = new FVIL.GDI.CFviGdiBrush();
            FVIL.GDI.CFviGdiPen cFviGdiPen1 = new FVIL.GDI.CFviGdiPen();
            FVIL.GDI.CFviGdiPoint cFviGdiPoint1 = new FVIL.GDI.CFviGdiPoint();
            FVIL.GDI.CFviGdiBrush cFviGdiBrush2 = new FVIL.GDI.CFviGdiBrush();
            FVIL.GDI.CFviGdiPen cFviGdiPen2 = new FVIL.GDI.CFviGdiPen();
            FVIL.GDI.CFviGdiRectangle cFviGdiRectangle1 = new FVIL.GDI.CFviGdiRectangle();
            FVIL.GDI.CFviGdiBrush cFviGdiBrush3 = new FVIL.GDI.CFviGdiBrush();
            FVIL.GDI.CFviGdiPen cFviGdiPen3 = new FVIL.GDI.CFviGdiPen();
            this.CFviImageView1 = new FVIL.Forms.CFviImageView();
            this.TextBoxTime = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.ButtonGrabOne = new System.Windows.Forms.Button();
            this.ButtonGrabContinue = new System.Windows.Forms.Button();
            this.GroupTrigger = new System.Windows.Forms.GroupBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.NumericUpDownCycleTime = new System.Windows.Forms.NumericUpDown();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.NumericUpDownExposure = new System.Windows.Forms.NumericUpDown();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.ComboBoxTrigger = new System.Windows.Forms.ComboBox();
            this.GroupEncorderParam = new System.Windows.Forms.GroupBox();
            this.ComboBoxZEnable = new System.Windows.Forms.ComboBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.ComboBoxMode = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.NumericUpDownComp2 = new System.Windows.Forms.NumericUpDown();
            this.Label14 = new System.Windows.Forms.Label();
            this.ComboBoxDirection = new System.Windows.Forms.ComboBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.ComboBoxStart = new System.Windows.Forms.ComboBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.NumericUpDownComp1 = new System.Windows.Forms.NumericUpDown();
            this.Label7 = new System.Windows.Forms.Label();
            this.ComboBoxPhase = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.ButtonMinus = new System.Windows.Forms.Button();
            this.ButtonPlus = new System.Windows.Forms.Button();
            this.ButtonFit = new System.Windows.Forms.Button();
            this.ButtonMag1 = new System.Windows.Forms.Button();
            this.CheckBoxAscope = new System.Windows.Forms.CheckBox();
            this.ButtonReLoadIni = new System.Windows.Forms.Button();
            this.ButtonSaveImage = new System.Windows.Forms.Button();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TextBoxBufImgIndex = new System.Windows.Forms.TextBox();
            this.ButtonRight = new System.Windows.Forms.Button();
            this.ButtonLeft = new System.Windows.Forms.Button();
            this.TextBoxImageLockNum = new System.Windows.Forms.TextBox();
            this.TextBoxSetCaptureNum = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.TextBoxFreame = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.CheckEncoderMode = new System.Windows.Forms.CheckBox();
            this.CheckLineSensorMode = new System.Windows.Forms.CheckBox();
            this.GroupTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownExposure)).BeginInit();
            this.GroupEncorderParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComp1)).BeginInit();
            this.GroupBox3.SuspendLayout();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // CFviImageView1
            // 
            this.CFviImageView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            cFviDisplay1.AllocateOption = ((uint)(0u));
            cFviDisplay1.BackBufferMode = FVIL.GDI.BackBufferMode.Standard;
            System.Drawing.Size size1 = new System.Drawing.Size(0, 0);
            cFviDisplay1.BackBufferSize = size1;
            cFviGdiBrush1.AllocateOption = ((uint)(0u));
            cFviGdiBrush1.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            cFviGdiBrush1.DenyDisposeBody = true;
            cFviGdiBrush1.ErrorCode = 0;
            cFviGdiBrush1.Hatch = FVIL.GDI.HatchStyle.Horizontal;
            cFviGdiBrush1.Style = FVIL.GDI.BrushStyle.Solid;
            cFviDisplay1.Background = cFviGdiBrush1;
            cFviDisplay1.BkColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cFviDisplay1.BkMode = FVIL.GDI.BkMode.Opaque;
            cFviDisplay1.DenyDisposeBody = false;
            cFviDisplay1.DisplayChannel = 0u;
            System.Drawing.Rectangle rectangle1 = new System.Drawing.Rectangle(0, 0, 618, 676);
            cFviDisplay1.DisplayRect = rectangle1;
            cFviDisplay1.ErrorCode = 0;
            cFviDisplay1.EssentialMaskColor = System.Drawing.Color.FromArgb(0, 255, 0);
            cFviDisplay1.EssentialMaskEnable = false;
            cFviDisplay1.HalftoneMode = false;
            System.Drawing.Size size2 = new System.Drawing.Size(640, 480);
            cFviDisplay1.ImageSize = size2;
            cFviDisplay1.Magnification = 1;
            cFviDisplay1.MaskAlpha = ((byte)(127));
            cFviDisplay1.MaskColor = System.Drawing.Color.FromArgb(255, 0, 0);
            cFviDisplay1.MaskEnable = false;
            cFviDrawAscope1.Active = false;
            cFviDrawAscope1.AllocateOption = ((uint)(0u));
            cFviDrawAscope1.DenyDisposeBody = false;
            cFviDrawAscope1.Enable = false;
            cFviDrawAscope1.ErrorCode = 0;
            cFviDrawAscope1.Scaling = false;
            cFviDrawAscope1.ScalingMode = FVIL.GDI.ScalingMode.Image;
            cFviDisplay1.OverlayAscope = cFviDrawAscope1;
            cFviDrawGrid1.Active = false;
            cFviDrawGrid1.AllocateOption = ((uint)(0u));
            cFviDrawGrid1.DenyDisposeBody = false;
            cFviDrawGrid1.Enable = false;
            cFviDrawGrid1.ErrorCode = 0;
            cFviDrawGrid1.Scaling = false;
            cFviDrawGrid1.ScalingMode = FVIL.GDI.ScalingMode.Display;
            cFviDisplay1.OverlayGrid = cFviDrawGrid1;
            cFviDrawPatternModify1.Active = false;
            cFviDrawPatternModify1.AllocateOption = ((uint)(0u));
            cFviDrawPatternModify1.ColorEssential = System.Drawing.Color.FromArgb(0, 255, 0);
            cFviDrawPatternModify1.ColorMask = System.Drawing.Color.FromArgb(255, 0, 0);
            cFviDrawPatternModify1.DenyDisposeBody = false;
            cFviDrawPatternModify1.Enable = false;
            cFviDrawPatternModify1.ErrorCode = 0;
            cFviDrawPatternModify1.MaskBit = FVIL.Data.Pattern.MaskBit.Bit1;
            cFviDrawPatternModify1.MaskCursorMode = FVIL.GDI.MaskCursorMode.Magnification;
            System.Drawing.Size size3 = new System.Drawing.Size(1, 1);
            cFviDrawPatternModify1.MaskCursorSize = size3;
            cFviDrawPatternModify1.Scaling = true;
            cFviDrawPatternModify1.ScalingMode = FVIL.GDI.ScalingMode.Display;
            cFviDisplay1.OverlayPatternModify = cFviDrawPatternModify1;
            cFviDrawPatternRegist1.Active = false;
            cFviDrawPatternRegist1.AllocateOption = ((uint)(0u));
            cFviGdiPoint1.AllocateOption = ((uint)(0u));
            cFviGdiPoint1.BkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            cFviGdiPoint1.BkMode = FVIL.GDI.BkMode.OpaqueMode1;
            cFviGdiBrush2.AllocateOption = ((uint)(0u));
            cFviGdiBrush2.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            cFviGdiBrush2.DenyDisposeBody = true;
            cFviGdiBrush2.ErrorCode = 0;
            cFviGdiBrush2.Hatch = FVIL.GDI.HatchStyle.Horizontal;
            cFviGdiBrush2.Style = FVIL.GDI.BrushStyle.Solid;
            cFviGdiPoint1.Brush = cFviGdiBrush2;
            cFviGdiPoint1.DenyDisposeBody = false;
            cFviGdiPoint1.Enable = true;
            cFviGdiPoint1.ErrorCode = 0;
            cFviGdiPen1.AllocateOption = ((uint)(0u));
            cFviGdiPen1.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            cFviGdiPen1.DenyDisposeBody = true;
            cFviGdiPen1.ErrorCode = 0;
            cFviGdiPen1.Style = FVIL.GDI.PenStyle.Solid;
            cFviGdiPen1.Width = ((uint)(1u));
            cFviGdiPoint1.Pen = cFviGdiPen1;
            cFviGdiPoint1.Select = false;
            System.Drawing.Size size4 = new System.Drawing.Size(10, 10);
            cFviGdiPoint1.Size = size4;
            cFviGdiPoint1.Style = FVIL.GDI.FigureStyle.Cross;
            cFviGdiPoint1.X = 10;
            cFviGdiPoint1.Y = 10;
            cFviDrawPatternRegist1.CenterMark = cFviGdiPoint1;
            cFviDrawPatternRegist1.DenyDisposeBody = false;
            cFviDrawPatternRegist1.Enable = false;
            cFviDrawPatternRegist1.ErrorCode = 0;
            cFviGdiRectangle1.AllocateOption = ((uint)(0u));
            cFviGdiRectangle1.BkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            cFviGdiRectangle1.BkMode = FVIL.GDI.BkMode.OpaqueMode1;
            cFviGdiRectangle1.Bottom = 100;
            cFviGdiBrush3.AllocateOption = ((uint)(0u));
            cFviGdiBrush3.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            cFviGdiBrush3.DenyDisposeBody = true;
            cFviGdiBrush3.ErrorCode = 0;
            cFviGdiBrush3.Hatch = FVIL.GDI.HatchStyle.Horizontal;
            cFviGdiBrush3.Style = FVIL.GDI.BrushStyle.Solid;
            cFviGdiRectangle1.Brush = cFviGdiBrush3;
            cFviGdiRectangle1.DenyDisposeBody = false;
            cFviGdiRectangle1.Enable = true;
            cFviGdiRectangle1.ErrorCode = 0;
            cFviGdiRectangle1.FillAlpha = ((byte)(63));
            cFviGdiRectangle1.FillColor = System.Drawing.Color.FromArgb(0, 255, 0);
            cFviGdiRectangle1.FillEnable = true;
            cFviGdiRectangle1.Left = 10;
            cFviGdiPen2.AllocateOption = ((uint)(0u));
            cFviGdiPen2.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            cFviGdiPen2.DenyDisposeBody = true;
            cFviGdiPen2.ErrorCode = 0;
            cFviGdiPen2.Style = FVIL.GDI.PenStyle.Solid;
            cFviGdiPen2.Width = ((uint)(1u));
            cFviGdiRectangle1.Pen = cFviGdiPen2;
            cFviGdiRectangle1.Right = 100;
            System.Drawing.Size size5 = new System.Drawing.Size(0, 0);
            cFviGdiRectangle1.RoundSize = size5;
            cFviGdiRectangle1.Select = false;
            cFviGdiRectangle1.Top = 10;
            cFviDrawPatternRegist1.RegistRect = cFviGdiRectangle1;
            cFviDrawPatternRegist1.Scaling = true;
            cFviDrawPatternRegist1.ScalingMode = FVIL.GDI.ScalingMode.Image;
            cFviDisplay1.OverlayPatternRegist = cFviDrawPatternRegist1;
            cFviDrawProcarea1.Active = false;
            cFviDrawProcarea1.AllocateOption = ((uint)(0u));
            cFviDrawProcarea1.DenyDisposeBody = false;
            cFviDrawProcarea1.Enable = false;
            cFviDrawProcarea1.ErrorCode = 0;
            cFviDrawProcarea1.Scaling = false;
            cFviDrawProcarea1.ScalingMode = FVIL.GDI.ScalingMode.Display;
            cFviDisplay1.OverlayProcarea = cFviDrawProcarea1;
            cFviDisplay1.PixelMode = FVIL.PixelMode.Standard;
            this.CFviImageView1.Display = cFviDisplay1;
            this.CFviImageView1.EnableMouseGrip = false;
            this.CFviImageView1.EnableScrollBar = true;
            this.CFviImageView1.FocusMode = FVIL.Forms.FocusMode.UserControl;
            this.CFviImageView1.Image = null;
            this.CFviImageView1.Location = new System.Drawing.Point(3, 3);
            this.CFviImageView1.Name = "CFviImageView1";
            this.CFviImageView1.Size = new System.Drawing.Size(618, 676);
            this.CFviImageView1.TabIndex = 0;
            // 
            // TextBoxTime
            // 
            this.TextBoxTime.Location = new System.Drawing.Point(61, 18);
            this.TextBoxTime.Name = "TextBoxTime";
            this.TextBoxTime.ReadOnly = true;
            this.TextBoxTime.Size = new System.Drawing.Size(83, 19);
            this.TextBoxTime.TabIndex = 0;
            this.TextBoxTime.Text = "0";
            this.TextBoxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(144, 23);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(20, 12);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "ms";
            // 
            // ButtonGrabOne
            // 
            this.ButtonGrabOne.Location = new System.Drawing.Point(177, 11);
            this.ButtonGrabOne.Name = "ButtonGrabOne";
            this.ButtonGrabOne.Size = new System.Drawing.Size(88, 31);
            this.ButtonGrabOne.TabIndex = 1;
            this.ButtonGrabOne.Text = "Grab One";
            this.ButtonGrabOne.UseVisualStyleBackColor = true;
            // 
            // ButtonGrabContinue
            // 
            this.ButtonGrabContinue.Location = new System.Drawing.Point(177, 48);
            this.ButtonGrabContinue.Name = "ButtonGrabContinue";
            this.ButtonGrabContinue.Size = new System.Drawing.Size(88, 31);
            this.ButtonGrabContinue.TabIndex = 2;
            this.ButtonGrabContinue.Text = "Grab Continue";
            this.ButtonGrabContinue.UseVisualStyleBackColor = true;
            // 
            // GroupTrigger
            // 
            this.GroupTrigger.Controls.Add(this.Label3);
            this.GroupTrigger.Controls.Add(this.Label8);
            this.GroupTrigger.Controls.Add(this.NumericUpDownCycleTime);
            this.GroupTrigger.Controls.Add(this.Label16);
            this.GroupTrigger.Controls.Add(this.Label5);
            this.GroupTrigger.Controls.Add(this.NumericUpDownExposure);
            this.GroupTrigger.Controls.Add(this.Label4);
            this.GroupTrigger.Controls.Add(this.Label2);
            this.GroupTrigger.Controls.Add(this.ComboBoxTrigger);
            this.GroupTrigger.Location = new System.Drawing.Point(15, 405);
            this.GroupTrigger.Name = "GroupTrigger";
            this.GroupTrigger.Size = new System.Drawing.Size(250, 130);
            this.GroupTrigger.TabIndex = 5;
            this.GroupTrigger.TabStop = false;
            this.GroupTrigger.Text = "Trigger";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(71, 104);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(169, 12);
            this.Label3.TabIndex = 12;
            this.Label3.Text = "( Exposure Time < Cycle Time )";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(227, 78);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(17, 12);
            this.Label8.TabIndex = 11;
            this.Label8.Text = "us";
            // 
            // NumericUpDownCycleTime
            // 
            this.NumericUpDownCycleTime.Location = new System.Drawing.Point(104, 75);
            this.NumericUpDownCycleTime.Maximum = new decimal(new int[] {
            3276799,
            0,
            0,
            0});
            this.NumericUpDownCycleTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownCycleTime.Name = "NumericUpDownCycleTime";
            this.NumericUpDownCycleTime.Size = new System.Drawing.Size(121, 19);
            this.NumericUpDownCycleTime.TabIndex = 3;
            this.NumericUpDownCycleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericUpDownCycleTime.ThousandsSeparator = true;
            this.NumericUpDownCycleTime.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(32, 78);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(69, 12);
            this.Label16.TabIndex = 9;
            this.Label16.Text = "Cycle Time：";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(227, 53);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(17, 12);
            this.Label5.TabIndex = 6;
            this.Label5.Text = "us";
            // 
            // NumericUpDownExposure
            // 
            this.NumericUpDownExposure.Location = new System.Drawing.Point(104, 50);
            this.NumericUpDownExposure.Maximum = new decimal(new int[] {
            3276799,
            0,
            0,
            0});
            this.NumericUpDownExposure.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownExposure.Name = "NumericUpDownExposure";
            this.NumericUpDownExposure.Size = new System.Drawing.Size(121, 19);
            this.NumericUpDownExposure.TabIndex = 2;
            this.NumericUpDownExposure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericUpDownExposure.ThousandsSeparator = true;
            this.NumericUpDownExposure.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(10, 53);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(91, 12);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "Video Exposure：";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(23, 26);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 12);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "Trigger Mode：";
            // 
            // ComboBoxTrigger
            // 
            this.ComboBoxTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTrigger.FormattingEnabled = true;
            this.ComboBoxTrigger.Location = new System.Drawing.Point(104, 22);
            this.ComboBoxTrigger.Name = "ComboBoxTrigger";
            this.ComboBoxTrigger.Size = new System.Drawing.Size(139, 20);
            this.ComboBoxTrigger.TabIndex = 0;
            // 
            // GroupEncorderParam
            // 
            this.GroupEncorderParam.Controls.Add(this.ComboBoxZEnable);
            this.GroupEncorderParam.Controls.Add(this.Label11);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxMode);
            this.GroupEncorderParam.Controls.Add(this.Label9);
            this.GroupEncorderParam.Controls.Add(this.NumericUpDownComp2);
            this.GroupEncorderParam.Controls.Add(this.Label14);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxDirection);
            this.GroupEncorderParam.Controls.Add(this.Label12);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxStart);
            this.GroupEncorderParam.Controls.Add(this.Label13);
            this.GroupEncorderParam.Controls.Add(this.NumericUpDownComp1);
            this.GroupEncorderParam.Controls.Add(this.Label7);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxPhase);
            this.GroupEncorderParam.Controls.Add(this.Label6);
            this.GroupEncorderParam.Location = new System.Drawing.Point(15, 244);
            this.GroupEncorderParam.Name = "GroupEncorderParam";
            this.GroupEncorderParam.Size = new System.Drawing.Size(250, 155);
            this.GroupEncorderParam.TabIndex = 4;
            this.GroupEncorderParam.TabStop = false;
            this.GroupEncorderParam.Text = "Encorder Mode Param";
            // 
            // ComboBoxZEnable
            // 
            this.ComboBoxZEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxZEnable.FormattingEnabled = true;
            this.ComboBoxZEnable.Location = new System.Drawing.Point(58, 99);
            this.ComboBoxZEnable.Name = "ComboBoxZEnable";
            this.ComboBoxZEnable.Size = new System.Drawing.Size(182, 20);
            this.ComboBoxZEnable.TabIndex = 14;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(8, 103);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(52, 12);
            this.Label11.TabIndex = 13;
            this.Label11.Text = "ZEnable：";
            // 
            // ComboBoxMode
            // 
            this.ComboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxMode.FormattingEnabled = true;
            this.ComboBoxMode.Location = new System.Drawing.Point(58, 19);
            this.ComboBoxMode.Name = "ComboBoxMode";
            this.ComboBoxMode.Size = new System.Drawing.Size(182, 20);
            this.ComboBoxMode.TabIndex = 12;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(21, 23);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(38, 12);
            this.Label9.TabIndex = 11;
            this.Label9.Text = "Mode：";
            // 
            // NumericUpDownComp2
            // 
            this.NumericUpDownComp2.Location = new System.Drawing.Point(178, 126);
            this.NumericUpDownComp2.Maximum = new decimal(new int[] {
            3276799,
            0,
            0,
            0});
            this.NumericUpDownComp2.Name = "NumericUpDownComp2";
            this.NumericUpDownComp2.Size = new System.Drawing.Size(62, 19);
            this.NumericUpDownComp2.TabIndex = 5;
            this.NumericUpDownComp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(134, 130);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(46, 12);
            this.Label14.TabIndex = 10;
            this.Label14.Text = "Comp2：";
            // 
            // ComboBoxDirection
            // 
            this.ComboBoxDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxDirection.FormattingEnabled = true;
            this.ComboBoxDirection.Location = new System.Drawing.Point(178, 73);
            this.ComboBoxDirection.Name = "ComboBoxDirection";
            this.ComboBoxDirection.Size = new System.Drawing.Size(62, 20);
            this.ComboBoxDirection.TabIndex = 3;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(123, 77);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(57, 12);
            this.Label12.TabIndex = 8;
            this.Label12.Text = "Direction：";
            // 
            // ComboBoxStart
            // 
            this.ComboBoxStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxStart.FormattingEnabled = true;
            this.ComboBoxStart.Location = new System.Drawing.Point(58, 46);
            this.ComboBoxStart.Name = "ComboBoxStart";
            this.ComboBoxStart.Size = new System.Drawing.Size(182, 20);
            this.ComboBoxStart.TabIndex = 2;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(24, 50);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(36, 12);
            this.Label13.TabIndex = 6;
            this.Label13.Text = "Start：";
            // 
            // NumericUpDownComp1
            // 
            this.NumericUpDownComp1.Location = new System.Drawing.Point(58, 126);
            this.NumericUpDownComp1.Maximum = new decimal(new int[] {
            3276799,
            0,
            0,
            0});
            this.NumericUpDownComp1.Name = "NumericUpDownComp1";
            this.NumericUpDownComp1.Size = new System.Drawing.Size(62, 19);
            this.NumericUpDownComp1.TabIndex = 4;
            this.NumericUpDownComp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(16, 130);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(46, 12);
            this.Label7.TabIndex = 2;
            this.Label7.Text = "Comp1：";
            // 
            // ComboBoxPhase
            // 
            this.ComboBoxPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxPhase.FormattingEnabled = true;
            this.ComboBoxPhase.Location = new System.Drawing.Point(58, 73);
            this.ComboBoxPhase.Name = "ComboBoxPhase";
            this.ComboBoxPhase.Size = new System.Drawing.Size(62, 20);
            this.ComboBoxPhase.TabIndex = 0;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(17, 77);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(42, 12);
            this.Label6.TabIndex = 0;
            this.Label6.Text = "Phase：";
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.ButtonMinus);
            this.GroupBox3.Controls.Add(this.ButtonPlus);
            this.GroupBox3.Controls.Add(this.ButtonFit);
            this.GroupBox3.Controls.Add(this.ButtonMag1);
            this.GroupBox3.Location = new System.Drawing.Point(15, 541);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(250, 64);
            this.GroupBox3.TabIndex = 7;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Display Size";
            // 
            // ButtonMinus
            // 
            this.ButtonMinus.Location = new System.Drawing.Point(183, 25);
            this.ButtonMinus.Name = "ButtonMinus";
            this.ButtonMinus.Size = new System.Drawing.Size(47, 31);
            this.ButtonMinus.TabIndex = 3;
            this.ButtonMinus.Text = "－";
            this.ButtonMinus.UseVisualStyleBackColor = true;
            // 
            // ButtonPlus
            // 
            this.ButtonPlus.Location = new System.Drawing.Point(128, 25);
            this.ButtonPlus.Name = "ButtonPlus";
            this.ButtonPlus.Size = new System.Drawing.Size(47, 31);
            this.ButtonPlus.TabIndex = 2;
            this.ButtonPlus.Text = "＋";
            this.ButtonPlus.UseVisualStyleBackColor = true;
            // 
            // ButtonFit
            // 
            this.ButtonFit.Location = new System.Drawing.Point(75, 25);
            this.ButtonFit.Name = "ButtonFit";
            this.ButtonFit.Size = new System.Drawing.Size(47, 31);
            this.ButtonFit.TabIndex = 1;
            this.ButtonFit.Text = "Fit";
            this.ButtonFit.UseVisualStyleBackColor = true;
            // 
            // ButtonMag1
            // 
            this.ButtonMag1.Location = new System.Drawing.Point(22, 25);
            this.ButtonMag1.Name = "ButtonMag1";
            this.ButtonMag1.Size = new System.Drawing.Size(47, 31);
            this.ButtonMag1.TabIndex = 0;
            this.ButtonMag1.Text = "x１";
            this.ButtonMag1.UseVisualStyleBackColor = true;
            // 
            // CheckBoxAscope
            // 
            this.CheckBoxAscope.AutoSize = true;
            this.CheckBoxAscope.Location = new System.Drawing.Point(181, 611);
            this.CheckBoxAscope.Name = "CheckBoxAscope";
            this.CheckBoxAscope.Size = new System.Drawing.Size(62, 16);
            this.CheckBoxAscope.TabIndex = 8;
            this.CheckBoxAscope.Text = "Ascope";
            this.CheckBoxAscope.UseVisualStyleBackColor = true;
            // 
            // ButtonReLoadIni
            // 
            this.ButtonReLoadIni.Location = new System.Drawing.Point(40, 632);
            this.ButtonReLoadIni.Name = "ButtonReLoadIni";
            this.ButtonReLoadIni.Size = new System.Drawing.Size(100, 33);
            this.ButtonReLoadIni.TabIndex = 9;
            this.ButtonReLoadIni.Text = "ReLoad Ini File";
            this.ButtonReLoadIni.UseVisualStyleBackColor = true;
            // 
            // ButtonSaveImage
            // 
            this.ButtonSaveImage.Location = new System.Drawing.Point(146, 632);
            this.ButtonSaveImage.Name = "ButtonSaveImage";
            this.ButtonSaveImage.Size = new System.Drawing.Size(100, 33);
            this.ButtonSaveImage.TabIndex = 10;
            this.ButtonSaveImage.Text = "Save Image";
            this.ButtonSaveImage.UseVisualStyleBackColor = true;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 50;
            // 
            // SplitContainer1
            // 
            this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this.TextBoxBufImgIndex);
            this.SplitContainer1.Panel1.Controls.Add(this.ButtonRight);
            this.SplitContainer1.Panel1.Controls.Add(this.ButtonLeft);
            this.SplitContainer1.Panel1.Controls.Add(this.TextBoxImageLockNum);
            this.SplitContainer1.Panel1.Controls.Add(this.TextBoxSetCaptureNum);
            this.SplitContainer1.Panel1.Controls.Add(this.Label18);
            this.SplitContainer1.Panel1.Controls.Add(this.Label17);
            this.SplitContainer1.Panel1.Controls.Add(this.TextBoxFreame);
            this.SplitContainer1.Panel1.Controls.Add(this.Label15);
            this.SplitContainer1.Panel1.Controls.Add(this.Label10);
            this.SplitContainer1.Panel1.Controls.Add(this.GroupBox4);
            this.SplitContainer1.Panel1.Controls.Add(this.GroupTrigger);
            this.SplitContainer1.Panel1.Controls.Add(this.ButtonSaveImage);
            this.SplitContainer1.Panel1.Controls.Add(this.TextBoxTime);
            this.SplitContainer1.Panel1.Controls.Add(this.ButtonReLoadIni);
            this.SplitContainer1.Panel1.Controls.Add(this.Label1);
            this.SplitContainer1.Panel1.Controls.Add(this.CheckBoxAscope);
            this.SplitContainer1.Panel1.Controls.Add(this.ButtonGrabOne);
            this.SplitContainer1.Panel1.Controls.Add(this.GroupBox3);
            this.SplitContainer1.Panel1.Controls.Add(this.ButtonGrabContinue);
            this.SplitContainer1.Panel1.Controls.Add(this.GroupEncorderParam);
            // 
            // SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.Controls.Add(this.CFviImageView1);
            this.SplitContainer1.Size = new System.Drawing.Size(908, 679);
            this.SplitContainer1.SplitterDistance = 278;
            this.SplitContainer1.TabIndex = 11;
            // 
            // TextBoxBufImgIndex
            // 
            this.TextBoxBufImgIndex.Location = new System.Drawing.Point(175, 156);
            this.TextBoxBufImgIndex.Name = "TextBoxBufImgIndex";
            this.TextBoxBufImgIndex.ReadOnly = true;
            this.TextBoxBufImgIndex.Size = new System.Drawing.Size(90, 19);
            this.TextBoxBufImgIndex.TabIndex = 20;
            this.TextBoxBufImgIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ButtonRight
            // 
            this.ButtonRight.Location = new System.Drawing.Point(92, 154);
            this.ButtonRight.Name = "ButtonRight";
            this.ButtonRight.Size = new System.Drawing.Size(75, 23);
            this.ButtonRight.TabIndex = 19;
            this.ButtonRight.Text = "->";
            this.ButtonRight.UseVisualStyleBackColor = true;
            // 
            // ButtonLeft
            // 
            this.ButtonLeft.Location = new System.Drawing.Point(11, 154);
            this.ButtonLeft.Name = "ButtonLeft";
            this.ButtonLeft.Size = new System.Drawing.Size(75, 23);
            this.ButtonLeft.TabIndex = 18;
            this.ButtonLeft.Text = "<-";
            this.ButtonLeft.UseVisualStyleBackColor = true;
            // 
            // TextBoxImageLockNum
            // 
            this.TextBoxImageLockNum.Location = new System.Drawing.Point(175, 122);
            this.TextBoxImageLockNum.Name = "TextBoxImageLockNum";
            this.TextBoxImageLockNum.Size = new System.Drawing.Size(90, 19);
            this.TextBoxImageLockNum.TabIndex = 17;
            this.TextBoxImageLockNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBoxSetCaptureNum
            // 
            this.TextBoxSetCaptureNum.Location = new System.Drawing.Point(175, 92);
            this.TextBoxSetCaptureNum.Name = "TextBoxSetCaptureNum";
            this.TextBoxSetCaptureNum.Size = new System.Drawing.Size(90, 19);
            this.TextBoxSetCaptureNum.TabIndex = 16;
            this.TextBoxSetCaptureNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(79, 125);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(96, 12);
            this.Label18.TabIndex = 15;
            this.Label18.Text = "Image Lock Num：";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(60, 95);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(115, 12);
            this.Label17.TabIndex = 14;
            this.Label17.Text = "Set Capture Number：";
            // 
            // TextBoxFreame
            // 
            this.TextBoxFreame.Location = new System.Drawing.Point(61, 52);
            this.TextBoxFreame.Name = "TextBoxFreame";
            this.TextBoxFreame.ReadOnly = true;
            this.TextBoxFreame.Size = new System.Drawing.Size(83, 19);
            this.TextBoxFreame.TabIndex = 13;
            this.TextBoxFreame.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(14, 56);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(49, 12);
            this.Label15.TabIndex = 12;
            this.Label15.Text = "Freame：";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(14, 21);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(36, 12);
            this.Label10.TabIndex = 11;
            this.Label10.Text = "Time：";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.CheckEncoderMode);
            this.GroupBox4.Controls.Add(this.CheckLineSensorMode);
            this.GroupBox4.Location = new System.Drawing.Point(15, 189);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(250, 49);
            this.GroupBox4.TabIndex = 3;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Mode";
            // 
            // CheckEncoderMode
            // 
            this.CheckEncoderMode.AutoSize = true;
            this.CheckEncoderMode.Location = new System.Drawing.Point(132, 24);
            this.CheckEncoderMode.Name = "CheckEncoderMode";
            this.CheckEncoderMode.Size = new System.Drawing.Size(92, 16);
            this.CheckEncoderMode.TabIndex = 1;
            this.CheckEncoderMode.Text = "EncoderMode";
            this.CheckEncoderMode.UseVisualStyleBackColor = true;
            // 
            // CheckLineSensorMode
            // 
            this.CheckLineSensorMode.AutoSize = true;
            this.CheckLineSensorMode.Location = new System.Drawing.Point(20, 24);
            this.CheckLineSensorMode.Name = "CheckLineSensorMode";
            this.CheckLineSensorMode.Size = new System.Drawing.Size(107, 16);
            this.CheckLineSensorMode.TabIndex = 0;
            this.CheckLineSensorMode.Text = "LineSensorMode";
            this.CheckLineSensorMode.UseVisualStyleBackColor = true;
            // 
            // Form_FHC3313_SAMPLE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 679);
            this.Controls.Add(this.SplitContainer1);
            this.Name = "Form_FHC3313_SAMPLE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FHC3313 Sample";
            this.GroupTrigger.ResumeLayout(false);
            this.GroupTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownExposure)).EndInit();
            this.GroupEncorderParam.ResumeLayout(false);
            this.GroupEncorderParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComp1)).EndInit();
            this.GroupBox3.ResumeLayout(false);
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel1.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            this.SplitContainer1.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each control is kept in a backing field behind a property whose accessors are
        /// MethodImplOptions.Synchronized, so every get or set takes a lock on the form instance;
        /// properties without a handler just store the value.
        /// </summary>
        internal virtual FVIL.Forms.CFviImageView CFviImageView1 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _CFviImageView1; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CFviImageView1 = value; } }
        internal FVIL.Forms.CFviImageView _CFviImageView1;
		internal virtual System.Windows.Forms.TextBox TextBoxTime { [MethodImpl(MethodImplOptions.Synchronized)] get { return _TextBoxTime; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TextBoxTime = value; } }
        internal System.Windows.Forms.TextBox _TextBoxTime;
		internal virtual System.Windows.Forms.Label Label1 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label1; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; } }
        internal System.Windows.Forms.Label _Label1;
        /// <summary>
        /// Setters of this shape detach the handler from the old control before storing the new one
        /// and attach it afterward, so reassigning the property moves the handler instead of
        /// leaving it on two controls; assigning null only clears the field.
        /// </summary>
        internal virtual System.Windows.Forms.Button ButtonGrabOne { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonGrabOne; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonGrabOne != null) { _ButtonGrabOne.Click -= ButtonGrabOne_Click; } _ButtonGrabOne = value; if (_ButtonGrabOne != null) { _ButtonGrabOne.Click += ButtonGrabOne_Click; } } }
        internal System.Windows.Forms.Button _ButtonGrabOne;
		internal virtual System.Windows.Forms.Button ButtonGrabContinue { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonGrabContinue; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonGrabContinue != null) { _ButtonGrabContinue.Click -= ButtonGrabContinue_Click; } _ButtonGrabContinue = value; if (_ButtonGrabContinue != null) { _ButtonGrabContinue.Click += ButtonGrabContinue_Click; } } }
        internal System.Windows.Forms.Button _ButtonGrabContinue;
		internal virtual System.Windows.Forms.GroupBox GroupTrigger { [MethodImpl(MethodImplOptions.Synchronized)] get { return _GroupTrigger; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _GroupTrigger = value; } }
        internal System.Windows.Forms.GroupBox _GroupTrigger;
		internal virtual System.Windows.Forms.Label Label2 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label2; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label2 = value; } }
        internal System.Windows.Forms.Label _Label2;
		internal virtual System.Windows.Forms.ComboBox ComboBoxTrigger { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ComboBoxTrigger; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ComboBoxTrigger != null) { _ComboBoxTrigger.SelectedIndexChanged -= ComboBoxTrigger_SelectedIndexChanged; } _ComboBoxTrigger = value; if (_ComboBoxTrigger != null) { _ComboBoxTrigger.SelectedIndexChanged += ComboBoxTrigger_SelectedIndexChanged; } } }
        internal System.Windows.Forms.ComboBox _ComboBoxTrigger;
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDownExposure { [MethodImpl(MethodImplOptions.Synchronized)] get { return _NumericUpDownExposure; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _NumericUpDownExposure = value; } }
        internal System.Windows.Forms.NumericUpDown _NumericUpDownExposure;
		internal virtual System.Windows.Forms.Label Label4 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label4; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label4 = value; } }
        internal System.Windows.Forms.Label _Label4;
		internal virtual System.Windows.Forms.Label Label5 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label5; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label5 = value; } }
        internal System.Windows.Forms.Label _Label5;
		internal virtual System.Windows.Forms.GroupBox GroupEncorderParam { [MethodImpl(MethodImplOptions.Synchronized)] get { return _GroupEncorderParam; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _GroupEncorderParam = value; } }
        internal System.Windows.Forms.GroupBox _GroupEncorderParam;
        internal virtual System.Windows.Forms.ComboBox ComboBoxPhase { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ComboBoxPhase; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ComboBoxPhase != null) { _ComboBoxPhase.SelectedIndexChanged -= ComboBoxPhase_SelectedIndexChanged; } _ComboBoxPhase = value; if (_ComboBoxPhase != null) { _ComboBoxPhase.SelectedIndexChanged += ComboBoxPhase_SelectedIndexChanged; } } }
        internal System.Windows.Forms.ComboBox _ComboBoxPhase;
		internal virtual System.Windows.Forms.Label Label6 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label6; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label6 = value; } }
        internal System.Windows.Forms.Label _Label6;
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDownComp1 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _NumericUpDownComp1; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_NumericUpDownComp1 != null) { _NumericUpDownComp1.ValueChanged -= NumericUpDownComp1_ValueChanged; } _NumericUpDownComp1 = value; if (_NumericUpDownComp1 != null) { _NumericUpDownComp1.ValueChanged += NumericUpDownComp1_ValueChanged; } } }
        internal System.Windows.Forms.NumericUpDown _NumericUpDownComp1;
		internal virtual System.Windows.Forms.Label Label7 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label7; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label7 = value; } }
        internal System.Windows.Forms.Label _Label7;
		internal virtual System.Windows.Forms.GroupBox GroupBox3 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _GroupBox3; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _GroupBox3 = value; } }
        internal System.Windows.Forms.GroupBox _GroupBox3;
        internal virtual System.Windows.Forms.Button ButtonMinus { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonMinus; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonMinus != null) { _ButtonMinus.Click -= ButtonMinus_Click; } _ButtonMinus = value; if (_ButtonMinus != null) { _ButtonMinus.Click += ButtonMinus_Click; } } }
        internal System.Windows.Forms.Button _ButtonMinus;
        internal virtual System.Windows.Forms.Button ButtonPlus { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonPlus; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonPlus != null) { _ButtonPlus.Click -= ButtonPlus_Click; } _ButtonPlus = value; if (_ButtonPlus != null) { _ButtonPlus.Click += ButtonPlus_Click; } } }
        internal System.Windows.Forms.Button _ButtonPlus;
        internal virtual System.Windows.Forms.Button ButtonFit { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonFit; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonFit != null) { _ButtonFit.Click -= ButtonFit_Click; } _ButtonFit = value; if (_ButtonFit != null) { _ButtonFit.Click += ButtonFit_Click; } } }
        internal System.Windows.Forms.Button _ButtonFit;
        internal virtual System.Windows.Forms.Button ButtonMag1 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonMag1; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonMag1 != null) { _ButtonMag1.Click -= ButtonMag1_Click; } _ButtonMag1 = value; if (_ButtonMag1 != null) { _ButtonMag1.Click += ButtonMag1_Click; } } }
        internal System.Windows.Forms.Button _ButtonMag1;
        internal virtual System.Windows.Forms.CheckBox CheckBoxAscope { [MethodImpl(MethodImplOptions.Synchronized)] get { return _CheckBoxAscope; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_CheckBoxAscope != null) { _CheckBoxAscope.CheckedChanged -= CheckBoxAScope_CheckedChanged; } _CheckBoxAscope = value; if (_CheckBoxAscope != null) { _CheckBoxAscope.CheckedChanged += CheckBoxAScope_CheckedChanged; } } }
        internal System.Windows.Forms.CheckBox _CheckBoxAscope;
        internal virtual System.Windows.Forms.Button ButtonReLoadIni { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonReLoadIni; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonReLoadIni != null) { _ButtonReLoadIni.Click -= ButtonReLoadIni_Click; } _ButtonReLoadIni = value; if (_ButtonReLoadIni != null) { _ButtonReLoadIni.Click += ButtonReLoadIni_Click; } } }
        internal System.Windows.Forms.Button _ButtonReLoadIni;
        internal virtual System.Windows.Forms.Button ButtonSaveImage { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonSaveImage; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonSaveImage != null) { _ButtonSaveImage.Click -= ButtonSaveImage_Click; } _ButtonSaveImage = value; if (_ButtonSaveImage != null) { _ButtonSaveImage.Click += ButtonSaveImage_Click; } } }
        internal System.Windows.Forms.Button _ButtonSaveImage;
        /// <summary>
        /// Timer1Tick is attached here; the timer is started by the continuous grab, restarted by
        /// each tick that keeps the run going, and disabled by the stop, reload and error paths.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timer1 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Timer1; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_Timer1 != null) { _Timer1.Tick -= Timer1Tick; } _Timer1 = value; if (_Timer1 != null) { _Timer1.Tick += Timer1Tick; } } }
        internal System.Windows.Forms.Timer _Timer1;
		internal virtual System.Windows.Forms.SplitContainer SplitContainer1 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _SplitContainer1; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _SplitContainer1 = value; } }
        internal System.Windows.Forms.SplitContainer _SplitContainer1;
		internal virtual System.Windows.Forms.GroupBox GroupBox4 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _GroupBox4; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _GroupBox4 = value; } }
        internal System.Windows.Forms.GroupBox _GroupBox4;
        internal virtual System.Windows.Forms.CheckBox CheckEncoderMode { [MethodImpl(MethodImplOptions.Synchronized)] get { return _CheckEncoderMode; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_CheckEncoderMode != null) { _CheckEncoderMode.CheckedChanged -= CheckEncoderMode_CheckedChanged; } _CheckEncoderMode = value; if (_CheckEncoderMode != null) { _CheckEncoderMode.CheckedChanged += CheckEncoderMode_CheckedChanged; } } }
        internal System.Windows.Forms.CheckBox _CheckEncoderMode;
		internal virtual System.Windows.Forms.CheckBox CheckLineSensorMode { [MethodImpl(MethodImplOptions.Synchronized)] get { return _CheckLineSensorMode; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_CheckLineSensorMode != null) { _CheckLineSensorMode.CheckedChanged -= CheckLineSensorMode_CheckedChanged; } _CheckLineSensorMode = value; if (_CheckLineSensorMode != null) { _CheckLineSensorMode.CheckedChanged += CheckLineSensorMode_CheckedChanged; } } }
        internal System.Windows.Forms.CheckBox _CheckLineSensorMode;
		internal virtual System.Windows.Forms.Label Label8 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label8; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label8 = value; } }
        internal System.Windows.Forms.Label _Label8;
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDownCycleTime { [MethodImpl(MethodImplOptions.Synchronized)] get { return _NumericUpDownCycleTime; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _NumericUpDownCycleTime = value; } }
        internal System.Windows.Forms.NumericUpDown _NumericUpDownCycleTime;
		internal virtual System.Windows.Forms.Label Label16 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label16; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label16 = value; } }
        internal System.Windows.Forms.Label _Label16;
		internal virtual System.Windows.Forms.Label Label12 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label12; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label12 = value; } }
        internal System.Windows.Forms.Label _Label12;
        internal virtual System.Windows.Forms.ComboBox ComboBoxStart { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ComboBoxStart; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ComboBoxStart != null) { _ComboBoxStart.SelectedIndexChanged -= ComboBoxStart_SelectedIndexChanged; } _ComboBoxStart = value; if (_ComboBoxStart != null) { _ComboBoxStart.SelectedIndexChanged += ComboBoxStart_SelectedIndexChanged; } } }
        internal System.Windows.Forms.ComboBox _ComboBoxStart;
		internal virtual System.Windows.Forms.Label Label13 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label13; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label13 = value; } }
        internal System.Windows.Forms.Label _Label13;
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDownComp2 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _NumericUpDownComp2; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_NumericUpDownComp2 != null) { _NumericUpDownComp2.ValueChanged -= NumericUpDownComp2_ValueChanged; } _NumericUpDownComp2 = value; if (_NumericUpDownComp2 != null) { _NumericUpDownComp2.ValueChanged += NumericUpDownComp2_ValueChanged; } } }
        internal System.Windows.Forms.NumericUpDown _NumericUpDownComp2;
		internal virtual System.Windows.Forms.Label Label14 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label14; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label14 = value; } }
        internal System.Windows.Forms.Label _Label14;
        internal virtual System.Windows.Forms.ComboBox ComboBoxDirection { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ComboBoxDirection; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ComboBoxDirection != null) { _ComboBoxDirection.SelectedIndexChanged -= ComboBoxDirection_SelectedIndexChanged; } _ComboBoxDirection = value; if (_ComboBoxDirection != null) { _ComboBoxDirection.SelectedIndexChanged += ComboBoxDirection_SelectedIndexChanged; } } }
        internal System.Windows.Forms.ComboBox _ComboBoxDirection;
		internal virtual System.Windows.Forms.Label Label10 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label10; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label10 = value; } }
        internal System.Windows.Forms.Label _Label10;
		internal virtual System.Windows.Forms.Label Label3 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label3; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label3 = value; } }
        internal System.Windows.Forms.Label _Label3;
        internal virtual System.Windows.Forms.ComboBox ComboBoxMode { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ComboBoxMode; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ComboBoxMode != null) { _ComboBoxMode.SelectedIndexChanged -= ComboBoxMode_SelectedIndexChanged; } _ComboBoxMode = value; if (_ComboBoxMode != null) { _ComboBoxMode.SelectedIndexChanged += ComboBoxMode_SelectedIndexChanged; } } }
        internal System.Windows.Forms.ComboBox _ComboBoxMode;
		internal virtual System.Windows.Forms.Label Label9 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label9; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label9 = value; } }
        internal System.Windows.Forms.Label _Label9;
        internal virtual System.Windows.Forms.ComboBox ComboBoxZEnable { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ComboBoxZEnable; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ComboBoxZEnable != null) { _ComboBoxZEnable.SelectedIndexChanged -= ComboBoxZEnable_SelectedIndexChanged; } _ComboBoxZEnable = value; if (_ComboBoxZEnable != null) { _ComboBoxZEnable.SelectedIndexChanged += ComboBoxZEnable_SelectedIndexChanged; } } }
        internal System.Windows.Forms.ComboBox _ComboBoxZEnable;
		internal virtual System.Windows.Forms.Label Label11 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label11; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label11 = value; } }
        internal System.Windows.Forms.Label _Label11;
		internal virtual System.Windows.Forms.Label Label15 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label15; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label15 = value; } }
        internal System.Windows.Forms.Label _Label15;
		internal virtual System.Windows.Forms.TextBox TextBoxFreame { [MethodImpl(MethodImplOptions.Synchronized)] get { return _TextBoxFreame; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TextBoxFreame = value; } }
        internal System.Windows.Forms.TextBox _TextBoxFreame;
		internal virtual System.Windows.Forms.Label Label18 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label18; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label18 = value; } }
        internal System.Windows.Forms.Label _Label18;
		internal virtual System.Windows.Forms.Label Label17 { [MethodImpl(MethodImplOptions.Synchronized)] get { return _Label17; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label17 = value; } }
        internal System.Windows.Forms.Label _Label17;
        /// <summary>
        /// These text boxes are wired to TextChanged validators that overwrite bad input; because
        /// the overwrite happens inside the handler, each validator runs a second time on its own
        /// result, which then passes.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBoxSetCaptureNum { [MethodImpl(MethodImplOptions.Synchronized)] get { return _TextBoxSetCaptureNum; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_TextBoxSetCaptureNum != null) { _TextBoxSetCaptureNum.TextChanged -= TextBoxSetCaptureNum_TextChanged; } _TextBoxSetCaptureNum = value; if (_TextBoxSetCaptureNum != null) { _TextBoxSetCaptureNum.TextChanged += TextBoxSetCaptureNum_TextChanged; } } }
        internal System.Windows.Forms.TextBox _TextBoxSetCaptureNum;
        internal virtual System.Windows.Forms.TextBox TextBoxImageLockNum { [MethodImpl(MethodImplOptions.Synchronized)] get { return _TextBoxImageLockNum; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_TextBoxImageLockNum != null) { _TextBoxImageLockNum.TextChanged -= TextBoxImageLockNum_TextChanged; } _TextBoxImageLockNum = value; if (_TextBoxImageLockNum != null) { _TextBoxImageLockNum.TextChanged += TextBoxImageLockNum_TextChanged; } } }
        internal System.Windows.Forms.TextBox _TextBoxImageLockNum;
        internal virtual System.Windows.Forms.TextBox TextBoxBufImgIndex { [MethodImpl(MethodImplOptions.Synchronized)] get { return _TextBoxBufImgIndex; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_TextBoxBufImgIndex != null) { _TextBoxBufImgIndex.TextChanged -= TextBoxBufImgIndex_TextChanged; } _TextBoxBufImgIndex = value; if (_TextBoxBufImgIndex != null) { _TextBoxBufImgIndex.TextChanged += TextBoxBufImgIndex_TextChanged; } } }
        internal System.Windows.Forms.TextBox _TextBoxBufImgIndex;
        internal virtual System.Windows.Forms.Button ButtonRight { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonRight; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonRight != null) { _ButtonRight.Click -= ButtonRight_Click; } _ButtonRight = value; if (_ButtonRight != null) { _ButtonRight.Click += ButtonRight_Click; } } }
        internal System.Windows.Forms.Button _ButtonRight;
        internal virtual System.Windows.Forms.Button ButtonLeft { [MethodImpl(MethodImplOptions.Synchronized)] get { return _ButtonLeft; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonLeft != null) { _ButtonLeft.Click -= ButtonLeft_Click; } _ButtonLeft = value; if (_ButtonLeft != null) { _ButtonLeft.Click += ButtonLeft_Click; } } }
        internal System.Windows.Forms.Button _ButtonLeft;

        /// <summary>
        /// Form events are attached and the FVIL objects created before InitializeComponent, so no
        /// handler attached by the property setters can see a null m_video, and m_flgVideoOpened
        /// starts false so those handlers leave the device alone.
        /// </summary>
        public Form_FHC3313_SAMPLE()
        {
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainFormClosing);
            this.Load += new System.EventHandler(this.FormMainLoad);
            this.Shown += new System.EventHandler(this.formMain_Shown);

            // m_image is the single-grab target, and it is resized with ChangeImageSize each time
            // an ini file is loaded.
            this.m_image = new FVIL.Data.CFviImage();
            this.m_video = new FVIL.Video.CFviVideoFHC3313();
            this.m_Images = new List<FVIL.Data.CFviImage>();
            this.m_timer = new FVIL.CFviTimeCounter();

            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

        //'オブジェクト宣言
        private FVIL.Data.CFviImage m_image;
        /// <summary>
        /// The one device object for the form's lifetime; an ini reload closes and reopens it
        /// rather than creating a new one.
        /// </summary>
        private FVIL.Video.CFviVideoFHC3313 m_video;
        /// <summary>
        /// Frame buffers for the continuous grab. They are rebuilt at each start, handed to
        /// ContinuousGrab.Images, read by Timer1Tick at the frame number the capture reports, and
        /// browsed with the arrow buttons.
        /// </summary>
        private List<FVIL.Data.CFviImage> m_Images;
        /// <summary>
        /// Times the single GrabSync call; its elapsed value is what TextBoxTime shows.
        /// </summary>
        private FVIL.CFviTimeCounter m_timer;
        /// <summary>
        /// Receives m_video.ErrorCode inside each catch just before it is shown, so the error box
        /// reports the device's code whatever exception was actually thrown.
        /// </summary>
        private int intErr;

        /// <summary>
        /// Cleared before each browse, so after a cancelled or empty choice it stays empty.
        /// </summary>
        public string m_strIniFilePath;
        private int m_intBufImgIndex;			//連続グラブ取込中の画像インデックス
        private UInt32 m_uintFrameNo;			//ビデオキャプチャ枚数カウント

        /// <summary>
        /// Set true right after Open and false after Close; every handler that writes to the device
        /// checks it first, and it stays true if a later step of the ini load throws.
        /// </summary>
        private bool m_flgVideoOpened;			//最終的にビデオがオープン出来ましたか？
        private bool m_flgFreerun;				//連続取込中ですか？

        #region formMain
        /// <summary>
        /// Initializes the vision library before anything else, then resets state and fills the
        /// combo boxes. The flags are cleared before any SelectedIndex assignment, so the
        /// SelectedIndexChanged handlers those assignments fire do not touch the device. In each
        /// list, an item's position is the value later sent to the device. Reordering items
        /// therefore changes what SetEncoderParam and the Trigger property receive.
        /// </summary>
        private void FormMainLoad(object sender, System.EventArgs e)
        {
            FVIL._SetUp.InitVisionLibrary();
            this.m_flgVideoOpened = false;
            this.m_flgFreerun = false;
            this.m_intBufImgIndex = 0;
            this.TextBoxTime.Text = "0.000";
            this.TextBoxFreame.Text = "0";
            this.TextBoxSetCaptureNum.Text = "10";
            // The lock count is filled in before the index box below because the index validator
            // clamps against it: index 0 with lock count 5 passes unchanged.
            this.TextBoxImageLockNum.Text = "5";

            this.TextBoxBufImgIndex.Text = m_intBufImgIndex.ToString();

            //-------------------------------------------------
            //コンボボックス設定
            //-------------------------------------------------
            //モード
            this.ComboBoxMode.Items.Clear();
            this.ComboBoxMode.Items.Add("エンコーダスキャンモード");
            this.ComboBoxMode.Items.Add("エンコーダライン選択モード");
            // Index 0 is only a starting value; fnSetIniFile later overwrites every combo from the
            // values the device reports after opening.
            this.ComboBoxMode.SelectedIndex = 0;
            //スタート
            this.ComboBoxStart.Items.Clear();
            this.ComboBoxStart.Items.Add("CPU");
            this.ComboBoxStart.Items.Add("エンコーダ外部トリガ");
            this.ComboBoxStart.SelectedIndex = 0;
            //位相
            this.ComboBoxPhase.Items.Clear();
            this.ComboBoxPhase.Items.Add("AB相");
            this.ComboBoxPhase.Items.Add("A相");
            this.ComboBoxPhase.SelectedIndex = 0;
            //方向
            this.ComboBoxDirection.Items.Clear();
            this.ComboBoxDirection.Items.Add("CW");
            this.ComboBoxDirection.Items.Add("CCW");
            this.ComboBoxDirection.SelectedIndex = 0;
            //ZEnable
            this.ComboBoxZEnable.Items.Clear();
            this.ComboBoxZEnable.Items.Add("使用しない");
            this.ComboBoxZEnable.Items.Add("使用する");
            this.ComboBoxZEnable.SelectedIndex = 0;
            //トリガ
            this.ComboBoxTrigger.Items.Clear();
            this.ComboBoxTrigger.Items.Add("ノーマル");
            this.ComboBoxTrigger.Items.Add("内部トリガ");
            this.ComboBoxTrigger.Items.Add("外部トリガ");
            this.ComboBoxTrigger.SelectedIndex = 0;
            //エンコーダグループ
            this.GroupEncorderParam.Enabled = this.CheckEncoderMode.Checked;

        }

        /// <summary>
        /// Runs once the form is visible, so dialogLicence has an owner. Any result other than OK
        /// closes the form before the device is touched. Only after OK does fnSetIniFile open the
        /// device.
        /// </summary>
        private void formMain_Shown(object sender, System.EventArgs e)
        {
            dialogLicence license = new dialogLicence();
            if (license.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                this.Close();
                return;
            }
            fnSetIniFile();
        }

        /// <summary>
        /// Tears down in dependency order: a capture that still holds locked memory is stopped and
        /// its memory unlocked before the device itself is closed. Closing is skipped when the
        /// device was never opened or when Open failed during the last ini load.
        /// </summary>
        private void FormMainFormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_video.ContinuousGrab.IsMemoryLocked())
            {
                m_video.ContinuousGrab.StopCapture();
                m_video.ContinuousGrab.MemoryUnlock();
            }
            if (m_flgVideoOpened)
            {
                m_video.Close();
                m_flgVideoOpened = false;
            }
        }

        /// <summary>
        /// IniFileの設定
        /// </summary>
        private void fnSetIniFile()
        {
            // Lets the user pick an ini file, then closes and reopens the device, loads the file,
            // and copies the device's resulting settings back into the controls. Cancelling the
            // browse dialog closes the whole form, also when this is reached from the reload
            // button. OK with an empty path leaves the device as it was.
            UInt32 u32Mode = 0;
            UInt32 u32Code = 0;
            m_strIniFilePath = "";
            if (FHC3313_Sample.My.MyProject.Forms.Form_BROWSEINI.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                m_strIniFilePath = FHC3313_Sample.My.MyProject.Forms.Form_BROWSEINI.strIniFilePath;
                if (m_strIniFilePath.Length > 0)
                {
                    try
                    {
                        // An already open device is closed first so Open can be called again for
                        // the new file; the flag is cleared in between to match the closed state.
                        if (m_video.IsOpen())
                        {
                            m_video.Close();
                            m_flgVideoOpened = false;
                        }

                        m_video.Open(-1, -1);//FHC3313のIniFileを読み込む時はビデオオープンを（－１，－１）が必須
                        m_flgVideoOpened = true;
                        // Waits 350 ms after opening before loading the ini file; the trigger
                        // handler waits the same time after each change.
                        System.Threading.Thread.Sleep(350);

                        //IniFileの読み込み
                        if (m_strIniFilePath.Length > 0)
                        {
                            m_video.LoadIniFile(m_strIniFilePath);
                        }

                        //画像サイズの設定
                        m_video.ChangeImageSize(this.m_image);

                        //----コントロールの反映
                        //モード
                        m_video.GetLineSensorMode(ref u32Code, ref u32Mode);
                        // Setting these checkboxes fires their CheckedChanged handlers, and
                        // because the flag is already true, each box that changes state writes the
                        // pair back with SetLineSensorMode. Example: the device reports code 1 and
                        // mode 1 while both boxes are unchecked. The line-sensor handler first
                        // sends (1, 0). The encoder handler then sends (1, 1) and enables the
                        // encoder group.
                        this.CheckLineSensorMode.Checked = u32Code != 0;
                        this.CheckEncoderMode.Checked = u32Mode != 0;

                        //コンボボックス
                        UInt32 Mode = 0, Start = 0, Phase = 0, Direction = 0, ZEnable = 0, Comp1 = 0, Comp2 = 0;
                        // All seven encoder values come back from one call; they return to the
                        // device through SetEncoderParam in the control handlers below.
                        m_video.GetEncoderParam(ref Mode, ref Start, ref Phase, ref Direction, ref ZEnable, ref Comp1, ref Comp2);

                        // Each assignment that changes a control fires its handler, which sends
                        // the seven current control values at once. The device therefore gets a
                        // run of calls that mix new and old values, and the last call carries the
                        // full set read here. A Comp value above 3276799, or an index beyond a
                        // combo's two items, throws ArgumentOutOfRangeException into the catch
                        // below.
                        this.NumericUpDownComp2.Value = Comp2;
                        this.NumericUpDownComp1.Value = Comp1;
                        this.ComboBoxZEnable.SelectedIndex = (int)ZEnable;
                        this.ComboBoxDirection.SelectedIndex = (int)Direction;
                        this.ComboBoxPhase.SelectedIndex = (int)Phase;
                        this.ComboBoxStart.SelectedIndex = (int)Start;
                        this.ComboBoxMode.SelectedIndex = (int)Mode;

                        //トリガモード
                        this.ComboBoxTrigger.SelectedIndex = (int)m_video.Trigger;
                        //ビデオ露光時間
                        this.NumericUpDownExposure.Value = m_video.ExposureTime;
                        //内部トリガのサイクル時間
                        UInt32 triggercycletime = 0;
                        // Exposure and cycle time have no change handlers, so these reads only
                        // fill the controls; the values reach the device again through
                        // fnSetExpCycleTime at the next grab.
                        m_video.GetTriggerCycleTime(ref triggercycletime);
                        this.NumericUpDownCycleTime.Value = triggercycletime;

                        //エンコーダグループ
                        this.GroupEncorderParam.Enabled = this.CheckEncoderMode.Checked;
                    }
                    catch (Exception ex)
                    {
                        // A failure keeps every step already done, including an open device with
                        // m_flgVideoOpened true, and the box shows the device's ErrorCode
                        // regardless of which exception arrived.
                        intErr = m_video.ErrorCode;
                        MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }//TRY
                }
            }
            else
            {
                // Cancel closes the form, which runs FormMainFormClosing.
                this.Close();
                return;
            }//if
        }

        #endregion

        #region コントロールイベント処理

        /// <summary>
        /// Single synchronous grab. Exposure and cycle time are pushed first, and a false result
        /// skips the grab. The lone image is locked as the capture target and bound to the view.
        /// GrabSync(1) is timed with m_timer, and the elapsed value is shown with three decimals
        /// before the view repaints. When the device is not open, fnSetExpCycleTime still returns
        /// true, so the grab is attempted and any failure ends in the catch.
        /// </summary>
        private void ButtonGrabOne_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (fnSetExpCycleTime())
                {
                    this.m_video.ContinuousGrab.MemoryLock(this.m_image);
                    this.CFviImageView1.Image = this.m_image;
                    // TextBoxTime is disabled while a continuous run starts and enabled again by
                    // each single grab.
                    this.TextBoxTime.Enabled = true;
                    this.m_timer.Start();
                    this.m_video.ContinuousGrab.GrabSync(1);
                    double elaps = this.m_timer.Stop();
                    this.TextBoxTime.Text = elaps.ToString("0.000");
                    this.CFviImageView1.Refresh();
                }
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//TRY
        }

        /// <summary>
        /// Toggles continuous capture: while m_flgFreerun is set a click stops the run, otherwise
        /// it starts one. The trigger group stays disabled for the whole run, so the trigger mode
        /// cannot be changed mid-capture.
        /// </summary>
        private void ButtonGrabContinue_Click(object sender, System.EventArgs e)
        {
            if (this.m_flgFreerun)
            {
                //フリーラン取込中にクリックされた場合
                this.m_video.ContinuousGrab.StopCapture();
                this.ButtonGrabContinue.Text = "Grab Continue";
                this.ButtonGrabOne.Enabled = true;
                this.m_flgFreerun = false;
                this.Timer1.Enabled = false;
                // After a Stop click, m_Images and the frame on screen stay in place, so the arrow
                // buttons can still browse the buffers of the run just ended.
                this.GroupTrigger.Enabled = true;
            }
            else
            {
                //フリーラン取込開始
                try
                {
                    // The UI is switched to running before the buffers are allocated, so the catch
                    // below, which restores the idle state, also covers a failure in allocation,
                    // MemoryLock or GrabASync.
                    if (fnSetExpCycleTime())
                    {
                        this.ButtonGrabContinue.Text = "Stop";
                        this.ButtonGrabOne.Enabled = false;
                        this.m_flgFreerun = true;	// 連続取込中ですよー
                        this.GroupTrigger.Enabled = false;
                        this.TextBoxTime.Text = "0.000";
                        this.TextBoxTime.Enabled = false;

                        // The buffer list is rebuilt on every start. Each image is sized to the
                        // device's current format with ChangeImageSize. The list then becomes
                        // ContinuousGrab.Images, and MemoryLock is given the lock count from its
                        // text box.
                        this.m_Images.Clear();
                        for (int i = 0; i <= Convert.ToInt32(this.TextBoxImageLockNum.Text); i++)
                        {
                            this.m_Images.Add(new FVIL.Data.CFviImage());
                            this.m_video.ChangeImageSize(this.m_Images[i]);//ビデオオープン時と同じ  
                        }//i

                        this.m_video.ContinuousGrab.Images = this.m_Images;//取込用メモリ配列
                        this.m_video.ContinuousGrab.MemoryLock(Convert.ToUInt32(this.TextBoxImageLockNum.Text));
                        // The 50 ms poll in Timer1Tick is what moves frames into the view;
                        // GrabASync only starts the capture with the requested count and returns.
                        this.Timer1.Interval = 50;	// 表示処理は定期的に
                        this.Timer1.Start();

                        this.m_video.ContinuousGrab.GrabASync(Convert.ToUInt32(this.TextBoxSetCaptureNum.Text));
                    }
                    else
                    {
                        // Nothing has been changed yet on this path, so returning leaves the
                        // controls idle.
                        return;
                    }
                }
                catch (Exception ex)
                {
                    this.ButtonGrabContinue.Text = "Grab Continue";
                    this.ButtonGrabOne.Enabled = true;
                    this.m_flgFreerun = false;
                    this.Timer1.Enabled = false;
                    this.GroupTrigger.Enabled = true;
                    intErr = m_video.ErrorCode;
                    MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }//Try
            }//if
            
            // Processes pending window messages before returning, so the new button text and
            // enabled states repaint at once.
            Application.DoEvents();
        }

        /// <summary>
        /// Polls the asynchronous run. While the requested count exceeds TotalFrameCount, or the
        /// count is 0, it shows the frame at LastFrameNo and keeps polling. Once TotalFrameCount
        /// reaches the count, it shows the final frame, stops the capture and resets the UI.
        /// Example: with a count of 10, seven frames taken keeps the run going and ten taken ends
        /// it.
        /// </summary>
        private void Timer1Tick(object sender, System.EventArgs e)
        {
            int grabStatus;
            try
            {
                if (this.m_flgFreerun)
                {//連続グラブ中

                    //停止判定
                    if ((Convert.ToDouble(this.TextBoxSetCaptureNum.Text) > m_video.ContinuousGrab.QueryCaptureNo().TotalFrameCount) || (Convert.ToDouble(this.TextBoxSetCaptureNum.Text) == 0))
                    {

                        // The timer is stopped during the update and started again after it, so
                        // the next poll comes a full interval after this one finishes.
                        this.Timer1.Stop();

                        this.TextBoxFreame.Text = m_video.ContinuousGrab.QueryCaptureNo().TotalFrameCount.ToString();
                        // LastFrameNo is used directly as an index into m_Images, so the buffer
                        // list must cover every frame number the capture reports; an index outside
                        // it throws, and the catch ends the run.
                        this.CFviImageView1.Image = this.m_Images[(int)m_video.ContinuousGrab.QueryCaptureNo().LastFrameNo];
                        this.CFviImageView1.Refresh();

                        //取り込み状態の取得
                        grabStatus = m_video.ContinuousGrab.GrabStatus;

                        this.Timer1.Start();
                        this.m_timer.Start();

                    }
                    else
                    {
                        // Requested count reached: the final frame is displayed first, then the
                        // capture is stopped and the controls return to idle exactly as a Stop
                        // click leaves them.
                        this.Timer1.Stop();
                        this.TextBoxFreame.Text = m_video.ContinuousGrab.QueryCaptureNo().TotalFrameCount.ToString();
                        this.CFviImageView1.Image = this.m_Images[(int)this.m_video.ContinuousGrab.QueryCaptureNo().LastFrameNo];
                        this.CFviImageView1.Refresh();

                        m_video.ContinuousGrab.StopCapture();
                        m_video.ContinuousGrab.StopCapture();

                        this.ButtonGrabContinue.Text = "Grab Continue";
                        this.ButtonGrabOne.Enabled = true;
                        this.m_flgFreerun = false;
                        this.Timer1.Enabled = false;
                        this.GroupTrigger.Enabled = true;
                    }//If
                }//If
            }
            catch (Exception ex)
            {
                // Any failure while polling, such as a frame index outside m_Images, ends the run
                // on the UI side and shows the device's ErrorCode.
                this.ButtonGrabContinue.Text = "Grab Continue";
                this.ButtonGrabOne.Enabled = true;
                this.m_flgFreerun = false;
                this.Timer1.Enabled = false;
                this.GroupTrigger.Enabled = true;
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }

        /// <summary>
        /// The combo index is written as the Trigger value, so the item order from FormMainLoad is
        /// the mapping, and each change blocks the UI thread for 350 ms. Before the device is open,
        /// the change only moves the combo.
        /// </summary>
        private void ComboBoxTrigger_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    this.m_video.Trigger = (uint)this.ComboBoxTrigger.SelectedIndex;
                    //ちょっと待ち
                    System.Threading.Thread.Sleep(350);
                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }

        /// <summary>
        /// Clears m_flgFreerun and returns the controls to idle, then pumps messages so the reset
        /// shows, before fnSetIniFile closes and reopens the device. Cancelling its browse dialog
        /// closes the whole form.
        /// </summary>
        private void ButtonReLoadIni_Click(object sender, System.EventArgs e)
        {
            if (this.m_flgFreerun)
            {//フリーラン取込中
                this.ButtonGrabContinue.Text = "Grab Continue";
                this.ButtonGrabOne.Enabled = true;
                this.m_flgFreerun = false;
                this.Timer1.Enabled = false;
                this.GroupTrigger.Enabled = true;
                System.Windows.Forms.Application.DoEvents();
            }//If
            //IniFile読み込み処理
            fnSetIniFile();
        }

        /// <summary>
        /// Saves whatever the view shows at that moment. After a single grab that is m_image. After
        /// a continuous run or the arrow buttons, it is one of the buffers in m_Images.
        /// </summary>
        private void ButtonSaveImage_Click(object sender, System.EventArgs e)
        {

            SaveFileDialog selectFileDialog = new SaveFileDialog();

            // Filter entries are description and pattern pairs joined by '|'; the first pair,
            // listing every extension at once, is the one selected when the dialog opens.
            selectFileDialog.Filter = "画像ファイル(*.bmp;*.dib;*.png;*.jpg;*.jpeg;*.tif;*.tiff;*.raw;*.pat)|*.bmp;*.dib;*.png;*.jpg;*.jpeg;*.tif;*.tiff;*.raw;*.pat";
            selectFileDialog.Filter += "|Bitmap ファイル (*.bmp;*.dib)|*.bmp;*.dib";
            selectFileDialog.Filter += "|Png ファイル (*.png)|*.png";
            selectFileDialog.Filter += "|Jpeg ファイル (*.jpg;*.jpeg)|*.jpg;*.jpeg";
            selectFileDialog.Filter += "|Tiff ファイル (*.tif;*.tiff)|*.tif;*.tiff";
            selectFileDialog.Filter += "|Raw ファイル (*.raw)|*.raw";
            selectFileDialog.Filter += "|すべてのファイル (*.*)|*.*";

            selectFileDialog.OverwritePrompt = true;

            DialogResult ret = selectFileDialog.ShowDialog(this);

            if (ret == DialogResult.OK)
            {
                try
                {
                    //機能実行
                    Function.SaveImageFile(selectFileDialog.FileName, CFviImageView1.Image);
                }
                catch (CFviException ex)
                {
                    string message = string.Format("ライブラリが例外を発行しました。code={0} func={1}", ex.ErrorCode, ex.Function);
                    // Codes 21 and 12 share one branch that appends the hint to save in Raw form;
                    // any other library code shows only the code and the failing function name.
                    switch (ex.ErrorCode)
                    {
                        case 21:
                        case 12:
                            message += "\r\nサポートされていない画像オブジェクトです。";
                            message += "\r\nRaw 形式で保存してください。";
                            break;
                    }

                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    // Exceptions that are not CFviException show their own message, not a device
                    // error code.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region ディスプレイサイズ変更

        /// <summary>
        /// Resets the scale to exactly 1.0; the Fit button instead lets FitImageSize pick the scale
        /// for the view.
        /// </summary>
        private void ButtonMag1_Click(object sender, System.EventArgs e)
        {
            this.CFviImageView1.Display.Magnification = 1.0;
            this.CFviImageView1.Refresh();
        }

        private void ButtonFit_Click(object sender, System.EventArgs e)
        {
            this.CFviImageView1.FitImageSize();
            this.CFviImageView1.Refresh();
        }

        /// <summary>
        /// Each click adds 0.5 with no upper limit: 1.0 becomes 1.5, then 2.0.
        /// </summary>
        private void ButtonPlus_Click(object sender, System.EventArgs e)
        {
            double mag = CFviImageView1.Display.Magnification;
            mag += 0.5;
            this.CFviImageView1.Display.Magnification = mag;
            this.CFviImageView1.Refresh();
        }

        /// <summary>
        /// Each click subtracts 0.5 but never lets the scale reach zero: 1.0 becomes 0.5, and 0.5
        /// becomes 0, which is replaced by 0.1. From 0.1 the next click gives -0.4, which is again
        /// replaced by 0.1.
        /// </summary>
        private void ButtonMinus_Click(object sender, System.EventArgs e)
        {
            double mag = CFviImageView1.Display.Magnification;
            mag -= 0.5;
            if (mag <= 0)
            {
                mag = 0.1;
            }
            this.CFviImageView1.Display.Magnification = mag;
            this.CFviImageView1.Refresh();
        }
        #endregion

        #region Ascope表示

        /// <summary>
        /// Checked and Indeterminate both turn the overlay on, since only Unchecked turns it off;
        /// Enable and Active are always set together, then the view repaints to show or hide the
        /// overlay.
        /// </summary>
        private void CheckBoxAScope_CheckedChanged(object sender, System.EventArgs e)
        {
            //Ascopeをクリックした場合

            if (this.CheckBoxAscope.CheckState != System.Windows.Forms.CheckState.Unchecked)
            {
                this.CFviImageView1.Display.OverlayAscope.Enable = true;
                this.CFviImageView1.Display.OverlayAscope.Active = true;
            }
            else
            {
                this.CFviImageView1.Display.OverlayAscope.Enable = false;
                this.CFviImageView1.Display.OverlayAscope.Active = false;
            }

            this.CFviImageView1.Refresh();
        }
        #endregion

        #region エンコーダ設定使用変更

        /// <summary>
        /// Both checkboxes are read on every change, so SetLineSensorMode always receives the pair.
        /// LineSensorMode goes first and EncoderMode second, each 1 when checked and 0 otherwise.
        /// Example: with only EncoderMode checked the call is (0, 1).
        /// </summary>
        private void CheckEncoderMode_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                UInt32 u32Mode;
                UInt32 u32Code;

                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //チェックボックス状態が変更されたら、エンコーダ設定使用の状態を設定

                    if (this.CheckLineSensorMode.Checked)
                    {
                        u32Code = 1;
                    }
                    else
                    {
                        u32Code = 0;
                    }//If
                    //MODE
                    if (this.CheckEncoderMode.Checked)
                    {
                        u32Mode = 1;
                    }
                    else
                    {
                        u32Mode = 0;
                    }//If
                    this.m_video.SetLineSensorMode(u32Code, u32Mode);

                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try

            // Placed outside the try, so the encoder group follows the checkbox even before the
            // device is open or when the write fails.
            this.GroupEncorderParam.Enabled = this.CheckEncoderMode.Checked;

        }

        /// <summary>
        /// Writes the same pair as the EncoderMode handler but leaves the encoder group alone,
        /// because that group's enabled state depends only on EncoderMode.
        /// </summary>
        private void CheckLineSensorMode_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                UInt32 u32Mode;
                UInt32 u32Code;

                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //チェックボックス状態が変更されたら、エンコーダ設定使用の状態を設定

                    if (this.CheckLineSensorMode.Checked)
                    {
                        u32Code = 1;
                    }
                    else
                    {
                        u32Code = 0;
                    }//If
                    //MODE
                    if (this.CheckEncoderMode.Checked)
                    {
                        u32Mode = 1;
                    }
                    else
                    {
                        u32Mode = 0;
                    }//If
                    this.m_video.SetLineSensorMode(u32Code, u32Mode);

                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }




        /// <summary>
        /// A change to any encoder control sends all seven values, read from the controls at that
        /// moment, in one SetEncoderParam call. Combo indices go out as the values. The Comp fields
        /// are converted from decimal and stay within 0 to 3276799 because of the controls' ranges.
        /// The Start, Phase, Direction, ZEnable, Comp1 and Comp2 handlers below send the same set.
        /// </summary>
        private void ComboBoxMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //エンコーダ設定使用MODE
                    this.m_video.SetEncoderParam((uint)this.ComboBoxMode.SelectedIndex,
                        (uint)this.ComboBoxStart.SelectedIndex,
                        (uint)this.ComboBoxPhase.SelectedIndex,
                        (uint)this.ComboBoxDirection.SelectedIndex,
                        (uint)this.ComboBoxZEnable.SelectedIndex,
                        Convert.ToUInt32(this.NumericUpDownComp1.Value),
                        Convert.ToUInt32(this.NumericUpDownComp2.Value));
                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }

        /// <summary>
        /// Start is the second argument of the shared call; before the device is open the change
        /// stays in the control until fnSetIniFile overwrites it.
        /// </summary>
        private void ComboBoxStart_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //エンコーダ設定使用Start
                    this.m_video.SetEncoderParam((uint)this.ComboBoxMode.SelectedIndex,
                        (uint)this.ComboBoxStart.SelectedIndex,
                        (uint)this.ComboBoxPhase.SelectedIndex,
                        (uint)this.ComboBoxDirection.SelectedIndex,
                        (uint)this.ComboBoxZEnable.SelectedIndex,
                        Convert.ToUInt32(this.NumericUpDownComp1.Value),
                        Convert.ToUInt32(this.NumericUpDownComp2.Value));
                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }

        /// <summary>
        /// Phase goes out as the third argument, in the same complete call.
        /// </summary>
        private void ComboBoxPhase_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //エンコーダ設定使用位相
                    this.m_video.SetEncoderParam((uint)this.ComboBoxMode.SelectedIndex,
                        (uint)this.ComboBoxStart.SelectedIndex,
                        (uint)this.ComboBoxPhase.SelectedIndex,
                        (uint)this.ComboBoxDirection.SelectedIndex,
                        (uint)this.ComboBoxZEnable.SelectedIndex,
                        Convert.ToUInt32(this.NumericUpDownComp1.Value),
                        Convert.ToUInt32(this.NumericUpDownComp2.Value));
                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }

        /// <summary>
        /// Direction goes out as the fourth argument, in the same complete call.
        /// </summary>
        private void ComboBoxDirection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //エンコーダ設定使用方向
                    this.m_video.SetEncoderParam((uint)this.ComboBoxMode.SelectedIndex,
                        (uint)this.ComboBoxStart.SelectedIndex,
                        (uint)this.ComboBoxPhase.SelectedIndex,
                        (uint)this.ComboBoxDirection.SelectedIndex,
                        (uint)this.ComboBoxZEnable.SelectedIndex,
                        Convert.ToUInt32(this.NumericUpDownComp1.Value),
                        Convert.ToUInt32(this.NumericUpDownComp2.Value));
                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }

        /// <summary>
        /// ZEnable goes out as the fifth argument, in the same complete call.
        /// </summary>
        private void ComboBoxZEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //エンコーダ設定使用ズ－イネーブル
                    this.m_video.SetEncoderParam((uint)this.ComboBoxMode.SelectedIndex,
                        (uint)this.ComboBoxStart.SelectedIndex,
                        (uint)this.ComboBoxPhase.SelectedIndex,
                        (uint)this.ComboBoxDirection.SelectedIndex,
                        (uint)this.ComboBoxZEnable.SelectedIndex,
                        Convert.ToUInt32(this.NumericUpDownComp1.Value),
                        Convert.ToUInt32(this.NumericUpDownComp2.Value));
                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }

        /// <summary>
        /// ValueChanged fires on each step of the spinner, so every step sends one full
        /// SetEncoderParam call.
        /// </summary>
        private void NumericUpDownComp1_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //エンコーダ設定使用Comp1
                    this.m_video.SetEncoderParam((uint)this.ComboBoxMode.SelectedIndex,
                        (uint)this.ComboBoxStart.SelectedIndex,
                        (uint)this.ComboBoxPhase.SelectedIndex,
                        (uint)this.ComboBoxDirection.SelectedIndex,
                        (uint)this.ComboBoxZEnable.SelectedIndex,
                        Convert.ToUInt32(this.NumericUpDownComp1.Value),
                        Convert.ToUInt32(this.NumericUpDownComp2.Value));
                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }

        /// <summary>
        /// Comp2 is the last argument; its value comes from the decimal control through
        /// Convert.ToUInt32.
        /// </summary>
        private void NumericUpDownComp2_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //エンコーダ設定使用Comp2
                    this.m_video.SetEncoderParam((uint)this.ComboBoxMode.SelectedIndex,
                        (uint)this.ComboBoxStart.SelectedIndex,
                        (uint)this.ComboBoxPhase.SelectedIndex,
                        (uint)this.ComboBoxDirection.SelectedIndex,
                        (uint)this.ComboBoxZEnable.SelectedIndex,
                        Convert.ToUInt32(this.NumericUpDownComp1.Value),
                        Convert.ToUInt32(this.NumericUpDownComp2.Value));
                }//If
            }
            catch (Exception ex)
            {
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Try
        }


        #endregion

        #region 画像表示インデックス更新定義


        /// <summary>
        /// Steps back one buffer with wrap-around. From index 0 with a lock count of 5, the index
        /// becomes -1 and wraps to 4. The index is read back from its text box, which its validator
        /// may have clamped. If the wrapped value is still negative, the second check sets it to 0.
        /// </summary>
        private void ButtonLeft_Click(object sender, System.EventArgs e)
        {
            //1つ前の画像インデックスを表示
            m_intBufImgIndex = Convert.ToInt32(TextBoxBufImgIndex.Text) - 1;
            int lockNum = Convert.ToInt32(TextBoxImageLockNum.Text);

            if (m_intBufImgIndex < 0)
            {
                m_intBufImgIndex = lockNum - 1;
            }//if
            if (m_intBufImgIndex < 0)
            {
                m_intBufImgIndex = 0;
            }//if

            //表示バッファインデックス更新
            //表示インデックスを更新
            this.TextBoxBufImgIndex.Text = m_intBufImgIndex.ToString();

            // Only frames buffered by the last continuous run are shown. Before the first run the
            // list is empty, and after the lock count is raised it is short, so only the index
            // changes.
            if(Convert.ToInt32(this.TextBoxBufImgIndex.Text) < m_Images.Count)
            {//表示対象有り
                this.CFviImageView1.Image = this.m_Images[Convert.ToInt32(this.TextBoxBufImgIndex.Text)];
                this.CFviImageView1.Refresh();
            }//if
        }

        /// <summary>
        /// Steps forward with wrap-around at the lock count. With lock 5, index 4 becomes 5, which
        /// is not below 5, so it wraps to 0.
        /// </summary>
        private void ButtonRight_Click(object sender, System.EventArgs e)
        {
            //1つ後の画像インデックスを表示
            m_intBufImgIndex = Convert.ToInt32(this.TextBoxBufImgIndex.Text) + 1;
            int lockNum = Convert.ToInt32(this.TextBoxImageLockNum.Text);

            if (m_intBufImgIndex >= lockNum)
            {
                m_intBufImgIndex = 0;
            }//if

            //表示バッファインデックス更新
            //表示インデックスを更新
            this.TextBoxBufImgIndex.Text = m_intBufImgIndex.ToString();

            // As with the left button, the view changes only when the new index falls inside
            // m_Images.
            if (Convert.ToInt32(this.TextBoxBufImgIndex.Text) < this.m_Images.Count)
            {//表示対象有り
                this.CFviImageView1.Image = this.m_Images[Convert.ToInt32(this.TextBoxBufImgIndex.Text)];
                this.CFviImageView1.Refresh();
            }//if
        }

        #endregion

        #region 入力値チェック

        /// <summary>
        /// Negative or non-numeric input is replaced by 0, and that replacement passes on the
        /// re-raised event. With a count of 0, Timer1Tick never takes its stop branch, so a run
        /// lasts until Stop is clicked.
        /// </summary>
        private void TextBoxSetCaptureNum_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.TextBoxSetCaptureNum.Text) < 0)
                {
                    TextBoxSetCaptureNum.Text = "0";
                }

            }
            catch (Exception ex)
            {
                TextBoxSetCaptureNum.Text = "0";
            }//Try
        }

        /// <summary>
        /// Values below 1 and non-numeric input become 1, which keeps the lock count used for
        /// MemoryLock and for the index wrap at one or more.
        /// </summary>
        private void TextBoxImageLockNum_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.TextBoxImageLockNum.Text) < 1)
                {
                    TextBoxImageLockNum.Text = "1";
                }
            }
            catch (Exception ex)
            {
                TextBoxImageLockNum.Text = "1";
            }
        }

        /// <summary>
        /// Clamps the display index into 0 to lock count minus 1. With lock 5, 7 becomes 4 and -2
        /// becomes 0, and non-numeric text becomes 0. Each rewrite re-raises this handler once, and
        /// the new value passes.
        /// </summary>
        private void TextBoxBufImgIndex_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                int lockNum = Convert.ToInt32(TextBoxImageLockNum.Text);
                if (Convert.ToDouble(this.TextBoxBufImgIndex.Text) >= lockNum)
                {
                    this.TextBoxBufImgIndex.Text = (lockNum - 1).ToString();
                }
                else if (Convert.ToDouble(this.TextBoxBufImgIndex.Text) < 0)
                {
                    this.TextBoxBufImgIndex.Text = "0";
                }//if_
            }
            catch (Exception ex)
            {
                TextBoxBufImgIndex.Text = "0";
            }//Try
        }
        #endregion

        #region その他の定義

        /// <summary>
        /// 露光時間、サイクル時間の設定
        /// </summary>
        /// <returns></returns>
        private bool fnSetExpCycleTime()
        {
            // Pushes cycle time, then exposure, to the device before any grab, and returns false
            // to cancel the grab. Exposure must be strictly below cycle time, so the starting
            // values of 1000 and 1000 are refused until one changes; exposure 900 with cycle 1000
            // passes. When the device is not open, nothing is written and the result is true.
            try
            {
                if (m_flgVideoOpened)
                {//ビデオオープン済み
                    //サイクル時間は露光時間より大きい事が必須
                    if (this.NumericUpDownExposure.Value < this.NumericUpDownCycleTime.Value)
                    {
                        this.m_video.SetTriggerCycleTime((UInt32)this.NumericUpDownCycleTime.Value);
                        this.m_video.ExposureTime = (UInt32)this.NumericUpDownExposure.Value;
                    }
                    else
                    {
                        MessageBox.Show("Cycle Time を Video Exposure より大きくして下さい。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }//If
                }//If
            }
            catch (Exception ex)
            {
                // A device failure also returns false, so neither grab path runs after this error
                // box.
                intErr = m_video.ErrorCode;
                MessageBox.Show("ErrorCode= " + intErr.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }//Try

            return true;

        }

        #endregion
    }
}

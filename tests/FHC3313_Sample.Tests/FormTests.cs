/*
 * Tests the sample's main window by clicking its controls and reading the video board back through
 * the form's private m_video field. Each test starts the form through Ui, which answers the
 * licence and settings dialogs with timers that poll the open forms, so an answer must be
 * registered before the call that opens its dialog. Dispose runs Ui.Clear after every test to drop
 * unanswered timers and close every form. Parallel runs are turned off because all tests share
 * Application.OpenForms, Ui's static timer list and the settings dialog instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FVIL.Data;
using FVIL.Video;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FHC3313_Sample.Tests
{
    /// <summary>One test a job of the main window, driven through its controls with the stand-in board.</summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Set by Start, or directly by tests that answer the start-up dialogs themselves; board is
        /// the object held by the form, so its state is what the form sent.
        /// </summary>
        private Form_FHC3313_SAMPLE form;
        private CFviVideoFHC3313 board;

        /// <summary>
        /// With no path, the default settings file is written: a 64 by 32 image, trigger mode 2,
        /// exposure 300, cycle time 1000 and encoder values 1,1,1,1,1,7,9.
        /// </summary>
        private void Start(string iniPath = null)
        {
            form = Ui.Start(iniPath ?? Ui.WriteIni());
            board = Ui.Board(form);
        }

        /// <summary>
        /// xUnit calls this after each test, so a dialog answer that never fired or a form still
        /// capturing cannot leak into the next test.
        /// </summary>
        public void Dispose()
        {
            Ui.Clear();
        }

        /// <summary>
        /// The order is Mode, Start, Phase, Direction, ZEnable, Comp1, Comp2, as the asserts
        /// against the settings file's encoder section show.
        /// </summary>
        private uint[] Encoder()
        {
            uint[] p = new uint[7];
            board.GetEncoderParam(ref p[0], ref p[1], ref p[2], ref p[3], ref p[4], ref p[5], ref p[6]);
            return p;
        }

        /// <summary>
        /// Both boxes are filled before the click so the click reads them; a capture number of "0"
        /// runs until Stop is pressed.
        /// </summary>
        private void GrabContinue(string captureNum, string lockNum)
        {
            form.TextBoxSetCaptureNum.Text = captureNum;
            form.TextBoxImageLockNum.Text = lockNum;
            form.ButtonGrabContinue.PerformClick();
        }

        /// <summary>
        /// The button reads "Stop" while a run is active and goes back to this caption when it
        /// ends.
        /// </summary>
        private bool Idle()
        {
            return form.ButtonGrabContinue.Text == "Grab Continue";
        }

        [Fact]
        public void Start_AgreeAndBrowsedSettingsFile_OpensBoardWithFileValues()
        {
            string ini = Ui.WriteIni();
            Ui.When<dialogLicence>(dialog => dialog.ButtonAgree.PerformClick());
            Ui.When<Form_BROWSEINI>(dialog =>
            {
                // The file dialog opens modally inside ButtonBrowse's click, so its answer is
                // queued first.
                Ui.NextFile(ini);
                dialog.ButtonBrowse.PerformClick();
                dialog.ButtonOK.PerformClick();
            });
            form = Ui.Show();
            board = Ui.Board(form);
            Assert.True(board.IsOpen());
            // Each value traces to the file: Mode=2 gives index 2, LineSensor Code=1 checks
            // line-sensor mode and Mode=0 leaves encoder mode off, which disables the encoder
            // group.
            Assert.Equal(2, form.ComboBoxTrigger.SelectedIndex);
            Assert.Equal(300m, form.NumericUpDownExposure.Value);
            Assert.Equal(1000m, form.NumericUpDownCycleTime.Value);
            Assert.True(form.CheckLineSensorMode.Checked);
            Assert.False(form.CheckEncoderMode.Checked);
            Assert.False(form.GroupEncorderParam.Enabled);
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { form.ComboBoxMode.SelectedIndex, form.ComboBoxStart.SelectedIndex,
                form.ComboBoxPhase.SelectedIndex, form.ComboBoxDirection.SelectedIndex, form.ComboBoxZEnable.SelectedIndex });
            Assert.Equal(new[] { 7m, 9m }, new[] { form.NumericUpDownComp1.Value, form.NumericUpDownComp2.Value });
            Assert.Equal(new uint[] { 1, 1, 1, 1, 1, 7, 9 }, Encoder());
        }

        [Fact]
        public void Start_Disagree_ClosesWithoutAskingForSettings()
        {
            bool asked = false;
            Ui.When<dialogLicence>(dialog => dialog.ButtonDisagree.PerformClick());
            // If the settings dialog never shows, this answer stays pending until Dispose removes
            // it.
            Ui.When<Form_BROWSEINI>(dialog => asked = true);
            form = Ui.Show();
            Assert.True(form.IsDisposed);
            Assert.False(asked);
        }

        [Fact]
        public void Start_CancelSettings_Closes()
        {
            Ui.When<dialogLicence>(dialog => dialog.ButtonAgree.PerformClick());
            Ui.When<Form_BROWSEINI>(dialog => dialog.ButtonCancel.PerformClick());
            form = Ui.Show();
            Assert.True(form.IsDisposed);
            // The form is disposed, but its field still holds the board, which must not be left
            // open.
            Assert.False(Ui.Board(form).IsOpen());
        }

        [Fact]
        public void GrabOne_ShowsFrameAndTime()
        {
            Start();
            form.ButtonGrabOne.PerformClick();
            CFviImage image = form.CFviImageView1.Image;
            Assert.Equal(64, image.Width);
            // Width 64 comes from the settings file; a non-zero pixel shows a real frame arrived.
            Assert.Contains(image.Pixels, v => v != 0);
            Assert.True(double.Parse(form.TextBoxTime.Text) > 0);
        }

        [Fact]
        public void GrabContinue_StopsAtCaptureNumber_OrRunsUntilStop()
        {
            Start();
            GrabContinue("7", "3");
            Assert.Equal("Stop", form.ButtonGrabContinue.Text);
            Assert.False(form.GroupTrigger.Enabled);
            // Pump returns true once the run ends by itself after seven frames.
            Assert.True(Ui.Pump(Idle));
            Assert.Equal("7", form.TextBoxFreame.Text);
            Assert.True(form.GroupTrigger.Enabled && form.ButtonGrabOne.Enabled);

            GrabContinue("0", "3");
            // With capture number 0 the run is still going after 400 ms, so Pump returns false.
            Assert.False(Ui.Pump(Idle, 400));
            Assert.True(board.ContinuousGrab.QueryCaptureNo().TotalFrameCount > 7);
            form.ButtonGrabContinue.PerformClick();
            Assert.True(Idle());
            Assert.Equal(0, board.ContinuousGrab.GrabStatus);
        }

        [Fact]
        public void LeftRight_StepThroughBufferedFrames_Wrapping()
        {
            Start();
            GrabContinue("4", "3");
            Ui.Pump(Idle);
            // Read by reflection so the shown image can be checked by identity against the buffer.
            List<CFviImage> images = (List<CFviImage>)Ui.Field(form, "m_Images");
            // With lock count 3, the index wraps within 0 to 2: Left from 0 gives 2, Right from 2
            // gives 0, then 1.
            form.ButtonLeft.PerformClick();
            Assert.Equal("2", form.TextBoxBufImgIndex.Text);
            Assert.Same(images[2], form.CFviImageView1.Image);
            form.ButtonRight.PerformClick();
            Assert.Equal("0", form.TextBoxBufImgIndex.Text);
            form.ButtonRight.PerformClick();
            Assert.Equal("1", form.TextBoxBufImgIndex.Text);
            Assert.Same(images[1], form.CFviImageView1.Image);

            // A lock count raised after the run steps to indices the run never buffered.
            form.TextBoxImageLockNum.Text = "10";
            // From index 1 with lock count 10, Left gives 0 and then wraps to 9.
            form.ButtonLeft.PerformClick();
            form.ButtonLeft.PerformClick();
            Assert.Equal("9", form.TextBoxBufImgIndex.Text);
            form.TextBoxBufImgIndex.Text = "3";
            form.ButtonRight.PerformClick();
            Assert.Equal("4", form.TextBoxBufImgIndex.Text);
            Assert.Same(images[0], form.CFviImageView1.Image);
        }

        [Fact]
        public void TriggerExposureCycleTime_ReachBoard_ExposureNotBelowCycleGrabsNothing()
        {
            Start();
            // Trigger, exposure and cycle time are sent when Grab One is clicked, so they are read
            // back after it.
            form.ComboBoxTrigger.SelectedIndex = 0;
            form.NumericUpDownExposure.Value = 400;
            form.NumericUpDownCycleTime.Value = 2000;
            form.ButtonGrabOne.PerformClick();
            uint cycleTime = 0;
            board.GetTriggerCycleTime(ref cycleTime);
            Assert.Equal(new uint[] { 0, 400, 2000 }, new[] { board.Trigger, board.ExposureTime, cycleTime });

            // A copy is kept so the later compare is against the pixels from before the refused
            // grab.
            byte[] before = (byte[])form.CFviImageView1.Image.Pixels.Clone();
            string time = form.TextBoxTime.Text;
            form.NumericUpDownExposure.Value = 2000;
            // The message box opens modally inside the click, so its answer is queued before it.
            Func<string> message = Ui.NextMessage();
            form.ButtonGrabOne.PerformClick();
            Assert.StartsWith("Cycle Time", message());
            // Exposure 2000 equals the cycle time of 2000, which the form refuses: the board keeps
            // 400 and neither image nor time changes.
            Assert.Equal(400u, board.ExposureTime);
            Assert.Equal(before, form.CFviImageView1.Image.Pixels);
            Assert.Equal(time, form.TextBoxTime.Text);
        }

        [Fact]
        public void ModeCheckBoxes_SendBothFlags_EncoderGroupFollows()
        {
            Start();
            // Both start at 9 so a flag the board did not write would show up.
            uint code = 9, mode = 9;
            form.CheckEncoderMode.Checked = true;
            board.GetLineSensorMode(ref code, ref mode);
            // Line-sensor mode is still on from the file, so turning encoder mode on gives code 1
            // and mode 1.
            Assert.Equal(new uint[] { 1, 1 }, new[] { code, mode });
            Assert.True(form.GroupEncorderParam.Enabled);
            form.CheckLineSensorMode.Checked = false;
            board.GetLineSensorMode(ref code, ref mode);
            Assert.Equal(new uint[] { 0, 1 }, new[] { code, mode });
            form.CheckEncoderMode.Checked = false;
            board.GetLineSensorMode(ref code, ref mode);
            Assert.Equal(new uint[] { 0, 0 }, new[] { code, mode });
            Assert.False(form.GroupEncorderParam.Enabled);
        }

        [Fact]
        public void EncoderParameters_EachControlReachesBoard()
        {
            Start();
            // Starts from the file's values; each pass zeroes one more entry, so each assert
            // checks that only that combo box's change reached the board.
            uint[] expected = { 1, 1, 1, 1, 1, 7, 9 };
            ComboBox[] boxes = { form.ComboBoxMode, form.ComboBoxStart, form.ComboBoxPhase, form.ComboBoxDirection, form.ComboBoxZEnable };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].SelectedIndex = 0;
                expected[i] = 0;
                Assert.Equal(expected, Encoder());
            }
            form.NumericUpDownComp1.Value = 11;
            form.NumericUpDownComp2.Value = 13;
            Assert.Equal(new uint[] { 0, 0, 0, 0, 0, 11, 13 }, Encoder());
        }

        [Fact]
        public void DisplaySize_ButtonsChangeMagnification()
        {
            Start();
            form.ButtonGrabOne.PerformClick();
            FVIL.GDI.CFviDisplay display = form.CFviImageView1.Display;
            // Plus takes 1.0 to 1.5; two Minus clicks from 1.0 stop at 0.1.
            form.ButtonPlus.PerformClick();
            Assert.Equal(1.5, display.Magnification);
            form.ButtonMag1.PerformClick();
            Assert.Equal(1.0, display.Magnification);
            form.ButtonMinus.PerformClick();
            form.ButtonMinus.PerformClick();
            Assert.Equal(0.1, display.Magnification);
            form.ButtonFit.PerformClick();
            Size client = form.CFviImageView1.ClientSize;
            // Fit uses the smaller of the two ratios of view size to the 64 by 32 image, so the
            // whole image shows.
            Assert.Equal(Math.Min(client.Width / 64.0, client.Height / 32.0), display.Magnification);
        }

        [Fact]
        public void Ascope_SwitchesOverlay()
        {
            Start();
            FVIL.GDI.CFviDrawAscope ascope = form.CFviImageView1.Display.OverlayAscope;
            // The check box switches Enable and Active together.
            form.CheckBoxAscope.Checked = true;
            Assert.True(ascope.Enable && ascope.Active);
            form.CheckBoxAscope.Checked = false;
            Assert.False(ascope.Enable || ascope.Active);
        }

        [Fact]
        public void ReLoadIni_DuringRun_ReopensWithNewFile_TriggerGroupUsable()
        {
            string firstIni = Ui.WriteIni();
            Start(firstIni);
            // The reload happens while an endless run is active.
            GrabContinue("0", "2");
            // Only Comp1 changes, from 7 to 42, so seeing 42 proves the new file was loaded.
            string newIni = Ui.WriteIni("Comp1=7", "Comp1=42");
            string lastPath = null;
            Ui.When<Form_BROWSEINI>(dialog =>
            {
                lastPath = dialog.TextBoxIniFile.Text;
                dialog.TextBoxIniFile.Text = newIni;
                dialog.ButtonOK.PerformClick();
            });
            form.ButtonReLoadIni.PerformClick();
            // The settings dialog opens holding the path used at start-up.
            Assert.Equal(firstIni, lastPath);
            Assert.True(board.IsOpen());
            Assert.Equal(0, board.ContinuousGrab.GrabStatus);
            Assert.Equal(42u, Encoder()[5]);
            Assert.Equal(42m, form.NumericUpDownComp1.Value);
            // After reloading, the run is stopped and the buttons and trigger group are usable
            // again.
            Assert.True(Idle());
            Assert.True(form.GroupTrigger.Enabled);
        }

        [Fact]
        public void SaveImage_WritesReadableFile_OrShowsLibraryError()
        {
            Start();
            Func<string> message = Ui.NextMessage();
            // Saving before any grab has no image, and the library reports code 1 from
            // SaveImageFile.
            Ui.NextFile(Path.Combine(Path.GetTempPath(), "nothing.png"));
            form.ButtonSaveImage.PerformClick();
            Assert.Contains("code=1 func=SaveImageFile", message());

            form.ButtonGrabOne.PerformClick();
            // A fresh name per run keeps an old file from being read instead.
            string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            Ui.NextFile(png);
            form.ButtonSaveImage.PerformClick();
            using (Image saved = Image.FromFile(png))
            {
                Assert.Equal(new Size(64, 32), saved.Size);
            }

            message = Ui.NextMessage();
            // A .pat name is rejected with code 12, and the message carries a second line asking
            // for Raw format.
            Ui.NextFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pat"));
            form.ButtonSaveImage.PerformClick();
            Assert.Contains("code=12", message());
            Assert.Contains("Raw 形式で保存してください。", message());
        }

        [Theory]
        [InlineData("capture", "-3", "0")]
        [InlineData("capture", "", "0")]
        [InlineData("lock", "0", "1")]
        [InlineData("lock", "x", "1")]
        [InlineData("index", "7", "4")]
        [InlineData("index", "-1", "0")]
        [InlineData("index", "", "0")]
        public void InputChecks_ResetTextOutOfRange(string box, string text, string expected)
        {
            Start();
            // Each bad value is replaced as soon as Text is set: capture number falls back to 0,
            // lock count to 1, and index to the limits in the table.
            TextBox textBox = box == "capture" ? form.TextBoxSetCaptureNum : box == "lock" ? form.TextBoxImageLockNum : form.TextBoxBufImgIndex;
            textBox.Text = text;
            Assert.Equal(expected, textBox.Text);
        }

        [Fact]
        public void SettingsFileThatWontLoad_ShowsErrorAndStaysOpen()
        {
            Func<string> message = Ui.NextMessage();
            // CycleTime=abc makes the file fail to load, which shows "ErrorCode= 3" but leaves the
            // form open.
            Start(Ui.WriteIni("CycleTime=1000", "CycleTime=abc"));
            Assert.Equal("ErrorCode= 3", message());
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void Closing_StopsCaptureAndClosesBoard()
        {
            Start();
            GrabContinue("0", "2");
            // Closing during an endless run must stop capture, release the locked memory and close
            // the board.
            form.Close();
            Assert.Equal(0, board.ContinuousGrab.GrabStatus);
            Assert.False(board.ContinuousGrab.IsMemoryLocked());
            Assert.False(board.IsOpen());
        }
    }
}

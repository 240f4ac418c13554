using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FVIL.Video;

namespace FHC3313_Sample.Tests
{
    /// <summary>Drives the program's forms as a user would: answers its modal dialogs and pumps its messages.</summary>
    internal static class Ui
    {
        private static readonly List<System.Windows.Forms.Timer> Pending = new List<System.Windows.Forms.Timer>();

        public const string Ini = "[Image]\nWidth=64\nHeight=32\n[Trigger]\nMode=2\nExposureTime=300\nCycleTime=1000\n"
            + "[LineSensor]\nCode=1\nMode=0\n[Encoder]\nMode=1\nStart=1\nPhase=1\nDirection=1\nZEnable=1\nComp1=7\nComp2=9\n";

        /// <summary>Writes the test settings file, with one piece of it replaced, and gives its path.</summary>
        public static string WriteIni(string oldText = "", string newText = "")
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            File.WriteAllText(path, oldText.Length > 0 ? Ini.Replace(oldText, newText) : Ini);
            return path;
        }

        /// <summary>Answers the first form that shows and matches, also inside another form's modal loop.</summary>
        public static void When(Func<Form, bool> match, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && match(form))
                    {
                        timer.Dispose();
                        Pending.Remove(timer);
                        answer(form);
                        return;
                    }
                }
            };
            Pending.Add(timer);
            timer.Start();
        }

        public static void When<T>(Action<T> answer) where T : Form
        {
            When(form => form is T, form => answer((T)form));
        }

        /// <summary>Answers the next message box with OK; the function gives its text once it has shown.</summary>
        public static Func<string> NextMessage()
        {
            string text = null;
            When(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                text = (string)Field(form, "msgbox_text");
                form.DialogResult = DialogResult.OK;
            });
            return () => text;
        }

        /// <summary>Answers the next file dialog with this file name, as typed in its name box and saved.</summary>
        public static void NextFile(string fileName)
        {
            When(form => form.GetType().Name == "DialogForm", form =>
            {
                object dialog = Field(form, "owner");
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = fileName;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            });
        }

        /// <summary>Starts the main form: Agree, then this settings file and OK.</summary>
        public static Form_FHC3313_SAMPLE Start(string iniPath)
        {
            When<dialogLicence>(dialog => dialog.ButtonAgree.PerformClick());
            When<Form_BROWSEINI>(dialog =>
            {
                dialog.TextBoxIniFile.Text = iniPath;
                dialog.ButtonOK.PerformClick();
            });
            return Show();
        }

        public static Form_FHC3313_SAMPLE Show()
        {
            Form_FHC3313_SAMPLE form = new Form_FHC3313_SAMPLE();
            bool shown = false;
            form.Shown += (s, e) => shown = true;
            form.Show();
            Pump(() => shown);
            return form;
        }

        public static CFviVideoFHC3313 Board(Form_FHC3313_SAMPLE form)
        {
            return (CFviVideoFHC3313)Field(form, "m_video");
        }

        public static bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        public static object Field(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Closes what a test left open, and the shared settings dialog, so nothing carries into the next test.</summary>
        public static void Clear()
        {
            Pending.ForEach(timer => timer.Dispose());
            Pending.Clear();
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form form = Application.OpenForms[i];
                form.Close();
                form.Dispose();
            }
            My.MyProject.Forms.Form_BROWSEINI.Dispose();
        }
    }
}

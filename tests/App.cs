/*
 * Runs the program's main window as its Main does, on a simulated bus file that the test writes,
 * in a fresh working folder, and reaches its controls by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using gnssReceiverConfig;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gnssReceiverConfig.Tests
{
    static class App
    {
        static int serialCount = 0;

        // A serial of its own for every receiver, since the simulated receivers live per process
        public static string NewSerial()
        {
            return "T" + DateTime.Now.Ticks.ToString("X") + (++serialCount);
        }

        public static string Line(string serial, string version, string link = "ok")
        {
            gnssConfiguration gnss = new gnssConfiguration();
            return gnss.gnssVID.ToString("X4") + " " + gnss.gnssPID.ToString("X4") + " " + serial + " " + version + " " + link;
        }

        public static void SetBus(params string[] lines)
        {
            File.WriteAllLines(Environment.GetEnvironmentVariable("USB_BUS"), lines);
        }

        public static Form1 Start(params string[] busLines)
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Dispose();
            }
            string dir = Path.Combine(Path.GetTempPath(), "gnss-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Environment.SetEnvironmentVariable("USB_BUS", Path.Combine(dir, "usb-bus.txt"));
            SetBus(busLines);

            Form1 form = new Form1();
            form.Show();
            Pump(100);
            return form;
        }

        // Puts receivers on the bus of a running window and waits until it has connected one;
        // Mono's RichTextBox keeps the colours only of lines logged once the window is shown
        public static void Plug(Form1 form, params string[] busLines)
        {
            SetBus(busLines);
            Assert.True(WaitFor(() => Ctl<TextBox>(form, "serialNumTextBox").Text != ""));
            Pump(100);
        }

        public static T Ctl<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Click(Form1 form, string button)
        {
            Ctl<Button>(form, button).PerformClick();
            Pump(50);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        public static bool WaitFor(Func<bool> condition, int ms = 6000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end)
            {
                Pump(50);
            }
            return condition();
        }

        public static string Log(Form1 form)
        {
            return Ctl<RichTextBox>(form, "logRichTextBox").Text;
        }

        // Colour of the last log line that holds the text
        public static Color LineColor(Form1 form, string text)
        {
            RichTextBox log = Ctl<RichTextBox>(form, "logRichTextBox");
            int start = log.Text.LastIndexOf(text);
            Assert.True(start >= 0, "no log line with: " + text + "\n" + log.Text);
            log.Select(start, text.Length);
            Color colour = log.SelectionColor;
            log.Select(log.TextLength, 0);
            return colour;
        }

        public static void AssertLine(Form1 form, string text, Color colour)
        {
            Assert.Equal(colour.ToArgb(), LineColor(form, text).ToArgb());
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                {
                    yield return inner;
                }
            }
        }

        // Clicks "Загрузить настройки из файла" and answers the open-file dialog with the file,
        // or cancels it when the file is null
        public static void LoadThroughDialog(Form1 form, string file)
        {
            Timer answer = new Timer();
            answer.Interval = 300;
            answer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                {
                    return;
                }
                answer.Stop();
                if (file != null)
                {
                    All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*.")).Text = file;
                }
                All(dialog).OfType<Button>().First(b => b.Text == ((file != null) ? "Open" : "Cancel")).PerformClick();
            };
            answer.Start();
            Click(form, "loadConfigButton");
            answer.Dispose();
        }
    }
}

/*
 * One test a job of the program (../shared/jobs.md), each through Form1 as its Main starts it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace gnssReceiverConfig.Tests
{
    /// <summary>
    /// Drives the configurator end to end through its main form. Each test starts a fresh Form1 on
    /// a simulated device bus described by text lines, then clicks buttons and sets controls. It
    /// checks control values and the text and colour of the log lines. The simulated receiver keeps
    /// a sent configuration for its serial, so several tests send from a fully featured window and
    /// then open a second window, often with older firmware, to check what is read back. Serials
    /// come from App.NewSerial, so each test works with its own receiver and its own CONF folder.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Shorthands that look up a named control of the given type on the form, keeping the many
        /// control lookups below short.
        /// </summary>
        static TextBox Text(Form1 f, string name) { return App.Ctl<TextBox>(f, name); }
        static ComboBox Combo(Form1 f, string name) { return App.Ctl<ComboBox>(f, name); }
        static CheckBox Check(Form1 f, string name) { return App.Ctl<CheckBox>(f, name); }

        [Fact]
        public void Start_ShowsDefaults_AndRefusesWorkWithoutReceiver()
        {
            using (Form1 f = App.Start())
            {
                // At the 1 Гц default, RMC and GGA use divider 1, so each outputs 1 Гц / 1 =
                // 1.000. The other messages start at divider 0, which shows as disabled instead of
                // a frequency.
                Assert.Equal("1 Гц", Combo(f, "measRateComboBox").Text);
                Assert.Equal("1", Text(f, "textBoxRmcDiv").Text);
                Assert.Equal("1.000", Text(f, "textBoxRmcFreq").Text);
                Assert.Equal("1.000", Text(f, "textBoxGgaFreq").Text);
                foreach (string msg in new[] { "Gll", "Vtg", "Gsa", "Zda" })
                {
                    Assert.Equal("0", Text(f, "textBox" + msg + "Div").Text);
                    Assert.Equal("Отключено", Text(f, "textBox" + msg + "Freq").Text);
                }
                // Every satellite system starts enabled.
                foreach (string system in new[] { "Gps", "Qzss", "Glonass", "Beidou", "Galileo", "Sbas" })
                {
                    Assert.True(Check(f, "checkBox" + system).Checked);
                }
                // Port defaults are compared as one sequence in this order: RS-232 baud, parity
                // and stop bits, then RS-485 baud, parity and stop bits.
                Assert.Equal(new[] { "115200", "None", "1", "19200", "None", "1" },
                    new[] { "rs232BaudrateCombobox", "rs232ParityCombobox", "rs232StopBitsCombobox", "rs485BaudrateComboBox", "rs485ParityCombobox", "rs485StopCombobox" }.Select(c => Combo(f, c).Text));
                Assert.False(Check(f, "checkBoxReplaceGgaNumSv").Checked);
                Assert.False(Check(f, "checkBoxNoSettings").Checked);

                // With no receiver connected, each of the three device actions is refused with its
                // own red line. The texts differ in their final punctuation, so they must match
                // exactly.
                App.Click(f, "sendConfigButton");
                App.AssertLine(f, "Ошибка отправки конфигурации! Устройство не подключено к конфигуратору.", Color.Red);
                App.Click(f, "readConfigButton");
                App.AssertLine(f, "Ошибка считывания конфигурации! Устройство не подключено к конфигуратору!", Color.Red);
                App.Click(f, "receiverLinkTestButton");
                App.AssertLine(f, "Ошибка теста связи! Устройство не подключено к конфигуратору!", Color.Red);
            }
        }

        /// <summary>
        /// Each row pairs a firmware string with the sections it shows: 01.00 shows none of them,
        /// 01.04 adds RS-485, 01.19 adds RS-232 parity, and 01.22 adds the satellite systems and
        /// the ZDA divider but logs compatibility mode. 01.23 adds high precision. The last two
        /// columns are the expected log text and colour.
        /// </summary>
        [Theory]
        [InlineData("AGL2-01.00", false, false, false, false, "с устаревшей прошивкой. Работа с устройством невозможна", "Red")]
        [InlineData("AGL2-01.04", true, false, false, false, "с устаревшей прошивкой. Работа с устройством невозможна", "Red")]
        [InlineData("AGL2-01.19", true, true, false, false, "с устаревшей прошивкой. Работа с устройством невозможна", "Red")]
        [InlineData("AGL2-01.22", true, true, true, false, "Конфигуратор в режиме совместимости.", "Green")]
        [InlineData("AGL2-01.23", true, true, true, true, "подключено успешно.", "Green")]
        public void Connect_AdaptsLayoutAndLockToFirmware(string version, bool bRs485, bool bParity, bool bSystems, bool bHighPrec, string logText, string colour)
        {
            string serial = App.NewSerial();
            using (Form1 f = App.Start())
            {
                App.Plug(f, App.Line(serial, version));
                Assert.Equal(serial, Text(f, "serialNumTextBox").Text);
                Assert.StartsWith(version, Text(f, "versionTextBox").Text);
                Assert.Equal(bRs485, App.Ctl<GroupBox>(f, "rs485GroupBox").Visible);
                Assert.Equal(bParity, App.Ctl<GroupBox>(f, "rs232ParityGroupbox").Visible);
                Assert.Equal(bSystems, App.Ctl<GroupBox>(f, "groupBoxGnss").Visible);
                Assert.Equal(bSystems, Text(f, "textBoxZdaDiv").Visible);
                Assert.Equal(bHighPrec, Check(f, "checkBox_highPrecision").Visible);
                // A green row also means the form is unlocked. Below 01.22 the flow panel and the
                // message-rate group stay disabled, because work with the device is refused.
                bool bUnlocked = colour == "Green";
                Assert.Equal(bUnlocked, App.Ctl<FlowLayoutPanel>(f, "flowLayoutPanel1").Enabled);
                Assert.Equal(bUnlocked, App.Ctl<GroupBox>(f, "messagesRateGroupBox").Enabled);
                App.AssertLine(f, logText, Color.FromName(colour));
            }
        }

        [Fact]
        public void Connect_SkipsForeignAndSilentDevices()
        {
            string good = App.NewSerial();
            // A line with leading fields unlike App.Line's, then a device reporting a BOOT
            // version, come before the real receiver, and only the third line may connect.
            string foreign = "0BDA 2001 " + App.NewSerial() + " AGL2-01.23 ok";
            using (Form1 f = App.Start(foreign, App.Line(App.NewSerial(), "BOOT-01.23"), App.Line(good, "AGL2-01.23")))
            {
                Assert.Equal(good, Text(f, "serialNumTextBox").Text);
                Assert.Contains("Устройство " + good + " подключено успешно.", App.Log(f));
            }
        }

        [Fact]
        public void Arrival_ConnectsThroughNotification_AndAutoReadOffReadsNothing()
        {
            string serial = App.NewSerial();
            using (Form1 f = App.Start())
            {
                // Auto read is switched off before the receiver appears, so the connect through
                // the arrival notification must log no read lines and no reserve-settings lines.
                Check(f, "autoGetConfCheckBox").Checked = false;
                App.SetBus(App.Line(serial, "AGL2-01.23"));

                // The arrival is not handled at once, so the test waits until the serial shows
                // before checking the log.
                Assert.True(App.WaitFor(() => Text(f, "serialNumTextBox").Text == serial));
                Assert.Contains("подключено успешно", App.Log(f));
                Assert.DoesNotContain("Данные успешно считаны", App.Log(f));
                Assert.DoesNotContain("Резервная конфигурация", App.Log(f));
            }
        }

        // Sends a configuration from an EXT_3 receiver's window, so that the simulated receiver holds it
        static void SendFromExt3(string serial, Action<Form1> edit)
        {
            // The receiver is on the bus when the form starts, so it is connected before edit
            // runs. The send must log success, or a later window would read back an older
            // configuration.
            using (Form1 f = App.Start(App.Line(serial, "AGL2-01.23")))
            {
                edit(f);
                App.Click(f, "sendConfigButton");
                Assert.Contains("Конфигурация отправлена успешно.", App.Log(f));
            }
        }

        [Fact]
        public void Read_Ext2FillsControlsAndLogsReserveSettings()
        {
            string serial = App.NewSerial();
            SendFromExt3(serial, f =>
            {
                // Index 4 is 5 Гц. RMC is turned off and VTG is set to divider 1, so the read-back
                // VTG frequency is 5 / 1 = 5.000.
                Combo(f, "measRateComboBox").SelectedIndex = 4;
                Text(f, "textBoxRmcDiv").Text = "0";
                Text(f, "textBoxVtgDiv").Text = "1";
                Combo(f, "rs232BaudrateCombobox").SelectedItem = "57600";
                Combo(f, "rs232ParityCombobox").SelectedItem = "Even";
                Combo(f, "rs232StopBitsCombobox").SelectedItem = "2";
                Combo(f, "rs485BaudrateComboBox").SelectedItem = "4800";
            });

            using (Form1 f = App.Start())
            {
                // Connecting with 01.19 firmware reads the stored values, including the RS-485
                // baud and RS-232 parity that this version shows.
                App.Plug(f, App.Line(serial, "AGL2-01.19"));
                Assert.Equal("5 Гц", Combo(f, "measRateComboBox").Text);
                Assert.Equal("0", Text(f, "textBoxRmcDiv").Text);
                Assert.Equal("1", Text(f, "textBoxVtgDiv").Text);
                Assert.Equal("5.000", Text(f, "textBoxVtgFreq").Text);
                Assert.Equal("57600", Combo(f, "rs232BaudrateCombobox").Text);
                Assert.Equal("Even", Combo(f, "rs232ParityCombobox").Text);
                Assert.Equal("2", Combo(f, "rs232StopBitsCombobox").Text);
                Assert.Equal("4800", Combo(f, "rs485BaudrateComboBox").Text);
                // The reserve flash settings are logged as one block of newline-separated lines,
                // repeating the RS-232 baud, parity and stop bits just sent.
                Assert.Contains("Резервная конфигурация флэш:\nБодрейт: 57600;\nЧётность: Even;\nСтоп-биты: 2;", App.Log(f));
                App.AssertLine(f, "Данные успешно считаны и обновлены.", Color.Black);
            }
        }

        [Fact]
        public void Read_ValueOutOfRangeForGeneration_GivesRedLine()
        {
            string serial = App.NewSerial();
            // 12 Гц and divider 5 are fine for EXT_3 but beyond what EXT_1 (01.04) allows
            SendFromExt3(serial, f =>
            {
                // Index 11 is 12 Гц, following the same index-to-rate step as the other tests
                // (index 4 is 5 Гц, index 9 is 10 Гц).
                Combo(f, "measRateComboBox").SelectedIndex = 11;
                Text(f, "textBoxRmcDiv").Text = "5";
            });

            using (Form1 f = App.Start())
            {
                // Read with 01.04 firmware, these values end in a red line, and no success line is
                // logged.
                App.Plug(f, App.Line(serial, "AGL2-01.04"));
                App.AssertLine(f, "Ошибка считывания конфигурации! Не удалось считать корректную конфигурацию.", Color.Red);
                Assert.DoesNotContain("Данные успешно считаны", App.Log(f));
            }
        }

        [Fact]
        public void Send_ReadsBackTheSame_AndSavesSettingsFile()
        {
            string serial = App.NewSerial();
            string confDir = null;
            SendFromExt3(serial, f =>
            {
                // Every message gets a non-default divider and every option a non-default value,
                // so the read-back below can tell a stored value from a default.
                Combo(f, "measRateComboBox").SelectedIndex = 9;
                Text(f, "textBoxRmcDiv").Text = "4";
                Text(f, "textBoxGgaDiv").Text = "2";
                Text(f, "textBoxGllDiv").Text = "250";
                Text(f, "textBoxVtgDiv").Text = "1";
                Text(f, "textBoxGsaDiv").Text = "3";
                Text(f, "textBoxZdaDiv").Text = "5";
                Combo(f, "rs232BaudrateCombobox").SelectedItem = "38400";
                Combo(f, "rs232ParityCombobox").SelectedItem = "Odd";
                Combo(f, "rs232StopBitsCombobox").SelectedItem = "2";
                Combo(f, "rs485BaudrateComboBox").SelectedItem = "9600";
                Check(f, "checkBoxGlonass").Checked = false;
                Check(f, "checkBoxBeidou").Checked = false;
                Check(f, "checkBoxReplaceGgaNumSv").Checked = true;
                Text(f, "textBoxGgaNumSv").Text = "12";
                Check(f, "checkBox_highPrecision").Checked = true;
                Check(f, "checkBoxNoSettings").Checked = true;
                // The send saves into a folder named after the serial under CONF in the working
                // directory. The path is kept for the checks after the form is disposed.
                confDir = Path.Combine(Environment.CurrentDirectory, "CONF", serial);
            });
            // Exactly one file is written. Its name is the serial, then a dotted group of two, two
            // and four digits, then six digits, with the .atc extension.
            string[] files = Directory.GetFiles(confDir);
            Assert.Single(files);
            Assert.Matches("^" + serial + @"-\d\d\.\d\d\.\d{4}-\d{6}\.atc$", Path.GetFileName(files[0]));

            // A new window on the same serial reads the configuration back on connect, with auto
            // read left at its default.
            using (Form1 f = App.Start(App.Line(serial, "AGL2-01.23")))
            {
                Assert.Equal("10 Гц", Combo(f, "measRateComboBox").Text);
                Assert.Equal(new[] { "4", "2", "250", "1", "3", "5" },
                    new[] { "Rmc", "Gga", "Gll", "Vtg", "Gsa", "Zda" }.Select(m => Text(f, "textBox" + m + "Div").Text));
                // RMC frequency traced: 10 Гц / divider 4 = 2.500.
                Assert.Equal("2.500", Text(f, "textBoxRmcFreq").Text);
                Assert.Equal(new[] { "38400", "Odd", "2", "9600" },
                    new[] { "rs232BaudrateCombobox", "rs232ParityCombobox", "rs232StopBitsCombobox", "rs485BaudrateComboBox" }.Select(c => Combo(f, c).Text));
                // Only GLONASS and BeiDou come back cleared. The other four systems stay enabled.
                Assert.Equal(new[] { true, true, false, false, true, true },
                    new[] { "Gps", "Qzss", "Glonass", "Beidou", "Galileo", "Sbas" }.Select(s => Check(f, "checkBox" + s).Checked));
                Assert.True(Check(f, "checkBoxReplaceGgaNumSv").Checked);
                Assert.Equal("12", Text(f, "textBoxGgaNumSv").Text);
                Assert.True(Check(f, "checkBox_highPrecision").Checked);
                Assert.True(Check(f, "checkBoxNoSettings").Checked);
            }
        }

        [Fact]
        public void Send_RefusesInvalidValuesAndUnconfirmedWrite()
        {
            string serial = App.NewSerial();
            using (Form1 f = App.Start(App.Line(serial, "AGL2-01.23")))
            {
                string confDir = Path.Combine(Environment.CurrentDirectory, "CONF", serial);

                // 38400 baud with 1.5 stop bits is refused with its own RS-232 message before the
                // generic red line.
                Combo(f, "rs232BaudrateCombobox").SelectedItem = "38400";
                Combo(f, "rs232StopBitsCombobox").SelectedItem = "1.5";
                App.Click(f, "sendConfigButton");
                Assert.Contains("Установка данного набора параметров RS-232 невозможна.", App.Log(f));
                App.AssertLine(f, "Ошибка отправки конфигурации! Повторите попытку.", Color.Red);

                Combo(f, "rs232StopBitsCombobox").SelectedItem = "1";
                // 251 is one above the largest divider accepted in the send test (250), and 100
                // satellites is one above the 99 accepted while editing.
                Text(f, "textBoxGsaDiv").Text = "251";
                App.Click(f, "sendConfigButton");
                Text(f, "textBoxGsaDiv").Text = "0";
                Check(f, "checkBoxReplaceGgaNumSv").Checked = true;
                Text(f, "textBoxGgaNumSv").Text = "100";
                App.Click(f, "sendConfigButton");
                // None of the refused sends has written a settings file.
                Assert.False(Directory.Exists(confDir));

                // The receiver leaves the bus before the notification arrives: no confirmation
                Text(f, "textBoxGgaNumSv").Text = "99";
                // SetBus with no lines empties the bus.
                App.SetBus();
                App.Ctl<Button>(f, "sendConfigButton").PerformClick();
                // Four refusals each log the same red line once: the stop bits, the GSA divider,
                // the satellite count and the unconfirmed write.
                Assert.Equal(4, App.Log(f).Split('\n').Count(l => l == "Ошибка отправки конфигурации! Повторите попытку."));
                Assert.DoesNotContain("Конфигурация отправлена успешно.", App.Log(f));
                Assert.False(Directory.Exists(confDir));
            }
        }

        [Fact]
        public void Load_SavedFileRestoresControls_BadValueStopsWithRedLine()
        {
            string serial = App.NewSerial();
            using (Form1 f = App.Start(App.Line(serial, "AGL2-01.23")))
            {
                // Index 19 is 20 Гц, so after the load GLL at divider 7 shows 20 / 7 = 2.857.
                Combo(f, "measRateComboBox").SelectedIndex = 19;
                Text(f, "textBoxGllDiv").Text = "7";
                Combo(f, "rs232ParityCombobox").SelectedItem = "Even";
                Combo(f, "rs232StopBitsCombobox").SelectedItem = "0.5";
                Check(f, "checkBoxSbas").Checked = false;
                Check(f, "checkBoxReplaceGgaNumSv").Checked = true;
                Text(f, "textBoxGgaNumSv").Text = "8";
                App.Click(f, "sendConfigButton");
                string saved = Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "CONF", serial)).Single();

                // The edited controls are reset, so the load must visibly restore each one.
                Combo(f, "measRateComboBox").SelectedIndex = 0;
                Text(f, "textBoxGllDiv").Text = "0";
                Combo(f, "rs232ParityCombobox").SelectedItem = "None";
                Combo(f, "rs232StopBitsCombobox").SelectedItem = "1";
                Check(f, "checkBoxSbas").Checked = true;
                Check(f, "checkBoxReplaceGgaNumSv").Checked = false;

                string logBefore = App.Log(f);
                // Loading with a null path changes nothing: the log and the reset rate stay as
                // they were.
                App.LoadThroughDialog(f, null);
                Assert.Equal(logBefore, App.Log(f));
                Assert.Equal("1 Гц", Combo(f, "measRateComboBox").Text);

                App.LoadThroughDialog(f, saved);
                App.AssertLine(f, "Данные успешно загружены из файла.", Color.Black);
                Assert.Equal("20 Гц", Combo(f, "measRateComboBox").Text);
                Assert.Equal("7", Text(f, "textBoxGllDiv").Text);
                Assert.Equal("2.857", Text(f, "textBoxGllFreq").Text);
                Assert.Equal("Even", Combo(f, "rs232ParityCombobox").Text);
                Assert.Equal("0.5", Combo(f, "rs232StopBitsCombobox").Text);
                Assert.False(Check(f, "checkBoxSbas").Checked);
                Assert.True(Check(f, "checkBoxReplaceGgaNumSv").Checked);
                Assert.Equal("8", Text(f, "textBoxGgaNumSv").Text);

                // The parity is read before the stop bits, so those keep the value on the form
                string bad = Path.Combine(Environment.CurrentDirectory, "bad.atc");
                // The bad file is a copy of the good one with only the parity changed, to Mark,
                // which the load does not accept.
                File.WriteAllText(bad, File.ReadAllText(saved).Replace("rs232Parity=Even", "rs232Parity=Mark"));
                // These values differ from the file's, so any value applied from it would show.
                Combo(f, "rs232ParityCombobox").SelectedItem = "Odd";
                Combo(f, "rs232StopBitsCombobox").SelectedItem = "2";
                App.LoadThroughDialog(f, bad);
                App.AssertLine(f, "Ошибка загрузки из файла! Настройте устройство при помощи графического интерфейса.", Color.Red);
                Assert.Equal("Odd", Combo(f, "rs232ParityCombobox").Text);
                Assert.Equal("2", Combo(f, "rs232StopBitsCombobox").Text);
            }
        }

        [Fact]
        public void LinkTest_PollsUntilOkOrSecondClick()
        {
            string serial = App.NewSerial();
            // The third App.Line field sets the receiver's answer to the link test. With err, the
            // test keeps polling until a second click stops it.
            using (Form1 f = App.Start(App.Line(serial, "AGL2-01.23", "err")))
            {
                Button test = App.Ctl<Button>(f, "receiverLinkTestButton");
                App.Click(f, "receiverLinkTestButton");
                Assert.Contains("Тест связи с приёмником: начат.", App.Log(f));
                // While the test runs, its button becomes a stop button, and the send button and
                // the RS-232 group are disabled.
                Assert.Equal("Завершение теста", test.Text);
                Assert.False(App.Ctl<Button>(f, "sendConfigButton").Enabled);
                Assert.False(App.Ctl<GroupBox>(f, "rs232GroupBox").Enabled);

                Assert.True(App.WaitFor(() => App.Log(f).Contains("Связь с приёмником: ошибка.")));
                App.Click(f, "receiverLinkTestButton");
                Assert.Contains("Тест связи с приёмником: завершён.", App.Log(f));
                Assert.Equal("Тест связи с приёмником", test.Text);
                Assert.True(App.Ctl<Button>(f, "sendConfigButton").Enabled);

                // With an ok answer the test ends by itself: the completion is the last log line
                // without a second click, and the controls unlock again.
                App.SetBus(App.Line(serial, "AGL2-01.23", "ok"));
                App.Click(f, "receiverLinkTestButton");
                Assert.True(App.WaitFor(() => App.Log(f).Contains("Связь с приёмником: ок.")));
                Assert.EndsWith("Тест связи с приёмником: завершён.\n", App.Log(f));
                Assert.True(App.Ctl<GroupBox>(f, "rs232GroupBox").Enabled);
            }
        }

        [Fact]
        public void Removal_ClearsDevice_AndUnwindsLinkTest()
        {
            string serial = App.NewSerial();
            using (Form1 f = App.Start(App.Line(serial, "AGL2-01.23", "err")))
            {
                App.Click(f, "receiverLinkTestButton");
                // A bus with no device line removes the receiver while the link test is still
                // running.
                App.SetBus("# no devices");

                Assert.True(App.WaitFor(() => App.Log(f).Contains("Устройство " + serial + " было отключено.")));
                // Removal clears the serial and the version, and it restores the link-test button
                // and the send button.
                Assert.Equal("", Text(f, "serialNumTextBox").Text);
                Assert.Equal("", Text(f, "versionTextBox").Text);
                Assert.Equal("Тест связи с приёмником", App.Ctl<Button>(f, "receiverLinkTestButton").Text);
                Assert.True(App.Ctl<Button>(f, "sendConfigButton").Enabled);
                // Pumping messages for 2500 ms shows that polling stopped as well, because no
                // no-link line appears afterwards.
                App.Pump(2500);
                Assert.DoesNotContain("нет связи", App.Log(f));
            }
        }

        [Fact]
        public void Editing_GivesLiveFeedback()
        {
            using (Form1 f = App.Start())
            {
                TextBox rmc = Text(f, "textBoxRmcDiv");
                // At 10 Гц, RMC divider 4 gives 2.500 and GGA at divider 1 gives 10.000. Switching
                // to 5 Гц updates RMC to 5 / 4 = 1.250 without any edit to the divider.
                Combo(f, "measRateComboBox").SelectedIndex = 9;
                rmc.Text = "4";
                Assert.Equal("2.500", Text(f, "textBoxRmcFreq").Text);
                Assert.Equal("10.000", Text(f, "textBoxGgaFreq").Text);
                Combo(f, "measRateComboBox").SelectedIndex = 4;
                Assert.Equal("1.250", Text(f, "textBoxRmcFreq").Text);
                // Out-of-range and non-numeric dividers both turn the box salmon and show an error
                // instead of a frequency. Divider 0 restores white and the disabled text.
                foreach (string bad in new[] { "251", "abc" })
                {
                    rmc.Text = bad;
                    Assert.Equal(Color.Salmon, rmc.BackColor);
                    Assert.Equal("Ошибка!", Text(f, "textBoxRmcFreq").Text);
                }
                rmc.Text = "0";
                Assert.Equal(Color.White, rmc.BackColor);
                Assert.Equal("Отключено", Text(f, "textBoxRmcFreq").Text);

                // The satellite-count box shows only while its check box is ticked. 100 is refused
                // and 99 accepted, and unticking hides the box and resets it to 0.
                TextBox numSv = Text(f, "textBoxGgaNumSv");
                Check(f, "checkBoxReplaceGgaNumSv").Checked = true;
                Assert.True(numSv.Visible);
                numSv.Text = "100";
                Assert.Equal(Color.Salmon, numSv.BackColor);
                numSv.Text = "99";
                Assert.Equal(Color.White, numSv.BackColor);
                Check(f, "checkBoxReplaceGgaNumSv").Checked = false;
                Assert.False(numSv.Visible);
                Assert.Equal("0", numSv.Text);

                // No-settings mode locks the rate, the dividers, the systems and high precision,
                // but leaves the RS-232 port editable. Clearing it unlocks them again.
                Check(f, "checkBoxNoSettings").Checked = true;
                Assert.False(Combo(f, "measRateComboBox").Enabled);
                Assert.True(rmc.ReadOnly);
                Assert.False(Check(f, "checkBoxGalileo").Enabled);
                Assert.False(Check(f, "checkBox_highPrecision").Enabled);
                Assert.True(Combo(f, "rs232BaudrateCombobox").Enabled);
                Check(f, "checkBoxNoSettings").Checked = false;
                Assert.True(Combo(f, "measRateComboBox").Enabled);
                Assert.False(rmc.ReadOnly);
                Assert.True(Check(f, "checkBox_highPrecision").Enabled);
            }
        }

        [Fact]
        public void Popup_ShowsMessageCentredOverMainWindow()
        {
            // Connecting with 01.22 firmware opens the outdated-firmware popup.
            using (Form1 f = App.Start(App.Line(App.NewSerial(), "AGL2-01.22")))
            {
                configSuccessForm popup = Application.OpenForms.OfType<configSuccessForm>().Single();
                Assert.Equal("Прошивка устройства устарела.\nОбновите прошивку устройства.", popup.Controls.OfType<Label>().Single().Text);
                // The centres are compared with one pixel of slack either way, since integer
                // halving of odd sizes rounds down.
                Assert.InRange(popup.Left + popup.Width / 2 - (f.Left + f.Width / 2), -1, 1);
                Assert.InRange(popup.Top + popup.Height / 2 - (f.Top + f.Height / 2), -1, 1);
            }
        }
    }
}

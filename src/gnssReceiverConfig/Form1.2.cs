/*
 * Finds a matching receiver on USB, reads its firmware version and settings, shows them in the
 * form, and writes edited settings back. Each control's change handler pushes its value into the
 * shared gnss object. The read paths (readConfig with the get...FromDev parsers, and
 * LoadConfigButton_Click) write both gnss and the controls, which keeps the two in step. The reply
 * layout that is parsed and the controls that are shown depend on gnss.getCmdGeneration(), which
 * is queried after scanDevices opens a device. Every exchange writes an ASCII command and then
 * does a blocking Read on gnss.devices[gnss.deviceNum], so deviceNum must index the opened device
 * before any command is sent. A confirmed send also writes a timestamped settings file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using USBDevices;

using TKLS_WL;

namespace gnssReceiverConfig
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Single shared state object. It holds the device list, the index of the opened device,
        /// the connection flag, the USB access object and every configuration value. Every method
        /// here reads or writes it, and no other state is kept apart from the two flags below.
        /// </summary>
        gnssConfiguration gnss = new gnssConfiguration();

        /* После подключения устройства и после нажатия кнопки "Считать настройки"
            параметры считанные из устройства отображаются в полях формы */
        private bool bAutoGetConfEnable = true;

        /* Режим теста связи с приёмником */
        private bool bReceiverLinkTest = false;

        /// <summary>
        /// Builds the controls, subscribes the window to USB arrival and removal messages, applies
        /// default settings and then scans once. scanDevices runs last, so an automatic read on
        /// connect can overwrite these defaults with the device's own values.
        /// </summary>
        public Form1()
        {
            // The controls must exist before any default is assigned below. Reading this.Handle
            // creates the window handle early, which gives the USB notification registration a
            // window to post messages to.
            InitializeComponent();

            // регистрация на уведомление об добавлении или удалении устройства
            UsbNotification.RegisterUsbDeviceNotification(this.Handle);

            /* Начальные настройки GNSS */
            measRateComboBox.SelectedIndex = 0;
            // In a DropDownList combo, assigning Text selects the item with that text and raises
            // SelectedIndexChanged. That handler then passes the value to gnss through
            // checkAndUpdateRs232BaudrateFromString.
            rs232BaudrateCombobox.Text = "115200";
            // SelectedItem matches by string equality against the item list, so 19200 must remain
            // one of the designer items. If it were missing, nothing would be selected and the
            // RS-485 handler would not run.
            rs485BaudrateComboBox.SelectedItem = "19200";
            // The designer already checks RMC and GGA and leaves the other boxes unchecked, so
            // these assignments change nothing and raise no CheckedChanged. SendConfigButton_Click
            // copies every control into gnss through syncAllGnssParametersWithForm before anything
            // is sent.
            rmcMessCheckBox.Checked = true;
            ggaMessCheckBox.Checked = true;
            gllMessCheckBox.Checked = false;
            vtgMessCheckBox.Checked = false;
            gsvMessCheckBox.Checked = false; // не поддерживается предыдущими версиями прошивки
            gsaMessCheckBox.Checked = false;
            // These text assignments select the matching items and fire the RS-232 parity and
            // stop-bit handlers, which pass the strings to gnss.
            rs232ParityCombobox.Text = "None";
            rs232StopBitsCombobox.Text = "1";
            // The designer disables both RS-485 combos, gives each a single item and attaches no
            // change handler, so these lines only display the fixed value.
            rs485ParityCombobox.Text = "None";
            rs485StopCombobox.Text = "1";

            openFileToLoadDialog.InitialDirectory = Environment.CurrentDirectory; // диалог открывается в текущей рабочей папке

            // чтобы сразу же искал устройство
            scanDevices();
        }

        /* Для перехвата system messages для подгрузки устройств в системе */
        protected override void WndProc(ref Message m)
        {
            // Default processing runs first so the window behaves normally; the device check below
            // reacts only afterwards.
            base.WndProc(ref m);

            if (m.Msg == 0x0219) // 0x0219 - WM_DEVICECHANGE
            {
                // For this message WParam carries the event code. Codes other than the two handled
                // below are ignored.
                switch ((int)m.WParam)
                {
                    case 0x8000: // 0x8000 - DBT_DEVICEARRIVAL
                        {
                            // A newly arrived device may be the receiver, so the whole bus is
                            // enumerated again and the first matching device is opened.
                            scanDevices();
                            break;
                        }
                    case 0x8004: // 0x8004 - DBT_DEVICEREMOVECOMPLETE
                        {
                            // Removal events arrive for any device, so the handler first checks
                            // whether the device in use is still present before dropping it.
                            deviceDisconnectHandler();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The combo index 0..9 is passed to gnss as the rate code: index 0 is 1 Hz and index 9 is
        /// 10 Hz. The device-reply parser and SaveConfig use the same numbering.
        /// </summary>
        private void MeasRateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            gnss.updateMeasRate(measRateComboBox.SelectedIndex);
        }

        /// <summary>
        /// Each message checkbox handler copies its state into gnss. The handlers also fire when
        /// the read and load paths change Checked, which repeats an update those paths have already
        /// made.
        /// </summary>
        private void RmcMessCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateRmcEnable(rmcMessCheckBox.Checked);
        }

        private void GgaMessCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateGgaEnable(ggaMessCheckBox.Checked);
        }

        private void GllMessCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateGllEnable(gllMessCheckBox.Checked);
        }

        private void VtgMessCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateVtgEnable(vtgMessCheckBox.Checked);
        }

        private void GsvMessCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateGsvEnable(gsvMessCheckBox.Checked);
        }

        private void GsaMessCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateGsaEnable(gsaMessCheckBox.Checked);
        }

        /// <summary>
        /// The RS-485 combo holds only numeric strings, so uint.Parse gets a number for any
        /// selection; the value goes to gnss without a range check here.
        /// </summary>
        private void Rs485BaudrateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            gnss.updateRs485Baudrate(uint.Parse(rs485BaudrateComboBox.Text));
        }

        /// <summary>
        /// The RS-232 text is passed as a string. The bool result is ignored here, but the read,
        /// load and sync paths use it as a validity flag.
        /// </summary>
        private void Rs232BaudrateCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            gnss.checkAndUpdateRs232BaudrateFromString(rs232BaudrateCombobox.Text);
        }

        /// <summary>
        /// Send flow: copy all controls into gnss, check the message set against the baud and rate
        /// limits, check the stop-bit rule, then send and wait for the device to confirm it stored
        /// the settings. Only a confirmed write saves a settings file; every other path inside the
        /// connected branch ends with the red send error.
        /// </summary>
        private void SendConfigButton_Click(object sender, EventArgs e)
        {
            if (gnss.bDevConnected)
            {
                bool bSuccess = false;

                // A false result means one interface value was rejected.
                // syncAllGnssParametersWithForm has already logged the reason and shown it in a
                // message window.
                if (syncAllGnssParametersWithForm())
                {
                    uint allowedMsgNum;
                    bool bGsaNote; // true - можно отображать уведомление о разрешённом выборе GSA
                    bool bMsgNote; // true - можно отображать уведомление о неподходящей скорости и частоте выдачи выбранных сообщений 

                    // The check runs on the values just copied into gnss, so it judges exactly
                    // what will be sent.
                    bool bCollectionValidity = checkMsgCollectionValidity(out allowedMsgNum, out bGsaNote, out bMsgNote);

                    if (bCollectionValidity) // если набор корректен
                    {
                        // At 38400 baud a 0.5 or 1.5 stop-bit choice is refused here, before
                        // anything is written to the device. The explanation is logged, followed
                        // by the generic send error.
                        if (isRs232LineSettingsValid() == true)
                        {
                            // sendConfigCmd sends the command built from gnss. The reply is read
                            // separately below, on the same device entry.
                            gnss.sendConfigCmd();
                            byte[] ans_from_targ = new byte[400];
                            // bytesRead is not used; success depends only on the marker text in
                            // the reply.
                            int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], ans_from_targ, -1, null);
                            // The whole 400-byte buffer is decoded, unused bytes included.
                            // Contains still finds the marker anywhere in the reply.
                            string str = System.Text.Encoding.ASCII.GetString(ans_from_targ);
                            if (str.Contains("CONFIG_WRITTEN_TO_NV") == true)
                            {
                                bSuccess = true;
                            }
                        }
                        else
                        {
                            logRichTextBox.SelectionColor = Color.Black;
                            logRichTextBox.AppendText("Установка данного набора параметров RS-232 невозможна. На данной скорости возможна работа только с целым количеством стоп-битов.\n");
                            logRichTextBox.ScrollToCaret();
                        }
                    }
                    else
                    {
                        // Shows the reason (too many messages, GSA not allowed, or both) in a
                        // message window before the red error below is logged.
                        showConfigInvalid(allowedMsgNum, bGsaNote, bMsgNote);
                        bSuccess = false;
                    }

                }
                else
                {
                    bSuccess = false;
                }

                if (bSuccess)
                {
                    // The file is written only after the device confirms, so saved files hold
                    // settings the device reported as stored.
                    SaveConfig();

                    logRichTextBox.SelectionColor = Color.Black;
                    logRichTextBox.AppendText("Конфигурация отправлена успешно.\n");
                    logRichTextBox.ScrollToCaret();
                }
                else
                {
                    logRichTextBox.SelectionColor = Color.Red;
                    logRichTextBox.AppendText("Ошибка отправки конфигурации! Повторите попытку.\n");
                    logRichTextBox.ScrollToCaret();
                }
            }
            else
            {
                logRichTextBox.SelectionColor = Color.Red;
                logRichTextBox.AppendText("Ошибка отправки конфигурации! Устройство не подключено к конфигуратору.\n");
                logRichTextBox.ScrollToCaret();
            }
        }

        private void ReadConfigButton_Click(object sender, EventArgs e)
        {
            readConfig();
        }

        /// <summary>
        /// scanDevices reads this flag on each connect. Unchecking it stops only the automatic
        /// read; the read button still works.
        /// </summary>
        private void AutoGetConfCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            bAutoGetConfEnable = autoGetConfCheckBox.Checked;
        }

        /// <summary>
        /// Asks for the backup line settings and prints two sets to the log, battery domain and
        /// flash. It changes neither gnss nor the form. readConfig calls it only for the EXT_2
        /// generation, after a successful main read.
        /// </summary>
        private bool getReserveConf()
        {
            bool bSuccess = false;

            // These zero values are never printed: the log lines are written only on the branch
            // that fills them.
            uint rsvV_BaudRtc = 0;
            uint rsvV_ParityRtc = 0;
            uint rsvV_StopBitsRtc = 0;
            uint rsvV_BaudFlash = 0;
            uint rsvV_ParityFlash = 0;
            uint rsvV_StopBitsFlash = 0;

            // запрос резервной конфигурации
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], Encoding.ASCII.GetBytes("GET_CURR_RES_CONF"), null);

            // получение резервной конфигурации
            byte[] ans_from_targ = new byte[400];
            // bytesRead limits the decoded text to the bytes actually received, so stale buffer
            // content cannot supply the marker.
            int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], ans_from_targ, -1, null);
            string str = Encoding.ASCII.GetString(ans_from_targ, 0, bytesRead);

            if (str.Contains("CURR_RES_CONF_1:") == true)
            {
                // Fixed layout: flash baud as a 4-byte integer at offset 16 in host byte order,
                // then parity at 20 and stop bits at 21. The battery-domain set repeats the same
                // shape at offsets 26, 30 and 31.
                rsvV_BaudFlash = BitConverter.ToUInt32(ans_from_targ, 16);
                rsvV_ParityFlash = ans_from_targ[20];
                rsvV_StopBitsFlash = ans_from_targ[21];

                rsvV_BaudRtc = BitConverter.ToUInt32(ans_from_targ, 26);
                rsvV_ParityRtc = ans_from_targ[30];
                rsvV_StopBitsRtc = ans_from_targ[31];

                logRichTextBox.SelectionColor = Color.Black;
                logRichTextBox.AppendText("\nРезервная конфигурация батарейного домена:\n");
                logRichTextBox.AppendText(string.Format("Бодрейт: {0:D};\n", rsvV_BaudRtc));
                // Raw codes go through the two converters below, so an unknown code prints as the
                // invalid-value text instead of raising an error.
                logRichTextBox.AppendText(string.Format("Чётность: {0:s};\n", convResConfParityToString(rsvV_ParityRtc)));
                logRichTextBox.AppendText(string.Format("Стоп-биты: {0:s};\n", convResConfStopBitsToString(rsvV_StopBitsRtc)));

                logRichTextBox.AppendText("Резервная конфигурация флэш:\n");
                logRichTextBox.AppendText(string.Format("Бодрейт: {0:D};\n", rsvV_BaudFlash));
                logRichTextBox.AppendText(string.Format("Чётность: {0:s};\n", convResConfParityToString(rsvV_ParityFlash)));
                logRichTextBox.AppendText(string.Format("Стоп-биты: {0:s};\n\n", convResConfStopBitsToString(rsvV_StopBitsFlash)));
                logRichTextBox.ScrollToCaret();

                bSuccess = true;
            }
            else
            {
                logRichTextBox.SelectionColor = Color.Red;
                logRichTextBox.AppendText("Ошибка чтения резервной конфигурации!\n");
                logRichTextBox.ScrollToCaret();
            }

            return bSuccess;

        }

        /// <summary>
        /// Maps a reserve-configuration parity code to text: 0 None, 1 Even, 2 Odd. Any other code
        /// gives the invalid-value text, which is also the initial value.
        /// </summary>
        private string convResConfParityToString(uint parity)
        {
            string strParity = "Недопустимое значение";
            switch (parity)
            {
                case 0:
                    strParity = "None";
                    break;
                case 1:
                    strParity = "Even";
                    break;
                case 2:
                    strParity = "Odd";
                    break;
                default:
                    strParity = "Недопустимое значение";
                    break;
            }

            return strParity;
        }

        /// <summary>
        /// Maps a stop-bit code to text: 1 and 2 map to themselves, 3 to 0,5 and 4 to 1,5, written
        /// with a comma. Any other code, including 0, gives the invalid-value text.
        /// </summary>
        private string convResConfStopBitsToString(uint stopBits)
        {
            string strStopBits = "Недопустимое значение";
            switch (stopBits)
            {
                case 1:
                    strStopBits = "1";
                    break;
                case 2:
                    strStopBits = "2";
                    break;
                case 3:
                    strStopBits = "0,5";
                    break;
                case 4:
                    strStopBits = "1,5";
                    break;
                default:
                    strStopBits = "Недопустимое значение";
                    break;
            }

            return strStopBits;
        }

        /// <summary>
        /// The button toggles the link test. When idle, it asks the device to start, and on the
        /// acknowledgement locks the editing controls and starts the polling timer. When running,
        /// it calls stopLinkTest.
        /// </summary>
        private void receiverLinkTest_Click(object sender, EventArgs e)
        {
            if (gnss.bDevConnected)
            {
                if (bReceiverLinkTest == false) // если тест не запущен, то запустить тест
                {
                    // отправка команды на запуск теста связи с приёмником
                    gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], Encoding.ASCII.GetBytes("START_TEST_RECEIVER_LINK;"), null);

                    // получение ответа от устройства "START_TEST_RECEIVER_LINK:OK;"
                    byte[] ans_from_targ = new byte[400];
                    int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], ans_from_targ, -1, null);
                    string str = Encoding.ASCII.GetString(ans_from_targ, 0, bytesRead);
                    // Only the exact acknowledgement enters test mode. Any other reply leaves the
                    // flag, controls and timer as they were and logs a red line.
                    if (str.Contains("START_TEST_RECEIVER_LINK:OK;") == true)
                    {
                        bReceiverLinkTest = true;
                        // Send, read and load are disabled together with the setting groups, so
                        // none of them can start another exchange while the timer is polling the
                        // device.
                        sendConfigButton.Enabled = false;
                        readConfigButton.Enabled = false;
                        loadConfigButton.Enabled = false;
                        messagesRateGroupBox.Enabled = false;
                        messagesTypeGroupBox.Enabled = false;
                        rs232GroupBox.Enabled = false;
                        rs485GroupBox.Enabled = false;
                        receiverLinkTestButton.Text = "Завершение теста";

                        logRichTextBox.SelectionColor = Color.Black;
                        logRichTextBox.AppendText("Тест связи с приёмником: начат.\n");
                        logRichTextBox.ScrollToCaret();

                        // The designer sets a 2000 ms interval, so the first poll comes about two
                        // seconds after the test starts.
                        receiverLinkTestTimer.Start();
                    }
                    else
                    {
                        logRichTextBox.SelectionColor = Color.Red;
                        logRichTextBox.AppendText("Тест связи с приёмником: не удалось запустить тест.\n");
                        logRichTextBox.ScrollToCaret();
                    }
                }
                else
                {
                    stopLinkTest();
                }
            }
            else
            {
                logRichTextBox.SelectionColor = Color.Red;
                logRichTextBox.AppendText("Ошибка теста связи! Устройство не подключено к конфигуратору!\n");
                logRichTextBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Polls for the result on each tick while the flag is set. An OK reply ends the test
        /// through stopLinkTest. An ERR reply or an unrecognised reply only logs a line, so polling
        /// continues until OK, the button or a disconnect ends it.
        /// </summary>
        private void receiverLinkTestTimer_Tick(object sender, EventArgs e)
        {
            // Ignores a tick that arrives after the flag has been cleared.
            if (bReceiverLinkTest == true)
            {
                // отправка команды на получение результата теста связи с приёмником
                gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], Encoding.ASCII.GetBytes("GET_TEST_RECEIVER_LINK;"), null);

                // Получение ответа от устройства
                byte[] ans_from_targ = new byte[100];
                // данные с устройства: "TEST_RECEIVER_LINK:OK;" или "TEST_RECEIVER_LINK:ERR;"
                int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], ans_from_targ, -1, null);
                // This buffer is 100 bytes, not 400; bytesRead bounds the decoded text.
                string str = Encoding.ASCII.GetString(ans_from_targ, 0, bytesRead);
                if (str.Contains("TEST_RECEIVER_LINK:OK;") == true)
                {
                    logRichTextBox.SelectionColor = Color.Black;
                    logRichTextBox.AppendText("Связь с приёмником: ок.\n");
                    logRichTextBox.ScrollToCaret();

                    stopLinkTest();
                }
                else if (str.Contains("TEST_RECEIVER_LINK:ERR;") == true)
                {
                    logRichTextBox.SelectionColor = Color.Black;
                    logRichTextBox.AppendText("Связь с приёмником: ошибка.\n");
                    logRichTextBox.ScrollToCaret();
                }
                else
                {
                    logRichTextBox.SelectionColor = Color.Red;
                    logRichTextBox.AppendText("Связь с приёмником: нет связи с устройством!\n");
                    logRichTextBox.ScrollToCaret();
                }
            }

        }

        /// <summary>
        /// The timer is stopped first, so no GET request interleaves with the STOP exchange. Only
        /// an acknowledged stop restores the buttons, groups and caption. Otherwise the flag stays
        /// set and the controls stay disabled, so the next button click sends STOP again.
        /// </summary>
        private void stopLinkTest()
        {
            receiverLinkTestTimer.Stop();

            // отправка команды на остановку теста связи с приёмником
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], Encoding.ASCII.GetBytes("STOP_TEST_RECEIVER_LINK;"), null);

            // получение ответа от устройства "STOP_TEST_RECEIVER_LINK:OK;"
            byte[] ans_from_targ = new byte[400];
            int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], ans_from_targ, -1, null);
            string str = Encoding.ASCII.GetString(ans_from_targ, 0, bytesRead);
            if (str.Contains("STOP_TEST_RECEIVER_LINK:OK;") == true)
            {
                bReceiverLinkTest = false;
                sendConfigButton.Enabled = true;
                readConfigButton.Enabled = true;
                loadConfigButton.Enabled = true;
                messagesRateGroupBox.Enabled = true;
                messagesTypeGroupBox.Enabled = true;
                rs232GroupBox.Enabled = true;
                rs485GroupBox.Enabled = true;
                receiverLinkTestButton.Text = "Тест связи с приёмником";

                logRichTextBox.SelectionColor = Color.Black;
                logRichTextBox.AppendText("Тест связи с приёмником: завершён.\n");
                logRichTextBox.ScrollToCaret();
            }
            else
            {
                logRichTextBox.SelectionColor = Color.Red;
                logRichTextBox.AppendText("Тест связи с приёмником: не удалось остановить тест.\n");
                logRichTextBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// The parity text from the combo (None, Even or Odd) is parsed by gnss. Its bool result
        /// matters only in the sync and load paths.
        /// </summary>
        private void rs232ParityCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            gnss.updateRs232ParityFromString(rs232ParityCombobox.Text);
        }

        /// <summary>
        /// Stop-bit text uses a dot decimal (0.5, 1.5), the same form SaveConfig writes and the
        /// loader passes back to this gnss method.
        /// </summary>
        private void rs232StopBitsCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            gnss.updateRs232StopBitsFromString(rs232StopBitsCombobox.Text);
        }

        /* Обработчик события отключения устройства от конфигуратора */
        private void deviceDisconnectHandler()
        {
            // Only a connected device needs checking; with nothing connected, a removal event
            // changes nothing.
            if (gnss.bDevConnected == true) // если устройство подключено, то проверяем, не отключили ли его
            {
                List<USBDeviceItem> devicesTemp = new List<USBDeviceItem>();
                bool bDeviceWasDisconnected = true;

                // ============== Сканирование USB шины ==============

                devicesTemp = gnss.oUSBDeviceAG.EnumDevices(null);
                // The device in use counts as present when any enumerated device matches its VID,
                // PID and serial. Two receivers with the same VID and PID are told apart only by
                // serial.
                foreach(USBDeviceItem usbDevice in devicesTemp)
                {
                    if((gnss.devices[gnss.deviceNum].VID == usbDevice.VID) &&
                        (gnss.devices[gnss.deviceNum].PID == usbDevice.PID) &&
                        (gnss.devices[gnss.deviceNum].Serial == usbDevice.Serial))
                    {
                        // устройство всё ещё является подключённым
                        bDeviceWasDisconnected = false;
                        break;
                    }
                }

                // ============== Анализ списка устройств ==============
                if (bDeviceWasDisconnected == true)
                {
                    // Clearing the flag makes every command path report "not connected". Clearing
                    // the list drops the stale entry that deviceNum indexed.
                    gnss.bDevConnected = false;
                    versionTextBox.Text = string.Empty;
                    gnss.devices.Clear();

                    // This is logged before the serial box is cleared, because the message quotes
                    // the serial.
                    logRichTextBox.AppendText("Устройство " + serialNumTextBox.Text + " было отключено.\n");
                    logRichTextBox.ScrollToCaret();

                    serialNumTextBox.Text = string.Empty;

                    // The device is gone, so the test is ended locally: no STOP command is sent.
                    // Only the timer, flag, controls and caption are reset, as stopLinkTest would
                    // do.
                    if(bReceiverLinkTest == true) // остановка теста связи с приёмником
                    {
                        receiverLinkTestTimer.Stop();
                        bReceiverLinkTest = false;
                        sendConfigButton.Enabled = true;
                        readConfigButton.Enabled = true;
                        loadConfigButton.Enabled = true;
                        messagesRateGroupBox.Enabled = true;
                        messagesTypeGroupBox.Enabled = true;
                        rs232GroupBox.Enabled = true;
                        rs485GroupBox.Enabled = true;
                        receiverLinkTestButton.Text = "Тест связи с приёмником";
                    }
                }
            }
        }

        /// <summary>
        /// Enumerates the bus again and opens the first device whose VID matches, whose PID is one
        /// of two known values, and which answers the version request. That device's index becomes
        /// deviceNum, its command generation decides which controls are shown, and, if enabled, its
        /// settings are read at once.
        /// </summary>
        private void scanDevices()
        {
            // The open entry is closed before the list is replaced. Close returns the updated
            // entry, which is stored back in place.
            if (gnss.bDevConnected == true) // подключённое устройство закрывается, так как будет открыто заново из нового списка
            {
                gnss.devices[gnss.deviceNum] = gnss.oUSBDeviceAG.Close(gnss.devices[gnss.deviceNum], null);
            }
            // The new list replaces the old one, so deviceNum means nothing until it is set again
            // below.
            gnss.devices = gnss.oUSBDeviceAG.EnumDevices(null);
            if (gnss.devices.Count != 0) // если устройства найдены, то подключение первого подходящего из них
            {
                for (int i = 0; i < gnss.devices.Count; i++)
                {
                    // A candidate needs the expected VID and either of the two PIDs; every other
                    // USB device in the list is skipped.
                    if ((gnss.devices[i].VID == gnss.gnssVID) && ((gnss.devices[i].PID == gnss.gnssPID) || (gnss.devices[i].PID == gnss.gnssPIDActual)))
                    {
                        uint version = 0, subversion = 0;
                        // deviceNum is set before opening, because getVersion and every command
                        // address gnss.devices[gnss.deviceNum].
                        gnss.deviceNum = i;

                        // подключение устройства для получения версии прошивки
                        gnss.devices[i] = gnss.oUSBDeviceAG.Open(gnss.devices[i], null);

                        // A matching device that does not reply with the version prefix is closed
                        // and skipped, and the search moves on to the next entry.
                        if(getVersion(out version, out subversion) == true)
                        {
                            // Version and PID are stored in gnss before the generation is queried
                            // in the switch below.
                            gnss.setVersionAndSubversion(version, subversion);
                            gnss.setConnectedDevicePid(gnss.devices[i].PID);
                            serialNumTextBox.Text = gnss.devices[gnss.deviceNum].Serial;
                            // The serial box is filled before the flag is set, so SaveConfig and
                            // the log messages always find a serial while connected.
                            gnss.bDevConnected = true;

                            // выбор набора доступных настроек в зависимости от формата команд
                            switch (gnss.getCmdGeneration())
                            {
                                // Oldest generation: no RS-485 group, no RS-232 parity or stop-bit
                                // choice and no link test. A non-modal notice asks for a firmware
                                // update.
                                case CmdGeneration.CMD_STD:
                                    rs485GroupBox.Visible = false;
                                    rs232ParityGroupbox.Visible = false;
                                    rs232StopBitsGroupbox.Visible = false;
                                    receiverLinkTestButton.Visible = false;

                                    logRichTextBox.SelectionColor = Color.Green;
                                    logRichTextBox.AppendText("Подключено устройство " + serialNumTextBox.Text + " с устаревшей прошивкой. Конфигуратор в режиме совместимости.\n");
                                    logRichTextBox.ScrollToCaret();

                                    showSuccessForm("Прошивка устройства устарела.\nОбновите прошивку устройства.");

                                    break;
                                // EXT_1 adds the RS-485 group, but still hides RS-232 parity, stop
                                // bits and the link test button.
                                case CmdGeneration.CMD_EXT_1:
                                    rs485GroupBox.Visible = true;
                                    rs232ParityGroupbox.Visible = false;
                                    rs232StopBitsGroupbox.Visible = false;
                                    receiverLinkTestButton.Visible = false;

                                    logRichTextBox.SelectionColor = Color.Green;
                                    logRichTextBox.AppendText("Подключено устройство " + serialNumTextBox.Text + " с устаревшей прошивкой. Конфигуратор в режиме совместимости.\n");
                                    logRichTextBox.ScrollToCaret();

                                    showSuccessForm("Прошивка устройства устарела.\nОбновите прошивку устройства.");

                                    break;
                                // EXT_2 shows every group and the link test button, and logs a
                                // plain success line with no notice.
                                case CmdGeneration.CMD_EXT_2:
                                    rs485GroupBox.Visible = true;
                                    rs232ParityGroupbox.Visible = true;
                                    rs232StopBitsGroupbox.Visible = true;
                                    receiverLinkTestButton.Visible = true;

                                    logRichTextBox.SelectionColor = Color.Green;
                                    logRichTextBox.AppendText("Устройство " + serialNumTextBox.Text + " подключено успешно.\n");
                                    logRichTextBox.ScrollToCaret();

                                    break;
                            }

                            // считывание конфигурации, если такая функция включена
                            if (bAutoGetConfEnable == true)
                            {
                                // Runs after the device has been marked connected, so readConfig's
                                // connection check passes. The read overwrites the constructor's
                                // defaults in the form.
                                readConfig();
                            }

                            // Stops after the first device that passes the version check; later
                            // matching entries stay unopened.
                            break; // прерывание цикла после обнаружения первого устройства
                        }
                        else
                        {
                            gnss.devices[i] = gnss.oUSBDeviceAG.Close(gnss.devices[i], null);
                            // deviceNum goes back to 0 and is set again if a later entry matches.
                            gnss.deviceNum = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the settings using the command set of the connected generation, which fills both
        /// gnss and the controls. It then checks the resulting message set with the same rule used
        /// before sending. A set that fails that rule is reported as a read error, although the
        /// values already loaded stay in the form.
        /// </summary>
        private void readConfig()
        {
            if (gnss.bDevConnected == true)
            {
                bool bOperSuccess = false;

                // Each generation uses its own request and reply layout. A generation not listed
                // here leaves bOperSuccess false and logs a read error.
                switch (gnss.getCmdGeneration())
                {
                    case CmdGeneration.CMD_STD:
                        bOperSuccess = getStdConfFromDev();
                        break;

                    case CmdGeneration.CMD_EXT_1:
                        bOperSuccess = getExt1ConfFromDev();
                        break;

                    case CmdGeneration.CMD_EXT_2:
                        bOperSuccess = getExt2ConfFromDev();
                        if (bOperSuccess == true)
                        {
                            // For EXT_2 the backup settings are fetched as well, and their failure
                            // makes the whole read count as failed.
                            bOperSuccess = getReserveConf(); // получение и вывод резервной конфигурации
                        }
                        break;
                }

                if (bOperSuccess == true)
                {
                    uint allowedMsgNum;
                    bool bGsaNote; // true - можно отображать уведомление о разрешённом выборе GSA
                    bool bMsgNote; // true - можно отображать уведомление о неподходящей скорости и частоте выдачи выбранных сообщений 

                    // The out values are not used here. Only the pass or fail result picks the log
                    // line, and no message window is shown.
                    bool bCollectionValidity = checkMsgCollectionValidity(out allowedMsgNum, out bGsaNote, out bMsgNote);

                    if (bCollectionValidity == true) // если набор корректен
                    {
                        logRichTextBox.SelectionColor = Color.Black;
                        logRichTextBox.AppendText("Данные успешно считаны и обновлены.\n");
                        logRichTextBox.ScrollToCaret();
                    }
                    else
                    {
                        logRichTextBox.SelectionColor = Color.Red;
                        logRichTextBox.AppendText("Ошибка считывания конфигурации! Не удалось считать корректную конфигурацию.\n");
                        logRichTextBox.ScrollToCaret();
                    }                    
                }
                else
                {
                    logRichTextBox.SelectionColor = Color.Red;
                    logRichTextBox.AppendText("Ошибка считывания конфигурации! Не удалось считать корректную конфигурацию.\n");
                    logRichTextBox.ScrollToCaret();
                }
            }
            else
            {
                logRichTextBox.SelectionColor = Color.Red;
                logRichTextBox.AppendText("Ошибка считывания конфигурации! Устройство не подключено к конфигуратору!\n");
                logRichTextBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Получение от приёмника устаревшего формата ответных данных на команду GET_CONFIGURATION
        /// </summary>
        private bool getStdConfFromDev()
        {
            bool bSuccess = false;

            // получение данных с устройства
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], Encoding.ASCII.GetBytes("GET_CONFIGURATION"), null);
            // Reply layout: an 11-character header; then one byte each for the rate and for the
            // RMC, GGA, GLL, VTG, GSV and GSA flags, at offsets 11 to 17; then the RS-232 baud as
            // a 4-byte integer at offset 18.
            byte[] ans_from_targ = new byte[50];
            int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], ans_from_targ, -1, null);
            byte[] bytes = new byte[50];
            // Only the header length is copied. The rest of the 50-byte copy stays zero, and the
            // whole copy is decoded for the comparison.
            Array.Copy(ans_from_targ, 0, bytes, 0, 11);
            string asciiHeaderAns = Encoding.Default.GetString(bytes);

            // On a header mismatch the method returns false without changing gnss or the form.
            if (asciiHeaderAns.CompareTo("CURR_CONFIG") == 0)
            {
                // Set true once; after that each helper can only clear it. A bad field fails the
                // read, but the fields after it are still applied.
                bSuccess = true;

                // обновление значений в объекте и в полях формы для message rate
                getAndUpdateNavMeasRateFromRawAns(ans_from_targ[11], ref bSuccess);

                // обновление значений в объекте и в полях формы для RMC
                getAndUpdateRmcFromRawAns(ans_from_targ[12], ref bSuccess);

                // обновление значений в объекте и в полях формы для GGA
                getAndUpdateGgaFromRawAns(ans_from_targ[13], ref bSuccess);

                // обновление значений в объекте и в полях формы для GLL
                getAndUpdateGllFromRawAns(ans_from_targ[14], ref bSuccess);

                // обновление значений в объекте и в полях формы для VTG
                getAndUpdateVtgFromRawAns(ans_from_targ[15], ref bSuccess);

                // обновление значений в объекте и в полях формы для GSV
                getAndUpdateGsvFromRawAns(ans_from_targ[16], ref bSuccess);

                // обновление значений в объекте и в полях формы для GSA
                getAndUpdateGsaFromRawAns(ans_from_targ[17], ref bSuccess);

                // обновление значения RS232 baudrate в объекте и в полях формы                
                getAndUpdateRs232BaudrateFromRawAns(BitConverter.ToUInt32(ans_from_targ, 18), ref bSuccess);

                // RS-485 baudrate - not supported
                gnss.updateRs485Baudrate(19200);
                // This layout carries no RS-485, parity or stop-bit data, so fixed values are
                // shown: 19200, None and 1. Only the RS-485 value is written to gnss directly;
                // parity and stop-bit text changes reach gnss through their combo handlers.
                rs485BaudrateComboBox.Text = "19200";

                // RS-232 parity - not supported
                rs232ParityCombobox.Text = "None";

                // RS-232 stop bits - not supported
                rs232StopBitsCombobox.Text = "1";
            }

            return bSuccess;
        }

        /// <summary>
        /// Получение от приёмника первого варианта расширенного формата ответных данных на команду GET_EXT_1_CONFIGURATION
        /// </summary>
        private bool getExt1ConfFromDev()
        {
            bool bSuccess = false;

            // получение данных с устройства
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], Encoding.ASCII.GetBytes("GET_EXT_1_CONFIGURATION"), null);
            // Same fields as the older layout, after a 17-character header: rate and six flags at
            // offsets 17 to 23, RS-232 baud at 24 to 27, then RS-485 baud starting at offset 29.
            byte[] ans_from_targ = new byte[50];
            int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], ans_from_targ, -1, null);
            byte[] bytes = new byte[50];
            Array.Copy(ans_from_targ, 0, bytes, 0, 17);
            string asciiHeaderAns = Encoding.Default.GetString(bytes);

            if (asciiHeaderAns.CompareTo("CURR_EXT_1_CONFIG") == 0)
            {
                bSuccess = true;

                // обновление значений в объекте и в полях формы для message rate
                getAndUpdateNavMeasRateFromRawAns(ans_from_targ[17], ref bSuccess);

                // обновление значений в объекте и в полях формы для RMC
                getAndUpdateRmcFromRawAns(ans_from_targ[18], ref bSuccess);

                // обновление значений в объекте и в полях формы для GGA
                getAndUpdateGgaFromRawAns(ans_from_targ[19], ref bSuccess);

                // обновление значений в объекте и в полях формы для GLL
                getAndUpdateGllFromRawAns(ans_from_targ[20], ref bSuccess);

                // обновление значений в объекте и в полях формы для VTG
                getAndUpdateVtgFromRawAns(ans_from_targ[21], ref bSuccess);

                // обновление значений в объекте и в полях формы для GSV
                getAndUpdateGsvFromRawAns(ans_from_targ[22], ref bSuccess);

                // обновление значений в объекте и в полях формы для GSA
                getAndUpdateGsaFromRawAns(ans_from_targ[23], ref bSuccess);

                // обновление значения RS232 baudrate в объекте и в полях формы                
                getAndUpdateRs232BaudrateFromRawAns(BitConverter.ToUInt32(ans_from_targ, 24), ref bSuccess);

                // обновление значения RS485 baudrate в объекте и в полях формы                
                getAndUpdateRs485BaudrateFromRawAns(BitConverter.ToUInt32(ans_from_targ, 29), ref bSuccess);

                // RS-232 parity - not supported
                rs232ParityCombobox.Text = "None";

                // RS-232 stop bits - not supported
                rs232StopBitsCombobox.Text = "1";
            }

            return bSuccess;
        }

        /// <summary>
        /// Получение от приёмника второго варианта расширенного формата ответных данных на команду GET_EXT_2_CONFIGURATION
        /// </summary>
        private bool getExt2ConfFromDev()
        {
            bool bSuccess = false;

            // получение данных с устройства
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], Encoding.ASCII.GetBytes("GET_EXT_2_CONFIGURATION"), null);
            // Same offsets as the EXT_1 reply, plus RS-232 parity at offset 33 and stop bits at
            // offset 34.
            byte[] ans_from_targ = new byte[50];
            int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], ans_from_targ, -1, null);
            byte[] bytes = new byte[50];
            Array.Copy(ans_from_targ, 0, bytes, 0, 17);
            string asciiHeaderAns = Encoding.Default.GetString(bytes);

            if (asciiHeaderAns.CompareTo("CURR_EXT_2_CONFIG") == 0)
            {
                bSuccess = true;

                // обновление значений в объекте и в полях формы для message rate
                getAndUpdateNavMeasRateFromRawAns(ans_from_targ[17], ref bSuccess);

                // обновление значений в объекте и в полях формы для RMC
                getAndUpdateRmcFromRawAns(ans_from_targ[18], ref bSuccess);

                // обновление значений в объекте и в полях формы для GGA
                getAndUpdateGgaFromRawAns(ans_from_targ[19], ref bSuccess);

                // обновление значений в объекте и в полях формы для GLL
                getAndUpdateGllFromRawAns(ans_from_targ[20], ref bSuccess);

                // обновление значений в объекте и в полях формы для VTG
                getAndUpdateVtgFromRawAns(ans_from_targ[21], ref bSuccess);

                // обновление значений в объекте и в полях формы для GSV
                getAndUpdateGsvFromRawAns(ans_from_targ[22], ref bSuccess);

                // обновление значений в объекте и в полях формы для GSA
                getAndUpdateGsaFromRawAns(ans_from_targ[23], ref bSuccess);

                // обновление значения RS232 baudrate в объекте и в полях формы                
                getAndUpdateRs232BaudrateFromRawAns(BitConverter.ToUInt32(ans_from_targ, 24), ref bSuccess);

                // обновление значения RS485 baudrate в объекте и в полях формы                
                getAndUpdateRs485BaudrateFromRawAns(BitConverter.ToUInt32(ans_from_targ, 29), ref bSuccess);

                // RS-232 parity
                getAndUpdateRs232ParityFromRawAns(ans_from_targ[33], ref bSuccess);

                // RS-232 stop bits
                getAndUpdateRs232StopBitsFromRawAns(ans_from_targ[34], ref bSuccess);
            }

            return bSuccess;
        }

        /// <summary>
        /// Accepts 0..9, one value per rate item; for example, byte 4 selects index 4, the 5 Hz
        /// entry. A value of 10 or more clears bSuccess and leaves gnss and the combo unchanged.
        /// </summary>
        private void getAndUpdateNavMeasRateFromRawAns(byte dataByte, ref bool bSuccess)
        {
            if (dataByte < 10)
            {
                gnss.updateMeasRate(dataByte);
                measRateComboBox.SelectedIndex = dataByte;
            }
            else
            {
                bSuccess = false;
            }
        }

        /// <summary>
        /// Flag bytes accept only 0 and 1: 1 enables, 0 disables, and 2 or more clears bSuccess
        /// without touching the setting. The GGA, GLL, VTG and GSA helpers below follow the same
        /// rule.
        /// </summary>
        private void getAndUpdateRmcFromRawAns(byte dataByte, ref bool bSuccess)
        {
            if (dataByte < 2)
            {
                if (dataByte == 1)
                {
                    gnss.updateRmcEnable(true);
                    rmcMessCheckBox.Checked = true;
                }
                else
                {
                    gnss.updateRmcEnable(false);
                    rmcMessCheckBox.Checked = false;
                }
            }
            else
            {
                bSuccess = false;
            }
        }

        private void getAndUpdateGgaFromRawAns(byte dataByte, ref bool bSuccess)
        {
            if (dataByte < 2)
            {
                if (dataByte == 1)
                {
                    gnss.updateGgaEnable(true);
                    ggaMessCheckBox.Checked = true;
                }
                else
                {
                    gnss.updateGgaEnable(false);
                    ggaMessCheckBox.Checked = false;
                }
            }
            else
            {
                bSuccess = false;
            }
        }

        private void getAndUpdateGllFromRawAns(byte dataByte, ref bool bSuccess)
        {
            if (dataByte < 2)
            {
                if (dataByte == 1)
                {
                    gnss.updateGllEnable(true);
                    gllMessCheckBox.Checked = true;
                }
                else
                {
                    gnss.updateGllEnable(false);
                    gllMessCheckBox.Checked = false;
                }
            }
            else
            {
                bSuccess = false;
            }
        }

        private void getAndUpdateVtgFromRawAns(byte dataByte, ref bool bSuccess)
        {
            if (dataByte < 2)
            {
                if (dataByte == 1)
                {
                    gnss.updateVtgEnable(true);
                    vtgMessCheckBox.Checked = true;
                }
                else
                {
                    gnss.updateVtgEnable(false);
                    vtgMessCheckBox.Checked = false;
                }
            }
            else
            {
                bSuccess = false;
            }
        }

        /// <summary>
        /// GSV is accepted only as disabled: any non-zero byte fails the read. The designer keeps
        /// the GSV checkbox hidden and disabled.
        /// </summary>
        private void getAndUpdateGsvFromRawAns(byte dataByte, ref bool bSuccess)
        {
            if (dataByte == 0) // не поддерживается устройством
            {
                gnss.updateGsvEnable(false);
                gsvMessCheckBox.Checked = false;
            }
            else
            {
                bSuccess = false;
            }
        }

        private void getAndUpdateGsaFromRawAns(byte dataByte, ref bool bSuccess)
        {
            if (dataByte < 2)
            {
                if (dataByte == 1)
                {
                    gnss.updateGsaEnable(true);
                    gsaMessCheckBox.Checked = true;
                }
                else
                {
                    gnss.updateGsaEnable(false);
                    gsaMessCheckBox.Checked = false;
                }
            }
            else
            {
                bSuccess = false;
            }
        }

        /// <summary>
        /// The number is converted to its decimal text and validated by gnss; for example, 115200
        /// becomes "115200", which selects the matching combo item. A value gnss rejects clears
        /// bSuccess, and the combo keeps its current selection.
        /// </summary>
        private void getAndUpdateRs232BaudrateFromRawAns(uint baudrate, ref bool bSuccess)
        {
            string str = baudrate.ToString();

            if (gnss.checkAndUpdateRs232BaudrateFromString(str) == true)
            {
                rs232BaudrateCombobox.Text = str;
            }
            else
            {
                bSuccess = false;
            }
        }

        /// <summary>
        /// Check and store are separate calls here: the text is validated first, and only an
        /// accepted value is stored in gnss and shown in the combo.
        /// </summary>
        private void getAndUpdateRs485BaudrateFromRawAns(uint baudrate, ref bool bSuccess)
        {
            string strBaud = baudrate.ToString();

            if (gnss.isRs485BaudrateCorrect(strBaud) == true)
            {
                gnss.updateRs485Baudrate(baudrate);
                rs485BaudrateComboBox.Text = strBaud;
            }
            else
            {
                bSuccess = false;
            }
        }

        /// <summary>
        /// Bytes 0..2 pass the range check and are cast to Parity. gnss receives the cast value
        /// before the switch runs. A value that is none of the three named members still clears
        /// bSuccess in the default branch.
        /// </summary>
        private void getAndUpdateRs232ParityFromRawAns(byte dataByte, ref bool bSuccess)
        {
            if (dataByte <= 2)
            {
                gnss.updateRs232Parity((Parity)dataByte);
                switch ((Parity)dataByte)
                {
                    case Parity.PARITY_NONE:
                        rs232ParityCombobox.Text = "None";
                        break;
                    case Parity.PARITY_EVEN:
                        rs232ParityCombobox.Text = "Even";
                        break;
                    case Parity.PARITY_ODD:
                        rs232ParityCombobox.Text = "Odd";
                        break;
                    default:
                        bSuccess = false;
                        break;
                }
            }
            else
            {
                bSuccess = false;
            }
        }

        /// <summary>
        /// Bytes 1..4 pass the range check, are cast to StopBits, stored in gnss, and then shown as
        /// the combo's dot-decimal text. As with parity, an in-range value that matches no named
        /// member clears bSuccess.
        /// </summary>
        private void getAndUpdateRs232StopBitsFromRawAns(byte dataByte, ref bool bSuccess)
        {
            if (dataByte >= 1 &&
                dataByte <= 4)
            {
                gnss.updateRs232StopBits((StopBits)dataByte);
                switch ((StopBits)dataByte)
                {
                    case StopBits.STOP_0_5:
                        rs232StopBitsCombobox.Text = "0.5";
                        break;
                    case StopBits.STOP_1:
                        rs232StopBitsCombobox.Text = "1";
                        break;
                    case StopBits.STOP_1_5:
                        rs232StopBitsCombobox.Text = "1.5";
                        break;
                    case StopBits.STOP_2:
                        rs232StopBitsCombobox.Text = "2";
                        break;
                    default:
                        bSuccess = false;
                        break;
                }
            }
            else
            {
                bSuccess = false;
            }
        }

        /* Получение информации о версии и подверсии ПО устройства */
        private bool getVersion(out uint version, out uint subversion)
        {
            // Sends the version request on the current deviceNum and accepts the reply only if its
            // first five bytes equal gnss.versionPrefix. The two-digit version is taken from bytes
            // 5 and 6 and the two-digit subversion from bytes 8 and 9; byte 7 is skipped.
            bool bReadSuccess = false;

            // получение данных с устройства
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], Encoding.ASCII.GetBytes("FL_READ_VERSION"), null);
            byte[] ans_from_targ = new byte[50];
            // The read count is not used; the prefix comparison below decides whether the reply is
            // accepted.
            gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], ans_from_targ, -1, null);

            if ((ans_from_targ[0] == gnss.versionPrefix[0])
                && (ans_from_targ[1] == gnss.versionPrefix[1])
                && (ans_from_targ[2] == gnss.versionPrefix[2])
                && (ans_from_targ[3] == gnss.versionPrefix[3])
                && (ans_from_targ[4] == gnss.versionPrefix[4]))
            {
                // The whole 50-byte buffer is decoded for display, so any trailing zero bytes are
                // part of the text box string.
                string strFullVersion = Encoding.Default.GetString(ans_from_targ);
                versionTextBox.Text = strFullVersion;

                byte[] bytes = new byte[2];
                Array.Copy(ans_from_targ, 5, bytes, 0, 2);
                // NumberStyles.None allows only digits, so any other character in these two bytes
                // makes uint.Parse throw FormatException rather than return false.
                uint curVersion = uint.Parse(Encoding.Default.GetString(bytes), System.Globalization.NumberStyles.None); //получение основной версии

                Array.Copy(ans_from_targ, 8, bytes, 0, 2);
                uint curSubversion = uint.Parse(Encoding.Default.GetString(bytes), System.Globalization.NumberStyles.None); // получение подверсии

                version = curVersion;
                subversion = curSubversion;
                bReadSuccess = true;
            }
            else
            {
                // On failure both outputs are zero; scanDevices then closes this device and keeps
                // searching.
                version = 0;
                subversion = 0;
                bReadSuccess = false;
            }

            return bReadSuccess;
        }

        /// <summary>
        /// Writes the current gnss values (not the control values) to a new settings file, placed
        /// under the working directory's CONF folder in a subfolder named after the serial. Each
        /// section is written only while the earlier ones succeeded. On any failure the
        /// Configuration section is removed again and an error is logged.
        /// </summary>
        private void SaveConfig()
        {            
            // The serial from the text box names both the folder and the file. scanDevices fills
            // that box before it sets the connection flag.
            string pathDir = Environment.CurrentDirectory + "\\CONF\\" + serialNumTextBox.Text;
            // создание папки при отсутствии
            if (Directory.Exists(pathDir) == false)
            {
                Directory.CreateDirectory(pathDir);
            }

            if(Directory.Exists(pathDir) == true)
            {
                DateTime date = DateTime.Now;

                // Name pattern: serial, then day.month.year (two-digit day and month, four-digit
                // year), then hours, minutes and seconds as six digits, ending in .atc. Two saves
                // within the same second produce the same name.
                string fileName = string.Format("{0:s}-{1:d2}.{2:d2}.{3:d4}-{4:d2}{5:d2}{6:d2}.atc",
                    serialNumTextBox.Text, date.Day, date.Month, date.Year, date.Hour, date.Minute, date.Second);

                string fullPath = pathDir + '\\' + fileName;

                IniFile myIni = new IniFile(fullPath);
                // Removes any section already in the file, which matters only when a name repeats
                // within the same second.
                myIni.DeleteSection("Configuration");
                bool bOperSuccess = true; // переменная для отслеживания ошибок при проверке корректности записываемых в файл данных

                // message rate
                switch(gnss.getMeasRate())
                {
                    // Rate codes 0..9 become "1 Hz" to "10 Hz", the exact strings
                    // LoadConfigButton_Click matches. Any other code writes an error marker and
                    // fails the save, which skips the remaining sections.
                    case 0:
                        myIni.Write("Configuration", "outDataRate", "1 Hz");
                        break;
                    case 1:
                        myIni.Write("Configuration", "outDataRate", "2 Hz");
                        break;
                    case 2:
                        myIni.Write("Configuration", "outDataRate", "3 Hz");
                        break;
                    case 3:
                        myIni.Write("Configuration", "outDataRate", "4 Hz");
                        break;
                    case 4:
                        myIni.Write("Configuration", "outDataRate", "5 Hz");
                        break;
                    case 5:
                        myIni.Write("Configuration", "outDataRate", "6 Hz");
                        break;
                    case 6:
                        myIni.Write("Configuration", "outDataRate", "7 Hz");
                        break;
                    case 7:
                        myIni.Write("Configuration", "outDataRate", "8 Hz");
                        break;
                    case 8:
                        myIni.Write("Configuration", "outDataRate", "9 Hz");
                        break;
                    case 9:
                        myIni.Write("Configuration", "outDataRate", "10 Hz");
                        break;
                    default:
                        myIni.Write("Configuration", "outDataRate", "ERROR!!!");
                        bOperSuccess = false;
                        break;
                }

                // сообщения
                if (bOperSuccess == true)
                {
                    // Each message flag is stored as enable or disable, the only two words the
                    // loader accepts for these keys.
                    if (gnss.getRmcState() == true)
                    {
                        myIni.Write("Configuration", "rmcMessage", "enable");
                    }
                    else
                    {
                        myIni.Write("Configuration", "rmcMessage", "disable");
                    }
                    if (gnss.getGgaState() == true)
                    {
                        myIni.Write("Configuration", "ggaMessage", "enable");
                    }
                    else
                    {
                        myIni.Write("Configuration", "ggaMessage", "disable");
                    }
                    if (gnss.getGllState() == true)
                    {
                        myIni.Write("Configuration", "gllMessage", "enable");
                    }
                    else
                    {
                        myIni.Write("Configuration", "gllMessage", "disable");
                    }
                    if (gnss.getVtgState() == true)
                    {
                        myIni.Write("Configuration", "vtgMessage", "enable");
                    }
                    else
                    {
                        myIni.Write("Configuration", "vtgMessage", "disable");
                    }
                    if (gnss.getGsvState() == true)
                    {
                        myIni.Write("Configuration", "gsvMessage", "enable");
                    }
                    else
                    {
                        myIni.Write("Configuration", "gsvMessage", "disable");
                    }
                    if (gnss.getGsaState() == true)
                    {
                        myIni.Write("Configuration", "gsaMessage", "enable");
                    }
                    else
                    {
                        myIni.Write("Configuration", "gsaMessage", "disable");
                    }
                }

                // RS-232
                if (bOperSuccess == true)
                {
                    // The baud is written only if gnss's isBaudrateCorrect accepts its text;
                    // otherwise the save fails and the section is removed below.
                    if (gnss.isBaudrateCorrect(gnss.getBaudrate().ToString()) == true)
                    {
                        myIni.Write("Configuration", "baudrate", gnss.getBaudrate().ToString());
                    }
                    else
                    {
                        bOperSuccess = false;
                    }                    
                }
                // RS-485
                if (bOperSuccess == true)
                {
                    if (gnss.isRs485BaudrateCorrect(gnss.getRs485Baudrate().ToString()) == true)
                    {
                        myIni.Write("Configuration", "rs485Baudrate", gnss.getRs485Baudrate().ToString());
                    }
                    else
                    {
                        bOperSuccess = false;
                    }
                }
                // RS-232 parity
                if (bOperSuccess == true)
                {
                    // Parity and stop bits are written as the same words their combos hold. A
                    // value that matches no case writes no key and does not fail the save; the
                    // loader then falls back to its default for that key.
                    switch (gnss.getRs232Parity())
                    {
                        case Parity.PARITY_NONE:
                            myIni.Write("Configuration", "rs232Parity", "None");
                            break;
                        case Parity.PARITY_EVEN:
                            myIni.Write("Configuration", "rs232Parity", "Even");
                            break;
                        case Parity.PARITY_ODD:
                            myIni.Write("Configuration", "rs232Parity", "Odd");
                            break;
                    }
                }
                // RS-232 stop bits
                if (bOperSuccess == true)
                {
                    switch (gnss.getRs232StopBits())
                    {
                        case StopBits.STOP_0_5:
                            myIni.Write("Configuration", "rs232StopBits", "0.5");
                            break;
                        case StopBits.STOP_1:
                            myIni.Write("Configuration", "rs232StopBits", "1");
                            break;
                        case StopBits.STOP_1_5:
                            myIni.Write("Configuration", "rs232StopBits", "1.5");
                            break;
                        case StopBits.STOP_2:
                            myIni.Write("Configuration", "rs232StopBits", "2");
                            break;
                    }
                }

                if (bOperSuccess == true)
                {
                    logRichTextBox.SelectionColor = Color.Black;
                    logRichTextBox.AppendText("Настройки успешно сохранены в файл.\n");
                    logRichTextBox.ScrollToCaret();
                }
                else
                {
                    // On failure the Configuration section is deleted, so the file holds no
                    // partial settings.
                    myIni.DeleteSection("Configuration"); // очистка файла настроек при обнаружении ошибки

                    logRichTextBox.SelectionColor = Color.Red;
                    logRichTextBox.AppendText("Ошибка сохранения в файл! Файл был очищен.\n");
                    logRichTextBox.ScrollToCaret();
                }
            }
            else
            {
                logRichTextBox.SelectionColor = Color.Red;
                logRichTextBox.AppendText("Ошибка сохранения в файл! Не удалось создать директорию.\n");
                logRichTextBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Reads a settings file key by key, in the order SaveConfig writes them; the first unknown
        /// value stops all later keys. Each accepted value goes to gnss and to its control. RS-485
        /// baud, RS-232 parity and stop bits may be absent: they fall back to 19200, None and 1,
        /// and a note is logged. A present but invalid value also gets the default, but fails the
        /// load.
        /// </summary>
        private void LoadConfigButton_Click(object sender, EventArgs e)
        {
            bool bOperSuccess = true; // переменная для отслеживания ошибок при проверке корректности считываемых из файла  данных

            // Cancelling the dialog does nothing and logs nothing.
            if (openFileToLoadDialog.ShowDialog() == DialogResult.OK)
            {
                IniFile myIni = new IniFile(openFileToLoadDialog.FileName);

                // считывание данных о message rate из файла
                string strAns = myIni.ReadINI("Configuration", "outDataRate");

                // The text must equal one of "1 Hz" to "10 Hz"; for example, "7 Hz" gives code and
                // index 6. Any other text fails the load at this key.
                if (strAns.CompareTo("1 Hz") == 0)
                {
                    gnss.updateMeasRate(0);
                    measRateComboBox.SelectedIndex = 0;
                }
                else if (strAns.CompareTo("2 Hz") == 0)
                {
                    gnss.updateMeasRate(1);
                    measRateComboBox.SelectedIndex = 1;
                }
                else if (strAns.CompareTo("3 Hz") == 0)
                {
                    gnss.updateMeasRate(2);
                    measRateComboBox.SelectedIndex = 2;
                }
                else if (strAns.CompareTo("4 Hz") == 0)
                {
                    gnss.updateMeasRate(3);
                    measRateComboBox.SelectedIndex = 3;
                }
                else if (strAns.CompareTo("5 Hz") == 0)
                {
                    gnss.updateMeasRate(4);
                    measRateComboBox.SelectedIndex = 4;
                }
                else if (strAns.CompareTo("6 Hz") == 0)
                {
                    gnss.updateMeasRate(5);
                    measRateComboBox.SelectedIndex = 5;
                }
                else if (strAns.CompareTo("7 Hz") == 0)
                {
                    gnss.updateMeasRate(6);
                    measRateComboBox.SelectedIndex = 6;
                }
                else if (strAns.CompareTo("8 Hz") == 0)
                {
                    gnss.updateMeasRate(7);
                    measRateComboBox.SelectedIndex = 7;
                }
                else if (strAns.CompareTo("9 Hz") == 0)
                {
                    gnss.updateMeasRate(8);
                    measRateComboBox.SelectedIndex = 8;
                }
                else if (strAns.CompareTo("10 Hz") == 0)
                {
                    gnss.updateMeasRate(9);
                    measRateComboBox.SelectedIndex = 9;
                }
                else
                {
                    bOperSuccess = false;
                }

                // считывание данных о состоянии сообщений из файла
                if (bOperSuccess == true)
                {
                    // Only enable and disable are accepted for RMC, GGA, GLL, VTG and GSA; any
                    // other word fails the load.
                    strAns = myIni.ReadINI("Configuration", "rmcMessage");

                    if (strAns.CompareTo("enable") == 0)
                    {
                        gnss.updateRmcEnable(true);
                        rmcMessCheckBox.Checked = true;
                    }
                    else if (strAns.CompareTo("disable") == 0)
                    {
                        gnss.updateRmcEnable(false);
                        rmcMessCheckBox.Checked = false;
                    }
                    else
                    {
                        bOperSuccess = false;
                    }
                }

                if (bOperSuccess == true)
                {
                    strAns = myIni.ReadINI("Configuration", "ggaMessage");

                    if (strAns.CompareTo("enable") == 0)
                    {
                        gnss.updateGgaEnable(true);
                        ggaMessCheckBox.Checked = true;
                    }
                    else if (strAns.CompareTo("disable") == 0)
                    {
                        gnss.updateGgaEnable(false);
                        ggaMessCheckBox.Checked = false;
                    }
                    else
                    {
                        bOperSuccess = false;
                    }
                }

                if (bOperSuccess == true)
                {
                    strAns = myIni.ReadINI("Configuration", "gllMessage");

                    if (strAns.CompareTo("enable") == 0)
                    {
                        gnss.updateGllEnable(true);
                        gllMessCheckBox.Checked = true;
                    }
                    else if (strAns.CompareTo("disable") == 0)
                    {
                        gnss.updateGllEnable(false);
                        gllMessCheckBox.Checked = false;
                    }
                    else
                    {
                        bOperSuccess = false;
                    }
                }

                if (bOperSuccess == true)
                {
                    strAns = myIni.ReadINI("Configuration", "vtgMessage");

                    if (strAns.CompareTo("enable") == 0)
                    {
                        gnss.updateVtgEnable(true);
                        vtgMessCheckBox.Checked = true;
                    }
                    else if (strAns.CompareTo("disable") == 0)
                    {
                        gnss.updateVtgEnable(false);
                        vtgMessCheckBox.Checked = false;
                    }
                    else
                    {
                        bOperSuccess = false;
                    }
                }

                if (bOperSuccess == true)
                {
                    strAns = myIni.ReadINI("Configuration", "gsvMessage");

                    // GSV accepts only disable; enable, like any other text, fails the load.
                    if (strAns.CompareTo("disable") == 0)
                    {
                        gnss.updateGsvEnable(false);
                        gsvMessCheckBox.Checked = false;
                    }
                    else
                    {
                        bOperSuccess = false;
                    }
                }

                if (bOperSuccess == true)
                {
                    strAns = myIni.ReadINI("Configuration", "gsaMessage");

                    if (strAns.CompareTo("enable") == 0)
                    {
                        gnss.updateGsaEnable(true);
                        gsaMessCheckBox.Checked = true;
                    }
                    else if (strAns.CompareTo("disable") == 0)
                    {
                        gnss.updateGsaEnable(false);
                        gsaMessCheckBox.Checked = false;
                    }
                    else
                    {
                        bOperSuccess = false;
                    }
                }

                // считывание данных о RS-232 из файла
                if (bOperSuccess == true)
                {
                    strAns = myIni.ReadINI("Configuration", "baudrate");

                    // The validator's bool result becomes the load result, and the combo is
                    // updated only when the value was accepted.
                    bOperSuccess = gnss.checkAndUpdateRs232BaudrateFromString(strAns);

                    if (bOperSuccess == true)
                    {
                        rs232BaudrateCombobox.Text = strAns;
                    }
                }
                
                // считывание данных о RS-485 из файла
                bool bRs485BaudrateFail = false;
                if (bOperSuccess == true)
                {
                    strAns = myIni.ReadINI("Configuration", "rs485Baudrate");

                    // An empty value is treated as a missing key: the default is used, a note is
                    // logged, and the load still succeeds.
                    if (strAns.Length > 0)
                    {
                        bOperSuccess = gnss.isRs485BaudrateCorrect(strAns);

                        if (bOperSuccess == true)
                        {
                            gnss.updateRs485Baudrate(uint.Parse(strAns));
                            rs485BaudrateComboBox.Text = strAns;
                        }
                        else
                        {
                            // An invalid value that is present still resets the field to 19200,
                            // but bOperSuccess is now false. The later keys are skipped and the
                            // red error is logged.
                            gnss.updateRs485Baudrate(19200);
                            rs485BaudrateComboBox.Text = "19200";
                        }
                    }
                    else
                    {
                        bRs485BaudrateFail = true;
                        gnss.updateRs485Baudrate(19200);
                        rs485BaudrateComboBox.Text = "19200";
                    }
                }

                // считывание данных о RS-232 parity из файла
                bool bRs232ParityFail = false;
                if (bOperSuccess == true)
                {
                    strAns = myIni.ReadINI("Configuration", "rs232Parity");

                    if (strAns.Length > 0)
                    {
                        bOperSuccess = gnss.updateRs232ParityFromString(strAns);

                        if (bOperSuccess == true)
                        {
                            rs232ParityCombobox.Text = strAns;
                        }
                        else
                        {
                            // As with RS-485, a rejected parity string falls back to None and
                            // fails the load.
                            gnss.updateRs232Parity(Parity.PARITY_NONE);
                            rs232ParityCombobox.Text = "None";
                        }
                    }
                    else
                    {
                        bRs232ParityFail = true;
                        gnss.updateRs232Parity(Parity.PARITY_NONE);
                        rs232ParityCombobox.Text = "None";
                    }
                }
                // считывание данных о RS-232 stop bits из файла
                bool bRs232StopBitsFail = false;
                if (bOperSuccess == true)
                {
                    strAns = myIni.ReadINI("Configuration", "rs232StopBits");

                    if (strAns.Length > 0)
                    {
                        bOperSuccess = gnss.updateRs232StopBitsFromString(strAns);

                        if (bOperSuccess == true)
                        {
                            rs232StopBitsCombobox.Text = strAns;
                        }
                        else
                        {
                            // A rejected stop-bit string falls back to 1 and fails the load, the
                            // same way parity does.
                            gnss.updateRs232StopBits(StopBits.STOP_1);
                            rs232StopBitsCombobox.Text = "1";
                        }
                    }
                    else
                    {
                        bRs232StopBitsFail = true;
                        gnss.updateRs232StopBits(StopBits.STOP_1);
                        rs232StopBitsCombobox.Text = "1";
                    }
                }

                if (bOperSuccess == true) // проверка правильности установленных данных на возможность отправки на устройство
                {
                    uint allowedMsgNum;
                    bool bGsaNote; // true - можно отображать уведомление о разрешённом выборе GSA
                    bool bMsgNote; // true - можно отображать уведомление о неподходящей скорости и частоте выдачи выбранных сообщений 

                    // Loaded values are checked with the send rule. A file that would be refused
                    // at send time is reported as a load error, although its values stay in the
                    // form.
                    bOperSuccess = checkMsgCollectionValidity(out allowedMsgNum, out bGsaNote, out bMsgNote);
                }

                // вывод сообщения в лог в случае успеха
                if (bOperSuccess == true && bRs485BaudrateFail == false && bRs232ParityFail == false && bRs232StopBitsFail == false)
                {
                    logRichTextBox.SelectionColor = Color.Black;
                    logRichTextBox.AppendText("Данные успешно загружены из файла.\n");
                    logRichTextBox.ScrollToCaret();
                }
                else if (bOperSuccess == true)
                {
                    // A load that succeeded using defaults logs one note per missing key instead
                    // of the plain success line.
                    if (bRs485BaudrateFail == true)
                    {
                        logRichTextBox.SelectionColor = Color.Black;
                        logRichTextBox.AppendText("Не удалось загрузить скорость RS-485. Значение установлено по умолчанию.\n");
                        logRichTextBox.ScrollToCaret();
                    }
                    if(bRs232ParityFail == true)
                    {
                        logRichTextBox.SelectionColor = Color.Black;
                        logRichTextBox.AppendText("Не удалось загрузить настройки бита чётности RS-232. Значение установлено по умолчанию.\n");
                        logRichTextBox.ScrollToCaret();
                    }
                    if (bRs232StopBitsFail == true)
                    {
                        logRichTextBox.SelectionColor = Color.Black;
                        logRichTextBox.AppendText("Не удалось загрузить настройки стоп-битов RS-232. Значение установлено по умолчанию.\n");
                        logRichTextBox.ScrollToCaret();
                    }
                }
                else
                {
                    logRichTextBox.SelectionColor = Color.Red;
                    logRichTextBox.AppendText("Ошибка загрузки из файла! Настройте устройство при помощи графического интерфейса.\n");
                    logRichTextBox.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// Shows a non-modal message window placed from this form's bounds. The first coordinate is
        /// Top plus half the height and the second is Left plus half the width, using integer
        /// division; for example, Top 100 and Height 650 give (200 + 650) / 2 = 425. It is used for
        /// errors and notices as well as success messages.
        /// </summary>
        private void showSuccessForm(string msg)
        {
            configSuccessForm success = new configSuccessForm();

            success.setMsg(msg);
            int posX = (this.Top * 2 + this.Height) / 2;
            int posY = (this.Left * 2 + this.Width) / 2;
            success.setCoords(posX, posY);

            success.Show();
        }

        /// <summary>
        /// Same message window, shown modally with ShowDialog, so the caller waits until it is
        /// closed.
        /// </summary>
        private void showSuccessDialog(string msg)
        {
            configSuccessForm success = new configSuccessForm();

            success.setMsg(msg);
            int posX = (this.Top * 2 + this.Height)/2;
            int posY = (this.Left * 2 + this.Width)/2;
            success.setCoords(posX, posY);

            success.ShowDialog();
        }

        /* Синхронизирует внутренние параметры класса со значениями на форме конфигуратора */
        public bool syncAllGnssParametersWithForm()
        {
            /* Определение количества выдаваемых сообщений в секунду для инициализации объекта */
            gnss.updateMeasRate(measRateComboBox.SelectedIndex);

            /* Инициализация состояний сообщений в объекте */
            gnss.updateRmcEnable(rmcMessCheckBox.Checked);
            // Message flags have no check; they are copied as they are.
            gnss.updateGgaEnable(ggaMessCheckBox.Checked);
            gnss.updateGllEnable(gllMessCheckBox.Checked);
            gnss.updateVtgEnable(vtgMessCheckBox.Checked);
            gnss.updateGsvEnable(gsvMessCheckBox.Checked);
            gnss.updateGsaEnable(gsaMessCheckBox.Checked);

            // Interface values are checked in a fixed order: RS-232 baud, RS-485 baud, parity,
            // stop bits. Each step runs only if the previous one passed, so only the first failure
            // is reported, both in the log and in a message window.
            bool bInterfaceSetSuccess = true;

            bInterfaceSetSuccess = gnss.checkAndUpdateRs232BaudrateFromString(rs232BaudrateCombobox.Text);
            if (bInterfaceSetSuccess == false)
            {
                logRichTextBox.SelectionColor = Color.Red;
                logRichTextBox.AppendText("\n\n\nВНУТРЕННЯЯ ОШИБКА! НЕДОПУСТИМАЯ СКОРОСТЬ ОБМЕНА ПО RS-232!\n\n\n");
                logRichTextBox.ScrollToCaret();
                showSuccessForm("ВНУТРЕННЯЯ ОШИБКА!\nНЕДОПУСТИМАЯ СКОРОСТЬ ОБМЕНА ПО RS-232!");
            }

            if (bInterfaceSetSuccess == true)
            {
                // The RS-485 text is validated before parsing, so uint.Parse sees only text that
                // gnss has accepted.
                bInterfaceSetSuccess = gnss.isRs485BaudrateCorrect(rs485BaudrateComboBox.Text);
                if (bInterfaceSetSuccess == true)
                {
                    gnss.updateRs485Baudrate(uint.Parse(rs485BaudrateComboBox.Text));
                }
                else
                {
                    logRichTextBox.SelectionColor = Color.Red;
                    logRichTextBox.AppendText("\n\n\nВНУТРЕННЯЯ ОШИБКА! НЕДОПУСТИМАЯ СКОРОСТЬ ОБМЕНА ПО RS-485!\n\n\n");
                    logRichTextBox.ScrollToCaret();
                    showSuccessForm("ВНУТРЕННЯЯ ОШИБКА!\nНЕДОПУСТИМАЯ СКОРОСТЬ ОБМЕНА ПО RS-485!");
                }
            }

            if(bInterfaceSetSuccess == true)
            {
                bInterfaceSetSuccess = gnss.updateRs232ParityFromString(rs232ParityCombobox.Text);
                if(bInterfaceSetSuccess == false)
                {
                    logRichTextBox.SelectionColor = Color.Red;
                    logRichTextBox.AppendText("\n\n\nВНУТРЕННЯЯ ОШИБКА! НЕДОПУСТИМОЕ ЗНАЧЕНИЕ ЧЁТНОСТИ RS-232!\n\n\n");
                    logRichTextBox.ScrollToCaret();
                    showSuccessForm("ВНУТРЕННЯЯ ОШИБКА!\nНЕДОПУСТИМОЕ ЗНАЧЕНИЕ ЧЁТНОСТИ RS-232!");
                }
            }

            if (bInterfaceSetSuccess == true)
            {
                bInterfaceSetSuccess = gnss.updateRs232StopBitsFromString(rs232StopBitsCombobox.Text);
                if (bInterfaceSetSuccess == false)
                {
                    logRichTextBox.SelectionColor = Color.Red;
                    logRichTextBox.AppendText("\n\n\nВНУТРЕННЯЯ ОШИБКА! НЕДОПУСТИМОЕ ЗНАЧЕНИЕ КОЛ-ВА СТОП-БИТОВ RS-232!\n\n\n");
                    logRichTextBox.ScrollToCaret();
                    showSuccessForm("ВНУТРЕННЯЯ ОШИБКА!\nНЕДОПУСТИМОЕ ЗНАЧЕНИЕ КОЛ-ВА СТОП-БИТОВ RS-232!");
                }
            }


            return bInterfaceSetSuccess;
        }

        /// <summary>
        /// Проверяет набор выбранных сообщений на корректность согласно правилам
        /// </summary>
        /// <param name="allowedNum">количество разрешённых сообщений в наборе</param>
        /// <param name="bGsaNote">true - можно отображать уведомление о разрешённом выборе GSA</param>
        /// <param name="bMsgNote">true - можно отображать уведомление о неподходящей скорости и частоте выдачи выбранных сообщений</param>
        private bool checkMsgCollectionValidity(out uint allowedNum, out bool bGsaNote, out bool bMsgNote)
        {
            // Counts the enabled RMC, GGA, GLL and VTG messages (GSV and GSA are not counted) and
            // compares the count with a limit set by the RS-232 baud and the rate code; the
            // default limit is 4. GSA may be on only at 115200 baud with rate code 0, which is 1
            // Hz. Example: 19200 baud with code 6 (7 Hz) gives a limit of 2, so RMC, GGA and GLL
            // together (3) fail with bMsgNote true.
            uint neccessaryNum = 0;
            bool bResult = false;
            
            allowedNum = 4;
            // bGsaNote starts true and is cleared when GSA is off or allowed. Left true, it makes
            // the set invalid even when the count is within the limit.
            bGsaNote = true;
            bMsgNote = false;

            // подсчёт необходимого количества сообщений
            if(gnss.getRmcState() == true)
            {
                neccessaryNum++;
            }
            if (gnss.getGgaState() == true)
            {
                neccessaryNum++;
            }
            if (gnss.getGllState() == true)
            {
                neccessaryNum++;
            }
            if (gnss.getVtgState() == true)
            {
                neccessaryNum++;
            }

            // определение разрешения выбора GSA
            if((gnss.getBaudrate() == 115200 && gnss.getMeasRate() == 0) || gnss.getGsaState() == false)
            {
                bGsaNote = false;
            }            

            // определение ограничений на выбор сообщений
            if (gnss.getBaudrate() == 38400)
            {
                // Limits by baud and rate code: 38400 allows 3 only at code 9; 19200 allows 3 at
                // codes 4 and 5, and 2 at codes 6 to 9; 9600 allows 3 at code 2, 2 at codes 3 and
                // 4, and 1 at codes 5 to 9. Every other pair keeps 4, for example 115200 at any
                // rate.
                if (gnss.getMeasRate() == 9)
                {
                    allowedNum = 3;
                }
            }
            if(gnss.getBaudrate() == 19200)
            {
                if(gnss.getMeasRate() == 4 || gnss.getMeasRate() == 5)
                {
                    allowedNum = 3;
                }
                else if(gnss.getMeasRate() >= 6 && gnss.getMeasRate() <= 9)
                {
                    allowedNum = 2;
                }
            }
            if(gnss.getBaudrate() == 9600)
            {
                if(gnss.getMeasRate() == 2)
                {
                    allowedNum = 3;
                }
                else if(gnss.getMeasRate() == 3 || gnss.getMeasRate() == 4)
                {
                    allowedNum = 2;
                }
                else if (gnss.getMeasRate() >= 5 && gnss.getMeasRate() <= 9)
                {
                    allowedNum = 1;
                }
            }

            // проверка на превышение ограничения на количество сообщений и разрешённость выбора GSA

            if ((neccessaryNum > allowedNum) || (bGsaNote == true))
            {
                // bMsgNote records whether the count caused the failure, so showConfigInvalid can
                // tell a count problem from a GSA-only problem.
                if (neccessaryNum > allowedNum)
                {
                    bMsgNote = true; // требуется вывод уведомления о неподходящей скорости и частоте выдачи выбранных сообщений при отмене отправки настроек
                }
                else
                {
                    bMsgNote = false;
                }
                bResult = false;
            }
            else
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Picks the message text from the two flags. allowedNum only changes the Russian noun
        /// ending, with 1 taking the singular form. With both flags false, nothing is shown.
        /// </summary>
        private void showConfigInvalid(uint allowedNum, bool bGsaNote, bool bMsgNote)
        {
            if (bMsgNote == true && bGsaNote == true)
            {
                if (allowedNum != 1)
                {
                    showSuccessForm(String.Format("При заданных скорости обмена по RS-232 и частоте выдачи возможен выбор не более {0} посылок.\nВыбор GSA возможен только при скорости обмена по RS-232 в 115200 бод и частоте выдачи в 1 Гц.", allowedNum));
                }
                else
                {
                    showSuccessForm(String.Format("При заданных скорости обмена по RS-232 и частоте выдачи возможен выбор не более {0} посылки.\nВыбор GSA возможен только при скорости обмена по RS-232 в 115200 бод и частоте выдачи в 1 Гц.", allowedNum));
                }
            }
            else if (bMsgNote == false && bGsaNote == true)
            {
                showSuccessForm("Выбор GSA возможен только при скорости обмена по RS-232 в 115200 бод и частоте выдачи в 1 Гц.");
            }
            else if (bMsgNote == true && bGsaNote == false)
            {
                if (allowedNum != 1)
                {
                    showSuccessForm(String.Format("При заданных скорости обмена по RS-232 и частоте выдачи возможен выбор не более {0} посылок.", allowedNum));
                }
                else
                {
                    showSuccessForm(String.Format("При заданных скорости обмена по RS-232 и частоте выдачи возможен выбор не более {0} посылки.", allowedNum));
                }
            }
        }

        /// <summary>
        /// Проверяет параметры линии (скорость, количество стоп-битов) на допустимость
        /// </summary>
        /// <returns>true - набор параметров корректен, false - допустимых значений параметров нет</returns>
        private bool isRs232LineSettingsValid()
        {
            // Only 38400 baud is restricted: 0.5 and 1.5 stop bits are refused there. Any stop-bit
            // value passes at other rates.
            bool result = true;
            if(gnss.getBaudrate() == 38400)
            {
                if(gnss.getRs232StopBits() == StopBits.STOP_0_5 || gnss.getRs232StopBits() == StopBits.STOP_1_5)
                {
                    result = false;
                }
            }
            return result;
        }
    }
}

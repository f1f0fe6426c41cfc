/*
 * Drives one Windows Forms window that edits a receiver configuration held in a single shared
 * gnssConfiguration object, and moves that configuration between the form, the USB device and
 * settings files. When a USB device arrives, the form enumerates devices, opens the first matching
 * one and reads its firmware version. It then shows or hides controls for that command generation
 * and can read the current configuration back into the controls. Control events push each edited
 * value into the shared object, and before a send syncAllGnssParametersWithForm copies every
 * control again so the object matches the screen. Device replies are parsed by fixed byte offsets
 * after an ASCII tag, and every read, send and file step chains a success flag so that the first
 * failure stops the later steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace gnssReceiverConfig
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared model of the configuration and of the USB link: it holds the enumerated device
        /// list, the index of the opened device, the connected flag and every setting value. Every
        /// handler below reads or writes it, so the form never keeps a second copy of the settings.
        /// </summary>
        gnssConfiguration gnss = new gnssConfiguration();

        /// <summary>
        /// Mirrors the auto-read checkbox. It starts true to match that checkbox's checked state,
        /// so a device found during construction has its configuration read at once.
        /// </summary>
        bool bAutoGetConfEnable = true;
        /// <summary>
        /// True from a confirmed start of the link test until a confirmed stop or a disconnect. It
        /// decides whether the test button starts or stops the test, and whether timer ticks poll
        /// the device.
        /// </summary>
        bool bReceiverLinkTest = false;
    
        public Form1()
        {
            InitializeComponent();

            // The form's window handle is registered for USB device notifications; WndProc acts on
            // the device-change messages that then arrive for this window.
            TKLS_WL.UsbNotification.RegisterUsbDeviceNotification(this.Handle);

            // Moving from no selection to index 0, the '1 Гц' item, fires the rate handler, which
            // stores the rate in gnss and recomputes every divider's frequency cell.
            measRateComboBox.SelectedIndex = 0;

            // Each divider assignment fires its TextChanged handler, which validates the text and
            // fills the frequency cell. RMC and GGA start at divider 1, the full solution rate,
            // and the other messages start disabled with 0.
            textBoxRmcDiv.Text = "1";
            textBoxGgaDiv.Text = "1";
            textBoxGllDiv.Text = "0";
            textBoxVtgDiv.Text = "0";
            textBoxGsaDiv.Text = "0";
            textBoxZdaDiv.Text = "0";
            textBoxGsvDiv.Text = "0";

            // These boxes are already checked when the form is built, so these assignments raise
            // no CheckedChanged; the system choices reach gnss when syncAllGnssParametersWithForm
            // runs before a send.
            checkBoxGps.Checked = true;
            checkBoxQzss.Checked = true;
            checkBoxGlonass.Checked = true;
            checkBoxBeidou.Checked = true;
            checkBoxGalileo.Checked = true;
            checkBoxSbas.Checked = true;

            // Setting Text on these drop-down-list boxes selects the matching item and raises
            // SelectedIndexChanged, which stores the RS-232 baud, parity and stop bits in gnss.
            // The RS-485 parity and stop boxes have no handlers and hold only their single fixed
            // item.
            rs232BaudrateCombobox.Text = "115200";
            // Selecting '19200' runs the RS-485 handler, which parses the item text and stores the
            // number in gnss.
            rs485BaudrateComboBox.SelectedItem = "19200";
            rs232ParityCombobox.Text = "None";
            rs232StopBitsCombobox.Text = "1";
            rs485ParityCombobox.Text = "None";
            rs485StopCombobox.Text = "1";

            // A GGA satellite count of 0 with the override box unchecked means that no fixed count
            // is set; the count box stays hidden until the override is checked.
            textBoxGgaNumSv.Text = "0";
            checkBoxReplaceGgaNumSv.Checked = false;
            checkBoxNoSettings.Checked = false;
            
            // The load dialog opens in the working directory, the same root under which SaveConfig
            // creates its CONF folder.
            openFileToLoadDialog.InitialDirectory = System.Environment.CurrentDirectory; 

            // Scanning comes last, so every default above is already in place before a found
            // device's configuration, if auto-read is on, overwrites the controls.
            scanDevices();

        }
        //-------------------------------------------------------------------
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            const int WM_DEVICECHANGE = 0x0219;
            
            // WM_DEVICECHANGE's WParam carries the event code. Only arrival and
            // remove-complete are acted on; every other code passes through with only the base
            // processing done above.
            const int DBT_DEVICEARRIVAL = 0x8000;
            const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
            if (m.Msg == WM_DEVICECHANGE)
            {
                switch ((int)m.WParam)
                {
                    // Any arrival triggers a full rescan, even for devices that are not receivers,
                    // because scanDevices does its own filtering by VID and PID.
                    case DBT_DEVICEARRIVAL:
                     scanDevices();
                             break;
                    // Removal of any device calls the handler, which enumerates again to learn
                    // whether the opened receiver is the one that left.
                    case DBT_DEVICEREMOVECOMPLETE:
                        deviceDisconnectHandler();
                            break;


                }
            }

        }
        //-------------------------------------------------------------------
        private void MeasRateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index, 0 to 19 for the '1 Гц' to '20 Гц' items, goes to gnss first,
            // because every frequency cell divides the stored rate in Hz.
            gnss.updateMeasRate(measRateComboBox.SelectedIndex);

            // A rate change alters every message frequency, so all seven divider cells are
            // recomputed; for example, index 9 (10 Hz) with an RMC divider of 4 shows 2.500.
            this.updateNmeaFrequnces();
        }
        //-------------------------------------------------------------------
        private void Rs485BaudrateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The drop-down list offers only numeric items from 1200 to 115200, so the selected
            // text parses as a plain unsigned number.
            gnss.updateRs485Baudrate(uint.Parse(rs485BaudrateComboBox.Text));
        }
        //-------------------------------------------------------------------
        private void Rs232BaudrateCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // gnss both checks and stores the RS-232 rate. Its returned flag is used by the file
            // and device paths, which can supply values that are not in this list.
            gnss.checkAndUpdateRs232BaudrateFromString(rs232BaudrateCombobox.Text);

        }

        //--------------------------------------------------------------------------
        private void SendConfigButton_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless scanDevices found a receiver that answered its version
            // request.
            if(gnss.bDevConnected == true)
            {
                bool bSuccess = false;

                // The constellation rules run first. They flip checkboxes whose handlers update
                // gnss, so the systems that are sent already obey the rules.
                this.makeGnssConstellationValid();

                // Copies every control into gnss. A false result means a divider, the GGA count or
                // a line setting failed validation, and the generic send error below is logged.
                if(this.syncAllGnssParametersWithForm() == true)
                {               
               
                    UInt32 allowedNum;
                    bool bGsaNote;
                    bool bMsgNote;

                    // checkMsgCollectionValidity fills the limit and note flags that
                    // showConfigInvalid uses when the message set is reported as not allowed.
                    if (this.checkMsgCollectionValidity(out allowedNum, out bGsaNote, out bMsgNote))
                    {
                        // Rejects 38400 baud combined with 0.5 or 1.5 stop bits before anything is
                        // written to the device.
                        if (this.isRs232LineSettingsValid())
                        {
                            // gnss builds the command from its stored values. The reply is read
                            // synchronously on the UI thread right after.
                            gnss.sendConfigCmd();

                            byte[] USBInBuffer = new byte[400];
                            // The reply is read into a 400-byte buffer and decoded whole as ASCII,
                            // so success only needs the marker text to appear somewhere in it.
                            gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], USBInBuffer);

                            string usb_ans_str;
                            usb_ans_str = System.Text.Encoding.ASCII.GetString(USBInBuffer);
                            // Only the confirmation of the non-volatile write counts as success;
                            // any other reply, including an empty one, falls through to the red
                            // error message.
                            if (usb_ans_str.Contains("CONFIG_WRITTEN_TO_NV"))
                            {
                                bSuccess = true;

                            }
                        }
                        else
                        {
                            // The RS-232 rejection is logged in black, and because bSuccess stays
                            // false the red send error below is logged as well.
                            logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                            logRichTextBox.AppendText("Установка данного набора параметров RS-232 невозможна. На данной скорости возможна работа только с целым количеством стоп-битов.\n");
                            logRichTextBox.ScrollToCaret();
                        }
                    
                    }
                    else
                    {
                        // Shows the popup that describes the allowed message count and the GSA
                        // condition from the flags filled in above.
                        this.showConfigInvalid(allowedNum, bGsaNote, bMsgNote);
                        bSuccess = false;
                    }
                   
                    
                }
                else
                {
                    bSuccess = false;
                }

                if(bSuccess == true)
                {
                    // The settings file is written only after the device confirms the write, so
                    // the file records values the device accepted.
                    SaveConfig();
                    logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                    logRichTextBox.AppendText("Конфигурация отправлена успешно.\n");
                    logRichTextBox.ScrollToCaret();
                }
                else
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                    logRichTextBox.AppendText("Ошибка отправки конфигурации! Повторите попытку.\n");
                    logRichTextBox.ScrollToCaret();
                }
            }
            else
            {
                logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                logRichTextBox.AppendText("Ошибка отправки конфигурации! Устройство не подключено к конфигуратору.\n");
                logRichTextBox.ScrollToCaret();
            }
        }
        //--------------------------------------------------------------------------
        private void ReadConfigButton_Click(object sender, EventArgs e)
        {
            // The button shares readConfig with the automatic read that runs after a connection.
            readConfig();
        }
        //--------------------------------------------------------------------------
        private void AutoGetConfCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only affects later connections; the current device is not read again when the box
            // changes.
            bAutoGetConfEnable = autoGetConfCheckBox.Checked;
        }
        //--------------------------------------------------------------------------
        private bool getReserveConf()
        {
            bool bSuccess = false;

            UInt32 rsvV_BaudRtc = 0;
            UInt32 rsvV_BaudFlash = 0;
            UInt32 rsvV_ParityRtc = 0;
            UInt32 rsvV_ParityFlash = 0;
            UInt32 rsvV_StopBitsRtc = 0;
            UInt32 rsvV_StopBitsFlash = 0;

            


            // Requests the reserve line settings. The reply holds two records, one for flash and
            // one for the battery-backed domain, after a 16-character tag.
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], System.Text.Encoding.ASCII.GetBytes("GET_CURR_RES_CONF")); 
            //-----------------------
            byte[] USBInBuffer = new byte[400];
            
            int bytes_read = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], USBInBuffer);
            

            string usb_ans_str;
            // Decodes only the bytes actually read, so the tag search ignores the unused tail of
            // the 400-byte buffer.
            usb_ans_str = System.Text.Encoding.ASCII.GetString(USBInBuffer, 0, bytes_read);
            if (usb_ans_str.Contains("CURR_RES_CONF_1:"))
            {
                  // Offsets follow the 16-character tag 'CURR_RES_CONF_1:'. The flash baud is a
                  // four-byte UInt32 in machine byte order at bytes 16..19, parity is at 20 and
                  // stop bits at 21. The battery-domain record repeats that layout at bytes
                  // 26..31, and bytes 22..25 are not read.
                  rsvV_BaudFlash = BitConverter.ToUInt32(USBInBuffer, 16);
                  rsvV_ParityFlash = USBInBuffer[20];
                  rsvV_StopBitsFlash = USBInBuffer[21];

                  rsvV_BaudRtc = BitConverter.ToUInt32(USBInBuffer, 26);
                  rsvV_ParityRtc = USBInBuffer[30];
                  rsvV_StopBitsRtc = USBInBuffer[31];

                // Logs the battery-domain record before the flash record. Unknown parity or
                // stop-bit codes print as the invalid-value text returned by the converters.
                logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                logRichTextBox.AppendText("\nРезервная конфигурация батарейного домена:\n");
                logRichTextBox.AppendText(string.Format("Бодрейт: {0:D};\n", rsvV_BaudRtc));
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
                logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                logRichTextBox.AppendText("Ошибка чтения резервной конфигурации!\n");
                logRichTextBox.ScrollToCaret();

            }


            // True only when the tag was found; the numbers are not range-checked and are shown as
            // they are.
            return bSuccess;
        }
        //-------------------------------------------------------------------
        private string convResConfParityToString(UInt32 parity)
        {
            // Reserve-record parity codes are 0 None, 1 Even and 2 Odd; any other code maps to the
            // invalid-value text, which is also the starting value.
            string PAR_TAG = "Недопустимое значение";

            switch (parity)
            {
                case 0:
                    PAR_TAG = "None";
                    break;
                case 1:
                    PAR_TAG = "Even";
                    break;
                case 2:
                    PAR_TAG = "Odd";
                    break;
                default:
                    PAR_TAG = "Недопустимое значение";
                    break;
            }

            return PAR_TAG;
        }
        //-------------------------------------------------------------------
        private string convResConfStopBitsToString(UInt32 stopBits)
        {
            // Reserve-record stop-bit codes are 1 and 2 for whole bits, 3 for half a bit and 4 for
            // one and a half. These strings use a decimal comma and only feed the log, never the
            // RS-232 combo box, whose items use a dot.
            string STOP_TAG = "Недопустимое значение";

            switch (stopBits)
            {
                case 1:
                    STOP_TAG = "1";
                    break;
                case 2:
                    STOP_TAG = "2";
                    break;
                case 3:
                    STOP_TAG = "0,5";
                    break;
                case 4:
                    STOP_TAG = "1,5";
                    break;
                default:
                    STOP_TAG = "Недопустимое значение";
                    break;
            }

            return STOP_TAG;
        }
        //-------------------------------------------------------------------
        private void receiverLinkTest_Click(object sender, EventArgs e)
        {
            // The same button starts or stops the test, depending on bReceiverLinkTest.
            if (gnss.bDevConnected == true)
            {
                // Starting sends START_TEST_RECEIVER_LINK. Only the exact OK reply locks the
                // editing controls and starts the polling.
                if (bReceiverLinkTest == false)
                {
                    // Запуск теста
                    gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], System.Text.Encoding.ASCII.GetBytes("START_TEST_RECEIVER_LINK;"));

                    byte[] inBuf = new byte[400];
                    int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], inBuf);

                    string inMsg;
                    inMsg = System.Text.Encoding.ASCII.GetString(inBuf, 0, bytesRead);
                    // On the OK reply, every control that could send or change settings is
                    // disabled, so no other command interleaves with the polling. The button text
                    // switches to its stop label.
                    if (inMsg.Contains("START_TEST_RECEIVER_LINK:OK;"))
                    {
                        bReceiverLinkTest = true;
                        sendConfigButton.Enabled = false;
                        readConfigButton.Enabled = false;
                        loadConfigButton.Enabled = false;
                        messagesRateGroupBox.Enabled = false;
                        messagesTypeGroupBox.Enabled = false;
                        rs232GroupBox.Enabled = false;
                        rs485GroupBox.Enabled = false;
                        receiverLinkTestButton.Text = "Завершение теста";

                        logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                        logRichTextBox.AppendText("Тест связи с приёмником: начат.\n");
                        logRichTextBox.ScrollToCaret();

                        // The timer runs every 2000 ms and drives receiverLinkTestTimer_Tick until
                        // stopLinkTest or a disconnect stops it.
                        receiverLinkTestTimer.Start();

                    }
                    else
                    {
                        // A failed start leaves the flag false and all controls enabled, so the
                        // next click tries to start the test again.
                        logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                        logRichTextBox.AppendText("Тест связи с приёмником: не удалось запустить тест.\n");
                        logRichTextBox.ScrollToCaret();

                    }


                    
                }
                else
                {
                    // Завершение теста
                   stopLinkTest();

                }
                 
            }
            else
            {
                logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                logRichTextBox.AppendText("Ошибка теста связи! Устройство не подключено к конфигуратору!\n");
                logRichTextBox.ScrollToCaret();
            }

        }
        //-------------------------------------------------------------------
        private void receiverLinkTestTimer_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive after the flag has been cleared do nothing.
            if (bReceiverLinkTest == true) 
            {
                // Polls the link result. Each tick is one write and one blocking read on the UI
                // thread, into a 100-byte buffer.
                gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], System.Text.Encoding.ASCII.GetBytes("GET_TEST_RECEIVER_LINK;"));

                byte[] inBuf = new byte[100];
                int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], inBuf);

                string inMsg;
                inMsg = System.Text.Encoding.ASCII.GetString(inBuf, 0, bytesRead);
                // The first OK reply ends the test through stopLinkTest. An ERR reply is only
                // logged and polling continues, so the test runs until the link reports OK or the
                // user stops it.
                if (inMsg.Contains("TEST_RECEIVER_LINK:OK;"))
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                    logRichTextBox.AppendText("Связь с приёмником: ок.\n");
                    logRichTextBox.ScrollToCaret();

                    this.stopLinkTest();

                }
                else if (inMsg.Contains("TEST_RECEIVER_LINK:ERR;"))
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                    logRichTextBox.AppendText("Связь с приёмником: ошибка.\n");
                    logRichTextBox.ScrollToCaret();
                }
                else
                {
                    // A reply with neither marker, including an empty read, is logged as no
                    // connection with the device, and polling continues.
                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                    logRichTextBox.AppendText("Связь с приёмником: нет связи с устройством!\n");
                    logRichTextBox.ScrollToCaret();

                    
                }



            }
            
        }
        //-------------------------------------------------------------------
        private void stopLinkTest()
        {
            // The timer stops before the STOP command, so no poll is sent between the stop request
            // and its reply.
            receiverLinkTestTimer.Stop();
                    
                    
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], System.Text.Encoding.ASCII.GetBytes("STOP_TEST_RECEIVER_LINK;"));

            byte[] inBuf = new byte[400];
            int bytesRead = gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], inBuf);

            string inMsg;
            inMsg = System.Text.Encoding.ASCII.GetString(inBuf, 0, bytesRead);
            // Controls are re-enabled only on the OK reply. Otherwise the flag stays true and the
            // controls stay locked, so the next button click calls this method again to retry the
            // stop, while the timer stays stopped.
            if (inMsg.Contains("STOP_TEST_RECEIVER_LINK:OK;"))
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


                logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                logRichTextBox.AppendText("Тест связи с приёмником: завершён.\n");
                logRichTextBox.ScrollToCaret();

            }
            else
            {
                logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                logRichTextBox.AppendText("Тест связи с приёмником: не удалось остановить тест.\n");
                logRichTextBox.ScrollToCaret();

            }
        }
        //-------------------------------------------------------------------
        private void rs232ParityCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The parity list holds None, Even and Odd, the same strings that the file and device
            // paths put into this box.
            gnss.updateRs232ParityFromString(rs232ParityCombobox.Text);
        }
        //-------------------------------------------------------------------
        private void rs232StopBitsCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stop-bit items are '0.5', '1', '1.5' and '2'. The 38400-baud limit on half bits
            // is checked only at send time, by isRs232LineSettingsValid.
            gnss.updateRs232StopBitsFromString(rs232StopBitsCombobox.Text);
        }
        //-------------------------------------------------------------------
        private void checkBoxReplaceGgaNumSv_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box only shows the count box; the count reaches gnss later, in
            // syncAllGnssParametersWithForm.
            if (checkBoxReplaceGgaNumSv.Checked == true)
            {
                textBoxGgaNumSv.Visible = true;

            }
            else
            {
                // Unchecking resets the count to 0 before hiding the box. 0 is the value the
                // device read treats as no override, so a hidden box never carries a fixed count.
                textBoxGgaNumSv.Text = "0";
                
                textBoxGgaNumSv.Visible = false;
            }
        }
        //-------------------------------------------------------------------
        private void textBoxGgaNumSv_TextChanged(object sender, EventArgs e)
        {
            // Only colours the box and stores nothing in gnss. It accepts 0 to 99: '12' stays
            // white, while '100', '-1' or an empty box turns salmon.
            UInt32 uiTmp;
            bool bValid = false;

            if (UInt32.TryParse(textBoxGgaNumSv.Text, out uiTmp))
            {
                if (uiTmp <= 99)
                {
                    bValid = true;
                }
            }

            if (bValid == true)
            {
                textBoxGgaNumSv.BackColor = Color.White;
            }
            else
            {
                textBoxGgaNumSv.BackColor = Color.Salmon;
            }
         }
        //-------------------------------------------------------------------
        private void checkBoxGps_CheckedChanged(object sender, EventArgs e)
        {
            // Each system checkbox handler pushes its own state into gnss. Checked changes made by
            // makeGnssConstellationValid and by the file load run through these same handlers.
            gnss.updateGpsUsage(checkBoxGps.Checked);
        }
        //-------------------------------------------------------------------
        private void checkBoxQzss_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateQzssUsage(checkBoxQzss.Checked);
        }
        //-------------------------------------------------------------------
        private void checkBoxGlonass_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateGlonassUsage(checkBoxGlonass.Checked);
        }
        //-------------------------------------------------------------------
        private void checkBoxBeidou_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateBeidouUsage(checkBoxBeidou.Checked);
        }
        //-------------------------------------------------------------------
        private void checkBoxGalileo_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateGalileoUsage(checkBoxGalileo.Checked);
        }
        //-------------------------------------------------------------------
         private void checkBoxSbas_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateSbasUsage(checkBoxSbas.Checked);
        }
        //-------------------------------------------------------------------
        private void updateNmeaFrequnces()
        {
            // Re-runs every divider handler so that the displayed frequencies follow the current
            // rate. It only validates and redraws; the dividers are stored in gnss elsewhere.
            this.textBoxRmcDiv_TextChangedHandler();
            this.textBoxGgaDiv_TextChangedHandler();
            this.textBoxGllDiv_TextChangedHandler();
            this.textBoxVtgDiv_TextChangedHandler();
            this.textBoxGsaDiv_TextChangedHandler();
            this.textBoxZdaDiv_TextChangedHandler();
            this.textBoxGsvDiv_TextChangedHandler();
        }
        //-------------------------------------------------------------------
        public void makeGnssConstellationValid()
        {
            // The rules run in order, so GPS switched on by the first two can satisfy the last
            // one. QZSS alone becomes QZSS plus GPS, and SBAS without GPS or Galileo gets GPS
            // added.
            if(checkBoxQzss.Checked == true)
            {
                checkBoxGps.Checked = true;
            }

            if (checkBoxSbas.Checked == true)
            {
                if((checkBoxGps.Checked == false) && (checkBoxGalileo.Checked == false))
                {
                    checkBoxGps.Checked = true;
                }
            }

            // When none of GPS, GLONASS, BeiDou or Galileo is left, every system is switched back
            // on, including QZSS and SBAS. QZSS and SBAS never count as a main system in this
            // test, and the earlier rules have already forced GPS on whenever either of them is
            // checked.
            if ((checkBoxGps.Checked == false) && (checkBoxGlonass.Checked == false) && (checkBoxBeidou.Checked == false) && (checkBoxGalileo.Checked == false))
            {
                checkBoxGps.Checked = true;
                checkBoxQzss.Checked = true;
                checkBoxGlonass.Checked = true;
                checkBoxBeidou.Checked = true;
                checkBoxGalileo.Checked = true;
                checkBoxSbas.Checked = true;
            }

        }

        //-------------------------------------------------------------------
        private void textBoxRmcDiv_TextChanged(object sender, EventArgs e)
        {
            // These TextChanged wrappers share their handler bodies with updateNmeaFrequnces,
            // which calls the bodies without an event.
            this.textBoxRmcDiv_TextChangedHandler();
            
        }
        //-------------------------------------------------------------------
        private void textBoxGgaDiv_TextChanged(object sender, EventArgs e)
        {
            this.textBoxGgaDiv_TextChangedHandler();
        }
        //-------------------------------------------------------------------
        private void textBoxGllDiv_TextChanged(object sender, EventArgs e)
        {
            this.textBoxGllDiv_TextChangedHandler();
        }
        //-------------------------------------------------------------------
        private void textBoxVtgDiv_TextChanged(object sender, EventArgs e)
        {
            this.textBoxVtgDiv_TextChangedHandler();
        }
        //-------------------------------------------------------------------
        private void textBoxGsaDiv_TextChanged(object sender, EventArgs e)
        {
            this.textBoxGsaDiv_TextChangedHandler();
        }
        //-------------------------------------------------------------------
        private void textBoxZdaDiv_TextChanged(object sender, EventArgs e)
        {
            this.textBoxZdaDiv_TextChangedHandler();
        }
        //-------------------------------------------------------------------
        private void textBoxGsvDiv_TextChanged(object sender, EventArgs e)
        {
            this.textBoxGsvDiv_TextChangedHandler();
        }
        //-------------------------------------------------------------------
        private void textBoxRmcDiv_TextChangedHandler()
        {
            // gnss.tryParseFreqDivValid decides validity; the column label gives 0...250, with 0
            // meaning off. A valid divider gives a white input and a grey output cell, and divider
            // 0 shows the disabled text instead of a number.
            UInt32 divTmp = 0;

            if (gnss.tryParseFreqDivValid(textBoxRmcDiv.Text, ref divTmp) == true)
            {
                textBoxRmcDiv.BackColor = Color.White;
                textBoxRmcFreq.BackColor = System.Drawing.SystemColors.Control;

                if (divTmp == 0)
                {
                    textBoxRmcFreq.Text = String.Format("Отключено");

                }
                else
                {
                    // Float division keeps fractional frequencies: 5 Hz with divider 2 shows
                    // 2.500, and 1 Hz with divider 250 shows 0.004.
                    float freqTmp = (float)gnss.getMeasRateHz() / divTmp;
                    textBoxRmcFreq.Text = String.Format("{0:F3}", freqTmp);
                }

            }
            else
            {
                // Invalid text turns both cells salmon and shows the error text. Nothing is stored
                // here; the send path checks the same text again through updateRmcDivFromStr.
                textBoxRmcDiv.BackColor = Color.Salmon;
                textBoxRmcFreq.BackColor = Color.Salmon;
                textBoxRmcFreq.Text = "Ошибка!";
            }

        }
        //-------------------------------------------------------------------
        private void textBoxGgaDiv_TextChangedHandler()
        {
            // Same validation and frequency steps as the RMC handler, applied to the GGA cells;
            // the text is checked again at send time through updateGgaDivFromStr.
            UInt32 divTmp = 0;

            if (gnss.tryParseFreqDivValid(textBoxGgaDiv.Text, ref divTmp) == true)
            {
                textBoxGgaDiv.BackColor = Color.White;
                textBoxGgaFreq.BackColor = System.Drawing.SystemColors.Control;

                if (divTmp == 0)
                {
                    textBoxGgaFreq.Text = String.Format("Отключено");

                }
                else
                {
                    float freqTmp = (float)gnss.getMeasRateHz() / divTmp;
                    textBoxGgaFreq.Text = String.Format("{0:F3}", freqTmp);
                }

            }
            else
            {
                textBoxGgaDiv.BackColor = Color.Salmon;
                textBoxGgaFreq.BackColor = Color.Salmon;
                textBoxGgaFreq.Text = "Ошибка!";
            }
        }
        //-------------------------------------------------------------------
        private void textBoxGllDiv_TextChangedHandler()
        {
            // Same validation and frequency steps as the RMC handler, applied to the GLL cells.
            UInt32 divTmp = 0;

            if (gnss.tryParseFreqDivValid(textBoxGllDiv.Text, ref divTmp) == true)
            {
                textBoxGllDiv.BackColor = Color.White;
                textBoxGllFreq.BackColor = System.Drawing.SystemColors.Control;

                if (divTmp == 0)
                {
                    textBoxGllFreq.Text = String.Format("Отключено");

                }
                else
                {
                    float freqTmp = (float)gnss.getMeasRateHz() / divTmp;
                    textBoxGllFreq.Text = String.Format("{0:F3}", freqTmp);
                }

            }
            else
            {
                textBoxGllDiv.BackColor = Color.Salmon;
                textBoxGllFreq.BackColor = Color.Salmon;
                textBoxGllFreq.Text = "Ошибка!";
            }
        }
        //-------------------------------------------------------------------
        private void textBoxVtgDiv_TextChangedHandler()
        {
            // Same validation and frequency steps as the RMC handler, applied to the VTG cells.
            UInt32 divTmp = 0;

            if (gnss.tryParseFreqDivValid(textBoxVtgDiv.Text, ref divTmp) == true)
            {
                textBoxVtgDiv.BackColor = Color.White;
                textBoxVtgFreq.BackColor = System.Drawing.SystemColors.Control;

                if (divTmp == 0)
                {
                    textBoxVtgFreq.Text = String.Format("Отключено");

                }
                else
                {
                    float freqTmp = (float)gnss.getMeasRateHz() / divTmp;
                    textBoxVtgFreq.Text = String.Format("{0:F3}", freqTmp);
                }

            }
            else
            {
                textBoxVtgDiv.BackColor = Color.Salmon;
                textBoxVtgFreq.BackColor = Color.Salmon;
                textBoxVtgFreq.Text = "Ошибка!";
            }
        }
        //-------------------------------------------------------------------
        private void textBoxGsaDiv_TextChangedHandler()
        {
            // Same validation and frequency steps as the RMC handler, applied to the GSA cells.
            UInt32 divTmp = 0;

            if (gnss.tryParseFreqDivValid(textBoxGsaDiv.Text, ref divTmp) == true)
            {
                textBoxGsaDiv.BackColor = Color.White;
                textBoxGsaFreq.BackColor = System.Drawing.SystemColors.Control;

                if (divTmp == 0)
                {
                    textBoxGsaFreq.Text = String.Format("Отключено");

                }
                else
                {
                    float freqTmp = (float)gnss.getMeasRateHz() / divTmp;
                    textBoxGsaFreq.Text = String.Format("{0:F3}", freqTmp);
                }

            }
            else
            {
                textBoxGsaDiv.BackColor = Color.Salmon;
                textBoxGsaFreq.BackColor = Color.Salmon;
                textBoxGsaFreq.Text = "Ошибка!";
            }
        }
        //-------------------------------------------------------------------
        private void textBoxZdaDiv_TextChangedHandler()
        {
            // Same validation and frequency steps as the RMC handler, applied to the ZDA cells;
            // this row is visible only in the two newest layouts.
            UInt32 divTmp = 0;

            if (gnss.tryParseFreqDivValid(textBoxZdaDiv.Text, ref divTmp) == true)
            {
                textBoxZdaDiv.BackColor = Color.White;
                textBoxZdaFreq.BackColor = System.Drawing.SystemColors.Control;

                if (divTmp == 0)
                {
                    textBoxZdaFreq.Text = String.Format("Отключено");

                }
                else
                {
                    float freqTmp = (float)gnss.getMeasRateHz() / divTmp;
                    textBoxZdaFreq.Text = String.Format("{0:F3}", freqTmp);
                }

            }
            else
            {
                textBoxZdaDiv.BackColor = Color.Salmon;
                textBoxZdaFreq.BackColor = Color.Salmon;
                textBoxZdaFreq.Text = "Ошибка!";
            }
        }
        //-------------------------------------------------------------------
        private void textBoxGsvDiv_TextChangedHandler()
        {
            // Same steps for GSV, whose row starts hidden and is never shown by any layout, though
            // its value is still validated, synced, saved and loaded.
            UInt32 divTmp = 0;

            if (gnss.tryParseFreqDivValid(textBoxGsvDiv.Text, ref divTmp) == true)
            {
                textBoxGsvDiv.BackColor = Color.White;
                textBoxGsvFreq.BackColor = System.Drawing.SystemColors.Control;

                if (divTmp == 0)
                {
                    textBoxGsvFreq.Text = String.Format("Отключено");

                }
                else
                {
                    float freqTmp = (float)gnss.getMeasRateHz() / divTmp;
                    textBoxGsvFreq.Text = String.Format("{0:F3}", freqTmp);
                }

            }
            else
            {
                textBoxGsvDiv.BackColor = Color.Salmon;
                textBoxGsvFreq.BackColor = Color.Salmon;
                textBoxGsvFreq.Text = "Ошибка!";
            }
        }
        //--------------------------------------------------------------------  
        private void checkBoxNoSettings_CheckedChanged(object sender, EventArgs e)
        {
            // Interface-only mode freezes the rate, the seven dividers, the system checkboxes and
            // the high-precision box, and leaves RS-232, RS-485 and the GGA count editable.
            // Dividers become read-only rather than disabled, so their values stay readable.
            if (checkBoxNoSettings.Checked == true)
            {
                measRateComboBox.Enabled = false;
                textBoxRmcDiv.ReadOnly = true;
                textBoxRmcDiv.BackColor = System.Drawing.SystemColors.Control;
                textBoxGgaDiv.ReadOnly = true;
                textBoxGgaDiv.BackColor = System.Drawing.SystemColors.Control;
                textBoxGllDiv.ReadOnly = true;
                textBoxGllDiv.BackColor = System.Drawing.SystemColors.Control;
                textBoxVtgDiv.ReadOnly = true;
                textBoxVtgDiv.BackColor = System.Drawing.SystemColors.Control;
                textBoxGsaDiv.ReadOnly = true;
                textBoxGsaDiv.BackColor = System.Drawing.SystemColors.Control;
                textBoxZdaDiv.ReadOnly = true;
                textBoxZdaDiv.BackColor = System.Drawing.SystemColors.Control;
                textBoxGsvDiv.ReadOnly = true;
                textBoxGsvDiv.BackColor = System.Drawing.SystemColors.Control;

                checkBoxGps.Enabled = false;
                checkBoxQzss.Enabled = false;
                checkBoxGlonass.Enabled = false;
                checkBoxBeidou.Enabled = false;
                checkBoxGalileo.Enabled = false;
                checkBoxSbas.Enabled = false;

                checkBox_highPrecision.Enabled = false;

            }
            else
            {
                measRateComboBox.Enabled = true; 
                textBoxRmcDiv.ReadOnly = false;
                textBoxRmcDiv.BackColor = System.Drawing.Color.White;
                textBoxGgaDiv.ReadOnly = false;
                textBoxGgaDiv.BackColor = System.Drawing.Color.White;
                textBoxGllDiv.ReadOnly = false;
                textBoxGllDiv.BackColor = System.Drawing.Color.White;
                textBoxVtgDiv.ReadOnly = false;
                textBoxVtgDiv.BackColor = System.Drawing.Color.White;
                textBoxGsaDiv.ReadOnly = false;
                textBoxGsaDiv.BackColor = System.Drawing.Color.White;
                textBoxZdaDiv.ReadOnly = false;
                textBoxZdaDiv.BackColor = System.Drawing.Color.White;
                textBoxGsvDiv.ReadOnly = false;
                textBoxGsvDiv.BackColor = System.Drawing.Color.White;

                checkBoxGps.Enabled = true;
                checkBoxQzss.Enabled = true;
                checkBoxGlonass.Enabled = true;
                checkBoxBeidou.Enabled = true;
                checkBoxGalileo.Enabled = true;
                checkBoxSbas.Enabled = true;

                checkBox_highPrecision.Enabled = true;

            }

            // The mode flag reaches gnss after the controls change, in both directions. The file
            // load sets this checkbox, so it passes through here too.
            gnss.updateNoSettings(checkBoxNoSettings.Checked);
        }
        //--------------------------------------------------------------------
        private void checkBox_highPrecision_CheckedChanged(object sender, EventArgs e)
        {
            gnss.updateHighPrec(checkBox_highPrecision.Checked);
        }
        //--------------------------------------------------------------------
        private void deviceDisconnectHandler()
        {
        // если обработано событие отключения устройства от USB-порта компьютера
            if (gnss.bDevConnected == true)
            {
                List<USBDevices.USBDeviceItem> ev_devices = new List<USBDevices.USBDeviceItem>();
                bool bDeviceWasDisconnected = true;
                

                // Any removal triggers this method, so devices are enumerated again and the opened
                // receiver is looked for by VID, PID and serial.
                ev_devices = gnss.oUSBDeviceAG.EnumDevices();

                foreach (USBDevices.USBDeviceItem dev in ev_devices)
                {
                    // A match means the receiver is still present and another device was removed:
                    // the flag is cleared, the loop ends and nothing changes.
                    if ( (gnss.devices[gnss.deviceNum].VID == dev.VID) && (gnss.devices[gnss.deviceNum].PID == dev.PID) && (gnss.devices[gnss.deviceNum].Serial == dev.Serial) )
                    {
                        bDeviceWasDisconnected = false;
                        break;
                    }
                } // foreach device 

                if (bDeviceWasDisconnected == true)
                {
                    // Clears the connection state. The serial text is logged before it is emptied,
                    // and the device list is cleared so the next scan starts from a fresh list.
                    gnss.bDevConnected = false;
                    versionTextBox.Text = string.Empty;
                    gnss.devices.Clear();
                
                    logRichTextBox.AppendText("Устройство "+ serialNumTextBox.Text + " было отключено.\n");
                    logRichTextBox.ScrollToCaret();
                    serialNumTextBox.Text = string.Empty;


                    // A running link test is unwound here without sending STOP, because the
                    // receiver is no longer enumerated.
                    if(bReceiverLinkTest == true)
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
            } // if bDevConnected == true 
        }
        //--------------------------------------------------------------------
        private void scanDevices()
        {
            // Replaces the device list with a fresh enumeration each time, so the stored index
            // always refers to this list; an opened receiver is closed first, since it is opened
            // again from the new list.
            if (gnss.bDevConnected == true)
            {
                gnss.devices[gnss.deviceNum] = gnss.oUSBDeviceAG.Close(gnss.devices[gnss.deviceNum]);
            }
            gnss.devices = gnss.oUSBDeviceAG.EnumDevices();

            if (gnss.devices.Count == 0)
            {
            }
            else
            {
                UInt32 ver, subver;

                for (int i = 0; i < gnss.devices.Count; i++)
                {
                    // Accepts the receiver VID with either of two PIDs. The first such device that
                    // answers the version request is kept and the loop breaks, so a second
                    // receiver plugged in at the same time is ignored.
                    if ( (gnss.devices[i].VID == gnss.gnssVID) && ( (gnss.devices[i].PID == gnss.gnssPID) || (gnss.devices[i].PID == gnss.gnssPIDActual) ) )
                    {
                        gnss.deviceNum = i;
                        // Open returns the device entry that later reads and writes use, so it
                        // replaces the enumerated entry in the list.
                        gnss.devices[i] = gnss.oUSBDeviceAG.Open(gnss.devices[i]);


                        // getVersion talks to gnss.devices[gnss.deviceNum], which is why deviceNum
                        // is set before this call.
                        if (getVersion(out ver, out subver) == true)
                        {
                            gnss.setVersionAndSubversion(ver, subver);
                            // The PID is stored together with the version. The command generation
                            // used below is taken from gnss after these two calls.
                            gnss.setConnectedDevicePid(gnss.devices[i].PID);

                            serialNumTextBox.Text = gnss.devices[gnss.deviceNum].Serial;

                            gnss.bDevConnected = true;

                            // Generations STD, EXT_1 and EXT_2 get their reduced layouts, but
                            // every editing group and the button panel are locked, with a warning
                            // popup. Only EXT_3 unlocks the form.
                            switch (gnss.getCmdGeneration())
                            {
                                case gnssReceiverConfig.CmdGeneration.CMD_STD:
                                    adaptFormToVer_1_00();
                                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                                    logRichTextBox.AppendText("Подключено устройство " + serialNumTextBox.Text + " с устаревшей прошивкой. Работа с устройством невозможна, пока прошивка не обновлена до версии AGL2-01.22 или более новой.\n");
                                    logRichTextBox.ScrollToCaret();
                                    showSuccessForm("Прошивка устройства устарела.\nОбновите прошивку устройства.");
                                    lockAllControlls();
                                    break;
                                case gnssReceiverConfig.CmdGeneration.CMD_EXT_1:
                                    adaptFormToVer_1_04();
                                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                                    logRichTextBox.AppendText("Подключено устройство " + serialNumTextBox.Text + " с устаревшей прошивкой. Работа с устройством невозможна, пока прошивка не обновлена до версии AGL2-01.22 или более новой.\n");
                                    logRichTextBox.ScrollToCaret();
                                    showSuccessForm("Прошивка устройства устарела.\nОбновите прошивку устройства.");
                                    lockAllControlls();
                                    break;
                                case gnssReceiverConfig.CmdGeneration.CMD_EXT_2:
                                    adaptFormToVer_1_19();
                                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                                    logRichTextBox.AppendText("Подключено устройство " + serialNumTextBox.Text + " с устаревшей прошивкой. Работа с устройством невозможна, пока прошивка не обновлена до версии AGL2-01.22 или более новой.\n");
                                    logRichTextBox.ScrollToCaret();
                                    showSuccessForm("Прошивка устройства устарела.\nОбновите прошивку устройства.");
                                    lockAllControlls();
                                    break;
                                case gnssReceiverConfig.CmdGeneration.CMD_EXT_3:
                                    UInt32 ui_full_version;
                                    // The full version is major*100 + minor. Digits '01' and '22'
                                    // give 122, which is below 123, so the compatibility layout
                                    // without the high-precision box is used; '01' and '23' give
                                    // 123 and the full layout.
                                    ui_full_version = ver * 100 + subver;
                                    if (ui_full_version < 123)  
                                    {
                                        unlockAllControlls();
                                        this.adaptFormToVer_1_22();
                                        logRichTextBox.SelectionColor = System.Drawing.Color.Green;
                                        logRichTextBox.AppendText("Подключено устройство " + serialNumTextBox.Text + " с устаревшей прошивкой. Конфигуратор в режиме совместимости. Обновите прошивку до версии AGL2-01.23.\n");
                                        logRichTextBox.ScrollToCaret();
                                        showSuccessForm("Прошивка устройства устарела.\nОбновите прошивку устройства.");
                                    }
                                    else
                                    {
                                        unlockAllControlls();
                                        this.adaptFormToVer_1_23();
                                        logRichTextBox.SelectionColor = System.Drawing.Color.Green;
                                        logRichTextBox.AppendText("Устройство " + serialNumTextBox.Text + " подключено успешно.\n");
                                        logRichTextBox.ScrollToCaret();
                                    }
                                    break;
                            }

                            // Auto-read also runs for a locked older device; readConfig picks the
                            // request that matches its generation.
                            if (bAutoGetConfEnable == true)
                            {
                                readConfig();
                            }

                            break; // - stop scanning
                        }
                        else
                        {
                            // A device that fails the version request is closed and deviceNum is
                            // reset to 0, and the loop moves on to the next entry.
                            gnss.devices[i] = gnss.oUSBDeviceAG.Close(gnss.devices[i]);
                            gnss.deviceNum = 0;
                        }

                    }
                }
            }
        }
        //--------------------------------------------------------------------
        private void adaptFormToVer_1_00()
        {
            // Each layout sets the visibility of every optional control, so switching from a newer
            // device to an older one hides what the newer layout showed. This oldest layout keeps
            // only RS-232 baud, the rate and the dividers without ZDA.
            rs485GroupBox.Visible = false;
            rs232ParityGroupbox.Visible = false;
            rs232StopBitsGroupbox.Visible = false;
            receiverLinkTestButton.Visible = false;
            groupBoxAddSettings.Visible = false;
            groupBoxGnss.Visible = false;
            labelZda.Visible = false;
            textBoxZdaDiv.Visible = false;
            textBoxZdaFreq.Visible = false;
            checkBox_highPrecision.Visible = false;

            





        }
        //--------------------------------------------------------------------
        private void adaptFormToVer_1_04()
        {
            // Same as the oldest layout, plus the RS-485 group.
            rs485GroupBox.Visible = true;
            rs232ParityGroupbox.Visible = false;
            rs232StopBitsGroupbox.Visible = false;
            receiverLinkTestButton.Visible = false;
            groupBoxAddSettings.Visible = false;
            groupBoxGnss.Visible = false;
            labelZda.Visible = false;
            textBoxZdaDiv.Visible = false;
            textBoxZdaFreq.Visible = false;
            checkBox_highPrecision.Visible = false;

        }
        //--------------------------------------------------------------------
        private void adaptFormToVer_1_19()
        {
            // Adds RS-232 parity, stop bits and the link test button to the previous layout.
            rs485GroupBox.Visible = true;
            rs232ParityGroupbox.Visible = true;
            rs232StopBitsGroupbox.Visible = true;
            receiverLinkTestButton.Visible = true;
            groupBoxAddSettings.Visible = false;
            groupBoxGnss.Visible = false;
            labelZda.Visible = false;
            textBoxZdaDiv.Visible = false;
            textBoxZdaFreq.Visible = false;
            checkBox_highPrecision.Visible = false;
        }
        //--------------------------------------------------------------------
        private void adaptFormToVer_1_22()
        {
            // Adds the additional settings, the system selection and the ZDA row; the
            // high-precision box stays hidden.
            rs485GroupBox.Visible = true;
            rs232ParityGroupbox.Visible = true;
            rs232StopBitsGroupbox.Visible = true;
            receiverLinkTestButton.Visible = true;
            groupBoxAddSettings.Visible = true;
            groupBoxGnss.Visible = true;
            labelZda.Visible = true;
            textBoxZdaDiv.Visible = true;
            textBoxZdaFreq.Visible = true;

            checkBox_highPrecision.Visible = false;
        }
        //--------------------------------------------------------------------
        private void adaptFormToVer_1_23()
        {
            // Full layout: everything in the previous one plus the high-precision box.
            rs485GroupBox.Visible = true;
            rs232ParityGroupbox.Visible = true;
            rs232StopBitsGroupbox.Visible = true;
            receiverLinkTestButton.Visible = true;
            groupBoxAddSettings.Visible = true;
            groupBoxGnss.Visible = true;
            labelZda.Visible = true;
            textBoxZdaDiv.Visible = true;
            textBoxZdaFreq.Visible = true;

            checkBox_highPrecision.Visible = true;
        }
        //--------------------------------------------------------------------
        private void lockAllControlls()
        {
            // Disables the editing groups and the button panel, which holds the send, read, load
            // and link-test buttons. The auto-read checkbox and the log stay usable.
            messagesRateGroupBox.Enabled = false;
            messagesTypeGroupBox.Enabled = false;
            groupBoxGnss.Enabled = false;
            rs232GroupBox.Enabled = false;
            rs485GroupBox.Enabled = false;
            groupBoxAddSettings.Enabled = false;
            flowLayoutPanel1.Enabled = false;
        }
        //--------------------------------------------------------------------
        private void unlockAllControlls()
        {
            // Called before each EXT_3 layout, so a form locked by an earlier old-firmware device
            // becomes editable again.
            messagesRateGroupBox.Enabled = true;
            messagesTypeGroupBox.Enabled = true;
            groupBoxGnss.Enabled = true;
            rs232GroupBox.Enabled = true;
            rs485GroupBox.Enabled = true;
            groupBoxAddSettings.Enabled = true;
            flowLayoutPanel1.Enabled = true;
        }
        //--------------------------------------------------------------------
        private void readConfig()
        {
            if (gnss.bDevConnected == true)
            {
                bool bReadSuccessful = false;
                // Each generation has its own request and reply layout. EXT_2 and EXT_3 also read
                // the reserve line settings, and the read counts as successful only if both
                // replies parse.
                switch (gnss.getCmdGeneration())
                {
                    case gnssReceiverConfig.CmdGeneration.CMD_STD:
                        bReadSuccessful = getStdConfFromDev();
                        break;
                    case gnssReceiverConfig.CmdGeneration.CMD_EXT_1:
                        bReadSuccessful = getExt1ConfFromDev();
                        break;
                    case gnssReceiverConfig.CmdGeneration.CMD_EXT_2:
                        bReadSuccessful = getExt2ConfFromDev();
                        if (bReadSuccessful == true)
                        {
                            bReadSuccessful = getReserveConf();
                        }
                        break;

                    case gnssReceiverConfig.CmdGeneration.CMD_EXT_3:
                        bReadSuccessful = getExt3ConfFromDev();

                        if (bReadSuccessful == true)
                        {
                            bReadSuccessful = getReserveConf();
                        }
                        break;

                }

                // A parsed reply then goes through the message-set check; a failure there is
                // logged with the same text as a failed read.
                if (bReadSuccessful == true)
                {
                    UInt32 allowedNum;
                    bool bGsaNote;
                    bool bMsgNote;

                    if (this.checkMsgCollectionValidity(out allowedNum, out bGsaNote, out bMsgNote))
                    {
                        logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                        logRichTextBox.AppendText("Данные успешно считаны и обновлены.\n");
                        logRichTextBox.ScrollToCaret();
                    }
                    else
                    {
                        logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                        logRichTextBox.AppendText("Ошибка считывания конфигурации! Не удалось считать корректную конфигурацию.\n");
                        logRichTextBox.ScrollToCaret();
                    }
                }
                else
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                    logRichTextBox.AppendText("Ошибка считывания конфигурации! Не удалось считать корректную конфигурацию.\n");
                    logRichTextBox.ScrollToCaret();
                }
            }
            else
            {
                logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                logRichTextBox.AppendText("Ошибка считывания конфигурации! Устройство не подключено к конфигуратору!\n");
                logRichTextBox.ScrollToCaret();
            }
        }
        //--------------------------------------------------------------------
        private bool getStdConfFromDev()
        {
            bool bSuccess = false;

            // Oldest request; the reply is read into a 50-byte buffer.
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], System.Text.Encoding.ASCII.GetBytes("GET_CONFIGURATION"));
            //-----------------------
            byte[] USBInBuffer = new byte[50];
            byte[] USBTestBuffer = new byte[50];
            gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], USBInBuffer);
            // Only the first 11 bytes, the length of 'CURR_CONFIG', are copied, so the payload
            // after the tag stays out of the comparison.
            System.Array.Copy(USBInBuffer, 0, USBTestBuffer, 0, 11);

            string USBStringAnswer = System.Text.Encoding.Default.GetString(USBTestBuffer);

            if (USBStringAnswer.CompareTo("CURR_CONFIG") == 0)
            {
                bSuccess = true;

                // Payload after the tag: byte 11 is the rate index 0..9 ('1 Гц' to '10 Гц'), and
                // bytes 12..17 are RMC, GGA, GLL, VTG, GSV and GSA, each up to 1, with GSV
                // required to be 0. Bytes 18..21 hold the RS-232 baud. Every helper runs even
                // after one fails, so the form can be partly updated when bSuccess ends false.
                this.getAndUpdateNavMeasRateFromRawAns(USBInBuffer[11], 9, ref bSuccess);
                this.getAndUpdateRmcFromRawAns(USBInBuffer[12], 1, ref bSuccess);
                this.getAndUpdateGgaFromRawAns(USBInBuffer[13], 1, ref bSuccess);
                this.getAndUpdateGllFromRawAns(USBInBuffer[14], 1, ref bSuccess);
                this.getAndUpdateVtgFromRawAns(USBInBuffer[15], 1, ref bSuccess);
                this.getAndUpdateGsvFromRawAns(USBInBuffer[16], 1, ref bSuccess);
                this.getAndUpdateGsaFromRawAns(USBInBuffer[17], 1, ref bSuccess);
                this.getAndUpdateRs232BaudrateFromRawAns(BitConverter.ToUInt32(USBInBuffer, 18), ref bSuccess);
                // This reply has no RS-485 or line-format fields, so a fixed 19200 baud, no parity
                // and one stop bit are put into gnss and into the boxes, whose handlers store them
                // again.
                gnss.updateRs485Baudrate(19200);
                rs485BaudrateComboBox.Text = "19200";
                
                rs232ParityCombobox.Text = "None";
                rs232StopBitsCombobox.Text = "1";

            }

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool getExt1ConfFromDev()
        {
            bool bSuccess = false;

            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], System.Text.Encoding.ASCII.GetBytes("GET_EXT_1_CONFIGURATION"));
            //-----------------------
            byte[] USBInBuffer = new byte[50];
            byte[] USBTestBuffer = new byte[50];
            gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], USBInBuffer);
            // The tag 'CURR_EXT_1_CONFIG' is 17 characters long, so the payload starts at byte 17.
            System.Array.Copy(USBInBuffer, 0, USBTestBuffer, 0, 17);

            string USBStringAnswer = System.Text.Encoding.Default.GetString(USBTestBuffer);

            if (USBStringAnswer.CompareTo("CURR_EXT_1_CONFIG") == 0)
            {
                bSuccess = true;

                // Bytes 17..23 repeat the standard fields with the same limits, bytes 24..27 hold
                // the RS-232 baud and bytes 29..32 the RS-485 baud; byte 28 is not read. Parity
                // and stop bits are not in this reply and are set to None and 1.
                this.getAndUpdateNavMeasRateFromRawAns(USBInBuffer[17], 9, ref bSuccess);
                this.getAndUpdateRmcFromRawAns(USBInBuffer[18], 1, ref bSuccess);
                this.getAndUpdateGgaFromRawAns(USBInBuffer[19], 1, ref bSuccess);
                this.getAndUpdateGllFromRawAns(USBInBuffer[20], 1, ref bSuccess);
                this.getAndUpdateVtgFromRawAns(USBInBuffer[21], 1, ref bSuccess);
                this.getAndUpdateGsvFromRawAns(USBInBuffer[22], 1, ref bSuccess);
                this.getAndUpdateGsaFromRawAns(USBInBuffer[23], 1, ref bSuccess);
                this.getAndUpdateRs232BaudrateFromRawAns(BitConverter.ToUInt32(USBInBuffer, 24), ref bSuccess);
                this.getAndUpdateRs485BaudrateFromRawAns(BitConverter.ToUInt32(USBInBuffer, 29), ref bSuccess);
                rs232ParityCombobox.Text = "None";
                rs232StopBitsCombobox.Text = "1";

            }

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool getExt2ConfFromDev()
        {
            bool bSuccess = false;

            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], System.Text.Encoding.ASCII.GetBytes("GET_EXT_2_CONFIGURATION"));
            //-----------------------
            byte[] USBInBuffer = new byte[50];
            byte[] USBTestBuffer = new byte[50];
            gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], USBInBuffer);
            System.Array.Copy(USBInBuffer, 0, USBTestBuffer, 0, 17);

            string USBStringAnswer = System.Text.Encoding.Default.GetString(USBTestBuffer);

            if (USBStringAnswer.CompareTo("CURR_EXT_2_CONFIG") == 0)
            {
                bSuccess = true;

                this.getAndUpdateNavMeasRateFromRawAns(USBInBuffer[17], 9, ref bSuccess);
                this.getAndUpdateRmcFromRawAns(USBInBuffer[18], 1, ref bSuccess);
                this.getAndUpdateGgaFromRawAns(USBInBuffer[19], 1, ref bSuccess);
                this.getAndUpdateGllFromRawAns(USBInBuffer[20], 1, ref bSuccess);
                this.getAndUpdateVtgFromRawAns(USBInBuffer[21], 1, ref bSuccess);
                this.getAndUpdateGsvFromRawAns(USBInBuffer[22], 1, ref bSuccess);
                this.getAndUpdateGsaFromRawAns(USBInBuffer[23], 1, ref bSuccess);
                this.getAndUpdateRs232BaudrateFromRawAns(BitConverter.ToUInt32(USBInBuffer, 24), ref bSuccess);
                this.getAndUpdateRs485BaudrateFromRawAns(BitConverter.ToUInt32(USBInBuffer, 29), ref bSuccess);
                // Same layout as EXT_1, plus RS-232 parity at byte 33 and stop bits at byte 34.
                this.getAndUpdateRs232ParityFromRawAns(USBInBuffer[33], ref bSuccess);
                this.getAndUpdateRs232StopBitsFromRawAns(USBInBuffer[34], ref bSuccess);

            }

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool getExt3ConfFromDev()
        {
            bool bSuccess = false;

            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], System.Text.Encoding.ASCII.GetBytes("GET_EXT_3_CONFIGURATION"));
            //-----------------------
            byte[] USBInBuffer = new byte[50];
            byte[] USBTestBuffer = new byte[50];
            gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], USBInBuffer);
            System.Array.Copy(USBInBuffer, 0, USBTestBuffer, 0, 17);

            string USBStringAnswer = System.Text.Encoding.Default.GetString(USBTestBuffer);

            if (USBStringAnswer.CompareTo("CURR_EXT_3_CONFIG") == 0)
            {
                bSuccess = true;

                // This generation has wider limits: rate index 0..19 ('1 Гц' to '20 Гц') and
                // dividers 0..250, the range shown in the divider label.
                this.getAndUpdateNavMeasRateFromRawAns(USBInBuffer[17], 19, ref bSuccess);
                this.getAndUpdateRmcFromRawAns(USBInBuffer[18], 250, ref bSuccess);
                this.getAndUpdateGgaFromRawAns(USBInBuffer[19], 250, ref bSuccess);
                this.getAndUpdateGllFromRawAns(USBInBuffer[20], 250, ref bSuccess);
                this.getAndUpdateVtgFromRawAns(USBInBuffer[21], 250, ref bSuccess);
                this.getAndUpdateGsvFromRawAns(USBInBuffer[22], 250, ref bSuccess);
                this.getAndUpdateGsaFromRawAns(USBInBuffer[23], 250, ref bSuccess);
                this.getAndUpdateRs232BaudrateFromRawAns(BitConverter.ToUInt32(USBInBuffer, 24), ref bSuccess);
                this.getAndUpdateRs485BaudrateFromRawAns(BitConverter.ToUInt32(USBInBuffer, 29), ref bSuccess);
                this.getAndUpdateRs232ParityFromRawAns(USBInBuffer[33], ref bSuccess);
                this.getAndUpdateRs232StopBitsFromRawAns(USBInBuffer[34], ref bSuccess);
                // After the line settings, byte 35 is not read. The ZDA divider is at 36, the GGA
                // satellite count (0..99) at 37, the system bitmask at 38 and the mode bits at 39.
                this.getAndUpdateZdaFromRawAns(USBInBuffer[36], 250, ref bSuccess);
                this.getAndUpdateGgaNumSvFromRawAns(USBInBuffer[37], 99, ref bSuccess);
                this.getAndUpdateGnssConstellationFromRawAns(USBInBuffer[38], ref bSuccess);
                this.getAndUpdateModeBitfield(USBInBuffer[39], ref bSuccess);
       
            }

            return bSuccess;
        }
        //-------------------------------------------------------------------
        private void getAndUpdateNavMeasRateFromRawAns(byte dataByte, byte maxVal, ref bool bSuccess)
        {
            // The byte is used directly as the combo index; for example, byte 4 selects '5 Гц'.
            // Setting SelectedIndex also fires the rate handler, which stores the rate again and
            // recomputes the frequencies. A byte above maxVal leaves the form untouched and clears
            // bSuccess.
            if (dataByte <= maxVal)
            {
                gnss.updateMeasRate(dataByte);
                measRateComboBox.SelectedIndex = dataByte;
            }
            else
            {
                bSuccess = false;
            }
        }
        //-------------------------------------------------------------------
        private void getAndUpdateRmcFromRawAns(byte dataByte, byte maxVal, ref bool bSuccess)
        {
            if (dataByte <= maxVal)
            {
                // The divider goes to gnss and to the text box, and the text change re-runs its
                // validation and frequency display. An out-of-range byte only clears the caller's
                // flag.
                gnss.updateRmcFreqDiv(dataByte);
                textBoxRmcDiv.Text = String.Format("{0:D}", dataByte);
            }
            else
            {
                bSuccess = false;
            }
        }
        //-------------------------------------------------------------------
        private void getAndUpdateGgaFromRawAns(byte dataByte, byte maxVal, ref bool bSuccess)
        {
            if (dataByte <= maxVal)
            {
                // GGA, GLL, VTG, GSA and ZDA follow the same pattern, each through its own gnss
                // setter, which receives the divider byte.
                gnss.updateGgaEnable(dataByte);
                textBoxGgaDiv.Text = String.Format("{0:D}", dataByte);
            }
            else
            {
                bSuccess = false;
            }
        }
        //-------------------------------------------------------------------
        private void getAndUpdateGllFromRawAns(byte dataByte, byte maxVal, ref bool bSuccess)
        {
            if (dataByte <= maxVal)
            {
                gnss.updateGllEnable(dataByte);
                textBoxGllDiv.Text = String.Format("{0:D}", dataByte);
            }
            else
            {
                bSuccess = false;
            }
        }
        //-------------------------------------------------------------------
        private void getAndUpdateVtgFromRawAns(byte dataByte, byte maxVal, ref bool bSuccess)
        {
            if (dataByte <= maxVal)
            {
                gnss.updateVtgEnable(dataByte);
                textBoxVtgDiv.Text = String.Format("{0:D}", dataByte);
            }
            else
            {
                bSuccess = false;
            }
        }
        //-------------------------------------------------------------------
        private void getAndUpdateGsvFromRawAns(byte dataByte, byte maxVal, ref bool bSuccess)
        {
            // GSV accepts only 0, whatever maxVal is. No text box is updated, and any non-zero
            // byte fails the whole read.
            if (dataByte == 0)
            {
                gnss.updateGsvEnable(0);
            }
            else
            {
                bSuccess = false;
            }
        }
        //-------------------------------------------------------------------
        private void getAndUpdateGsaFromRawAns(byte dataByte, byte maxVal, ref bool bSuccess)
        {
            if (dataByte <= maxVal)
            {
                gnss.updateGsaEnable(dataByte);
                textBoxGsaDiv.Text = String.Format("{0:D}", dataByte);
            }
            else
            {
                bSuccess = false;
            }
        }//-------------------------------------------------------------------

        private void getAndUpdateZdaFromRawAns(byte dataByte, byte maxVal, ref bool bSuccess)
        {
            if (dataByte <= maxVal)
            {
                gnss.updateZdaEnable(dataByte);
                textBoxZdaDiv.Text = String.Format("{0:D}", dataByte);
            }
            else
            {
                bSuccess = false;
            }
        }
        //-------------------------------------------------------------------
        private void getAndUpdateRs232BaudrateFromRawAns(UInt32 baudrate, ref bool bSuccess)
        {
            // The numeric baud is turned into text so that gnss applies the same string check as
            // the combo box and file paths. For example, 115200 selects '115200', while a value
            // gnss rejects leaves the box unchanged and fails the read.
            string strTmp = baudrate.ToString();

            if (gnss.checkAndUpdateRs232BaudrateFromString(strTmp) == true)
            {
                rs232BaudrateCombobox.Text = strTmp;
            }
            else
            {
                bSuccess = false;
            }
        }
        //-------------------------------------------------------------------
        private void getAndUpdateRs485BaudrateFromRawAns(UInt32 baudrate, ref bool bSuccess)
        {
            string strTmp = baudrate.ToString();

            // The RS-485 value is checked first, stored only when valid, and then shown by
            // selecting the matching item.
            if (gnss.isRs485BaudrateCorrect(strTmp) == true)
            {
                gnss.updateRs485Baudrate(baudrate);
                rs485BaudrateComboBox.Text = strTmp;
            }
            else
            {
                bSuccess = false;
            }

        }
        //-------------------------------------------------------------------
        private void getAndUpdateRs232ParityFromRawAns(byte dataByte, ref bool bSuccess)
        {
            // Only codes up to PARITY_ODD pass. gnss receives the enum before the box is set, and
            // a code in range that has no named member fails in the default branch.
            if (dataByte <= (byte)Parity.PARITY_ODD)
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
        //-------------------------------------------------------------------
        private void getAndUpdateRs232StopBitsFromRawAns(byte dataByte, ref bool bSuccess)
        {
            // Accepted codes lie between STOP_1 and STOP_1_5 inclusive. The switch maps each named
            // member to its combo box text, and a code in that range with no named member fails.
            if ((dataByte >= (byte)StopBits.STOP_1) && (dataByte <= (byte)StopBits.STOP_1_5))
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
        //-------------------------------------------------------------------
        private void getAndUpdateGgaNumSvFromRawAns(byte dataByte, byte maxVal, ref bool bSuccess)
        {
            // Count 0 unchecks the override box, whose handler resets the text to 0 and hides it;
            // any other value up to 99 checks and shows it.
            if (dataByte <= maxVal)
            {
                gnss.updateGgaNumSv(dataByte);
                textBoxGgaNumSv.Text = String.Format("{0:D}", dataByte);

                if(dataByte == 0)
                {
                    checkBoxReplaceGgaNumSv.Checked = false;
                }
                else
                {
                    checkBoxReplaceGgaNumSv.Checked = true;
                }
            }
            else
            {
                bSuccess = false;
            }
        }
        //-------------------------------------------------------------------
        private void getAndUpdateGnssConstellationFromRawAns(byte dataByte, ref bool bSuccess)
        {
            // Every system bit pattern is accepted, so bSuccess is never cleared here; each
            // gnssConstellationOptions flag sets its checkbox.
            if ((dataByte & (UInt32)gnssConstellationOptions.GPS) != 0)
            {
                checkBoxGps.Checked = true;
            }
            else
            {
                checkBoxGps.Checked = false;
            }


            if ((dataByte & (UInt32)gnssConstellationOptions.QZSS) != 0)
            {
                checkBoxQzss.Checked = true;
            }
            else
            {
                checkBoxQzss.Checked = false;
            }

            if ((dataByte & (UInt32)gnssConstellationOptions.GLONASS) != 0)
            {
                checkBoxGlonass.Checked = true;
            }
            else
            {
                checkBoxGlonass.Checked = false;
            }

            if ((dataByte & (UInt32)gnssConstellationOptions.BEIDOU) != 0)
            {
                checkBoxBeidou.Checked = true;
            }
            else
            {
                checkBoxBeidou.Checked = false;
            }


            if ((dataByte & (UInt32)gnssConstellationOptions.GALILEO) != 0)
            {
                checkBoxGalileo.Checked = true;
            }
            else
            {
                checkBoxGalileo.Checked = false;
            }

            if ((dataByte & (UInt32)gnssConstellationOptions.SBAS) != 0)
            {
                checkBoxSbas.Checked = true;
            }
            else
            {
                checkBoxSbas.Checked = false;
            }

            // Checkbox handlers fire only when the state changes, so every system is pushed again.
            // This makes gnss match even for boxes that already held the read value.
            gnss.updateGpsUsage(checkBoxGps.Checked);
            gnss.updateQzssUsage(checkBoxQzss.Checked);
            gnss.updateGlonassUsage(checkBoxGlonass.Checked);
            gnss.updateBeidouUsage(checkBoxBeidou.Checked);
            gnss.updateGalileoUsage(checkBoxGalileo.Checked);
            gnss.updateSbasUsage(checkBoxSbas.Checked);
        }
        //-------------------------------------------------------------------
        private void getAndUpdateModeBitfield(byte dataByte, ref bool bSuccess)
        {
            // A set ONLY_INTERFACE bit checks the interface-only box and a clear bit unchecks it.
            // gnss gets the resulting box state directly, because the box handler runs only when
            // the state changes.
            if ((dataByte & (UInt32)ModeBitField.ONLY_INTERFACE) != 0)
            {
                checkBoxNoSettings.Checked = true;
            }
            else
            {
                checkBoxNoSettings.Checked = false;
            }

            gnss.updateNoSettings(checkBoxNoSettings.Checked);



            // HIGH_PREC_OP_MODE maps directly to the high-precision box, and that state is again
            // pushed to gnss directly.
            if ((dataByte & (UInt32)ModeBitField.HIGH_PREC_OP_MODE) != 0)
            {
                checkBox_highPrecision.Checked = true;
            }
            else
            {
                checkBox_highPrecision.Checked = false;
            }

            gnss.updateHighPrec(checkBox_highPrecision.Checked);

        }
        //-------------------------------------------------------------------
        private bool getVersion(out UInt32 version, out UInt32 subversion)
        {
            bool bSuccess = false;
            //-----------------------
            gnss.oUSBDeviceAG.Write(gnss.devices[gnss.deviceNum], System.Text.Encoding.ASCII.GetBytes("FL_READ_VERSION"));
            //-----------------------
            byte[] USBInBuffer = new byte[50];
            gnss.oUSBDeviceAG.Read(gnss.devices[gnss.deviceNum], USBInBuffer);

            // The reply must start with the five bytes of gnss.versionPrefix. Anything else,
            // including an empty read that leaves the buffer zeroed, fails and returns version 0
            // and subversion 0.
            if( (USBInBuffer[0] == gnss.versionPrefix[0] ) && (USBInBuffer[1] == gnss.versionPrefix[1]) && (USBInBuffer[2] == gnss.versionPrefix[2]) && (USBInBuffer[3] == gnss.versionPrefix[3]) && (USBInBuffer[4] == gnss.versionPrefix[4])  )
            {
                // The whole 50-byte buffer is shown as the firmware version text.
                string versionStr = System.Text.Encoding.Default.GetString(USBInBuffer);
                versionTextBox.Text = versionStr;

                byte[] verStr = new byte[2];

                // Определение версии
                System.Array.Copy(USBInBuffer, 5, verStr, 0, 2);
                // The major version is the two ASCII digits at bytes 5..6 and the minor version
                // the two at bytes 8..9, with byte 7 skipped; '01' and '23' give 1 and 23.
                // NumberStyles.None allows digits only, so a space or sign in those positions
                // makes Parse throw.
                UInt32 ver = UInt32.Parse(System.Text.Encoding.Default.GetString(verStr), System.Globalization.NumberStyles.None);

                // Определение подверсии
                System.Array.Copy(USBInBuffer, 8, verStr, 0, 2);
                UInt32 subver = UInt32.Parse(System.Text.Encoding.Default.GetString(verStr), System.Globalization.NumberStyles.None);

                version = ver;
                subversion = subver;

                bSuccess = true;
            }
            else
            {
                version = 0;
                subversion = 0;

                bSuccess = false;
            }
            return bSuccess; 
        }
        //--------------------------------------------------------------------
        private void SaveConfig()
        {
            // Files go under CONF\<serial> in the working directory. The folder is created when it
            // is missing and checked again before any file is written.
            string defPath = System.Environment.CurrentDirectory + "\\CONF\\" + serialNumTextBox.Text;
            if (!Directory.Exists(defPath))
            {
                Directory.CreateDirectory(defPath);
            }

            if (Directory.Exists(defPath))
            {
                DateTime dt = DateTime.Now;

                string configName;
                // The name is the serial, then day.month.year and hourminutesecond, zero padded
                // with a four-digit year, plus the .atc extension used by the load dialog's
                // filter. Two saves within the same second share a name.
                configName = String.Format("{0:s}-{1:d2}.{2:d2}.{3:d4}-{4:d2}{5:d2}{6:d2}.atc", serialNumTextBox.Text, dt.Day, dt.Month, dt.Year, dt.Hour, dt.Minute, dt.Second);

                string pathStr;
                pathStr = defPath + "\\" + configName;

                IniFile configFile = new IniFile(pathStr);

                // Clearing the section first means a reused file name keeps no keys from an
                // earlier save.
                configFile.DeleteSection("Configuration");

                // Сохранение частоты получения навигационного решения
                bool bSuccess = saveMeasRateToFile(configFile);

                // Сохранение делителей для различных типов NMEA-сообщений
                if (bSuccess == true)
                {
                    // Each step runs only after the previous one succeeded. The system,
                    // interface-only and high-precision steps return nothing and depend only on
                    // the flag from the step before them.
                    bSuccess = saveNmeaDivToFile(configFile);
                }

                // Сохранение параметров обмена по RS-232
                if (bSuccess == true)
                {
                    bSuccess = saveRs232BaudrateToFile(configFile);
                }

                // Сохранение параметров обмена по RS-485
                if (bSuccess == true)
                {
                    bSuccess = saveRs485BaudrateToFile(configFile);
                }

                // Сохранение параметров обмена по RS-232
                if (bSuccess == true)
                {
                    bSuccess = saveRs232ParityToFile(configFile);
                }

                if (bSuccess == true)
                {
                    bSuccess = saveRs232StopBitsToFile(configFile);
                }

                if (bSuccess == true)
                {
                    this.saveConstellationToFile(configFile);
                }

                // Сохранение жёсткого значения количества спутников в GGA
                if (bSuccess == true)
                {
                    bSuccess = saveGgaNumSvToFile(configFile);
                }

                if (bSuccess == true)
                {
                    this.saveInterfaceOnlyModeToFile(configFile);
                }

                if (bSuccess == true)
                {
                    this.saveHighPrecModeToFile(configFile);
                }


                if (bSuccess == true)
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                    logRichTextBox.AppendText("Настройки успешно сохранены в файл.\n");
                    logRichTextBox.ScrollToCaret();
                }
                else
                {
                    // On any failure the whole section is removed, so the file never keeps part of
                    // a configuration under that section.
                    configFile.DeleteSection("Configuration");

                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                    logRichTextBox.AppendText("Ошибка сохранения в файл! Файл был очищен.\n");
                    logRichTextBox.ScrollToCaret();
                }
            }
            else
            {
                logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                logRichTextBox.AppendText("Ошибка сохранения в файл! Не удалось создать директорию.\n");
                logRichTextBox.ScrollToCaret();
            }
        }
        //--------------------------------------------------------------------
        private void LoadConfigButton_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog loads nothing and logs nothing.
            if (openFileToLoadDialog.ShowDialog() == DialogResult.OK)
            {
                IniFile configIniFile = new IniFile(openFileToLoadDialog.FileName);


                // Загрузка частоты получения навигационного решения
                bool bSuccess = readMeasRateFromFile(configIniFile);

                // Загрузка делителей для различных типов NMEA-сообщений
                if (bSuccess == true)
                {
                    // Fields load in a fixed order and stop at the first failure: fields already
                    // loaded stay on the form, and later ones keep their previous values. Values
                    // go into the controls, whose handlers update gnss, and the send path copies
                    // them again.
                    bSuccess = this.readNmeaDivFromFile(configIniFile);
                }

                // Загрузка параметров обмена по RS-232
                if (bSuccess == true)
                {
                    bSuccess = this.readRs232BaudrateFromFile(configIniFile);
                }

                // Загрузка параметров обмена по RS-485
                if (bSuccess == true)
                {
                    bSuccess = this.readRs485BaudrateFromFile(configIniFile);
                }

                // Загрузка параметров обмена по RS-232
                if (bSuccess == true)
                {
                    bSuccess = this.readRs232ParityFromFile(configIniFile);
                }

                if (bSuccess == true)
                {
                    bSuccess = this.readRs232StopBitsFromFile(configIniFile);
                }

                if (bSuccess == true)
                {
                    bSuccess = this.readConstellationFromFile(configIniFile);
                }

                // Загрузка жёсткого значения количества спутников в GGA
                if (bSuccess == true)
                {
                    bSuccess = this.readGgaNumSvFromFile(configIniFile);
                }

                if (bSuccess == true)
                {
                    bSuccess = this.readInterfaceOnlyModeFromFile(configIniFile);
                }

                if (bSuccess == true)
                {
                    bSuccess = this.readHighPrecModeFromFile(configIniFile);
                }

                if (bSuccess == true)
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Black;
                    logRichTextBox.AppendText("Данные успешно загружены из файла.\n");
                    logRichTextBox.ScrollToCaret();
                }
                else
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                    logRichTextBox.AppendText("Ошибка загрузки из файла! Настройте устройство при помощи графического интерфейса.\n");
                    logRichTextBox.ScrollToCaret();
                }
            }
        }
        //--------------------------------------------------------------------
        private bool saveMeasRateToFile(IniFile configFile)
        {
            bool bSuccess = false;

            UInt32 uiMeasRateHzTmp = gnss.getMeasRateHz();

            // Rates outside 1..20 Hz fail the save; 10 Hz is written as '10 Hz'.
            if ((uiMeasRateHzTmp >= 1) && (uiMeasRateHzTmp <= 20))
            {
                bSuccess = true;
                configFile.Write("Configuration", "outDataRate", String.Format("{0:d} Hz", uiMeasRateHzTmp));
            }
            

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool readMeasRateFromFile(IniFile configFile)
        {
            bool bSuccess = false;

            string measRateStr = configFile.ReadINI("Configuration", "outDataRate");
            // Needs the ' Hz' suffix written by the save. '10 Hz' becomes 10 and selects index 9,
            // the '10 Гц' item, whose handler stores the rate. Values outside 1..20, or text that
            // does not parse, fail.
            if (measRateStr.EndsWith(" Hz") == true)
            {
                measRateStr = measRateStr.Replace(" Hz", "");

                Int32 measRateTmp;

                if (Int32.TryParse(measRateStr, out measRateTmp))
                {
                    if ((measRateTmp >= 1) && (measRateTmp <= 20))
                    {
                        measRateComboBox.SelectedIndex = measRateTmp - 1;

                        bSuccess = true;
                    }
                }

            }

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool saveNmeaDivToFile(IniFile configFile)
        {
            UInt32 uiTmp;
            bool bSuccess;

            // Сохранить делитель RMC
            uiTmp = gnss.getRmcFreqDiv();
            // Dividers are written in the order RMC, GGA, GLL, VTG, GSV, GSA, ZDA, each with an
            // enable/disable key. GGA through ZDA come from the gnss state getters, and any value
            // above 250 stops the chain.
            bSuccess = saveMessageFreqDivToFile(configFile, uiTmp, "rmcMessage", "rmcDiv");


            // Сохранить делитель GGA
            if (bSuccess == true)
            {
                uiTmp = gnss.getGgaState();
                
                bSuccess = saveMessageFreqDivToFile(configFile, uiTmp, "ggaMessage", "ggaDiv");
            }


            // Сохранить делитель GLL
            if (bSuccess == true)
            {
                uiTmp = gnss.getGllState();

                bSuccess = saveMessageFreqDivToFile(configFile, uiTmp, "gllMessage", "gllDiv");
            }
            // Сохранить делитель VTG
            if (bSuccess == true)
            {
                uiTmp = gnss.getVtgState();

                bSuccess = saveMessageFreqDivToFile(configFile, uiTmp, "vtgMessage", "vtgDiv");
            }
            // Сохранить делитель GSV
            if (bSuccess == true)
            {
                uiTmp = gnss.getGsvState();

                bSuccess = saveMessageFreqDivToFile(configFile, uiTmp, "gsvMessage", "gsvDiv");
            }
            // Сохранить делитель GSA
            if (bSuccess == true)
            {
                uiTmp = gnss.getGsaState();

                bSuccess = saveMessageFreqDivToFile(configFile, uiTmp, "gsaMessage", "gsaDiv");
            }

            // Сохранить делитель ZDA
            if (bSuccess == true)
            {
                uiTmp = gnss.getZdaState();

                bSuccess = saveMessageFreqDivToFile(configFile, uiTmp, "zdaMessage", "zdaDiv");
            }

            
            
            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool readNmeaDivFromFile(IniFile configFile)
        {
            string divStr= "";
            // Only the divider keys are read; the enable/disable keys written next to them are
            // ignored. Each valid divider goes into its text box, whose handler recomputes the
            // frequency.
            bool bSuccess = getMessageFreqDivFromFile(configFile, "rmcDiv", ref divStr);
            if (bSuccess == true)
            {
                textBoxRmcDiv.Text = divStr;

                bSuccess = getMessageFreqDivFromFile(configFile, "ggaDiv", ref divStr);
            }
            if (bSuccess == true)
            {
                textBoxGgaDiv.Text = divStr;

                bSuccess = getMessageFreqDivFromFile(configFile, "gllDiv", ref divStr);
            }
            if (bSuccess == true)
            {
                textBoxGllDiv.Text = divStr;

                bSuccess = getMessageFreqDivFromFile(configFile, "vtgDiv", ref divStr);
            }
            if (bSuccess == true)
            {
                textBoxVtgDiv.Text = divStr;

                bSuccess = getMessageFreqDivFromFile(configFile, "gsvDiv", ref divStr);
            }
            if (bSuccess == true)
            {
                textBoxGsvDiv.Text = divStr;

                bSuccess = getMessageFreqDivFromFile(configFile, "gsaDiv", ref divStr);
            }
            if (bSuccess == true)
            {
                textBoxGsaDiv.Text = divStr;

                bSuccess = getMessageFreqDivFromFile(configFile, "zdaDiv", ref divStr);
            }
            if (bSuccess == true)
            {
                textBoxZdaDiv.Text = divStr;
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool saveMessageFreqDivToFile(IniFile configFile, UInt32 paramVal, string stateParamName, string divParamName)
        {
            bool bSuccess = false;

            // Accepts 0..250. The state key follows from the divider: 0 writes 'disable', 5 writes
            // 'enable', and a value above 250 writes nothing.
            if (paramVal <= 250)
            {
                configFile.Write("Configuration", divParamName, String.Format("{0:d}", paramVal));
                
                if(paramVal == 0)
                {
                    configFile.Write("Configuration", stateParamName, "disable");
                }
                else
                {
                    configFile.Write("Configuration", stateParamName, "enable");
                }
                bSuccess = true;
            }

            return bSuccess; 
        }
        //--------------------------------------------------------------------

        private bool getMessageFreqDivFromFile(IniFile configFile, string paramName, ref string div)
        {
            bool bSuccess = false;
            
            string divStr = "";
            UInt32 divTmp = 0;

            divStr = configFile.ReadINI("Configuration", paramName);

            // gnss.tryParseFreqDivValid decides validity. The caller's string changes only on
            // success, and whatever ReadINI returns for a missing key has to pass the same check.
            bSuccess = gnss.tryParseFreqDivValid(divStr, ref divTmp);
            if (bSuccess == true)
            {
                div = divStr;
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool saveRs232BaudrateToFile(IniFile configFile)
        {
            bool bSuccess = false;

            string rs232BaudrateStr = gnss.getRs232Baudrate().ToString();
            
            // The save checks the rate with gnss.isBaudrateCorrect, while the load uses
            // checkAndUpdateRs232BaudrateFromString, which also stores the value.
            if(gnss.isBaudrateCorrect(rs232BaudrateStr) == true)
            {
                configFile.Write("Configuration", "baudrate", rs232BaudrateStr);
                bSuccess = true;
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool readRs232BaudrateFromFile(IniFile configFile)
        {

            string rs232BaudrateStr = configFile.ReadINI("Configuration", "baudrate");
            
            
            // Valid text is stored in gnss and then selected in the combo box; invalid text leaves
            // both unchanged.
            bool bSuccess = gnss.checkAndUpdateRs232BaudrateFromString(rs232BaudrateStr);
            if (bSuccess == true)
            {
                rs232BaudrateCombobox.Text = rs232BaudrateStr;
            }

            return bSuccess;
        }

        //--------------------------------------------------------------------
        private bool saveRs485BaudrateToFile(IniFile configFile)
        {
            bool bSuccess = false;

            string rs485BaudrateStr = gnss.getRs485Baudrate().ToString();

            // The RS-485 value held in gnss is written only if gnss accepts its text form.
            if (gnss.isRs485BaudrateCorrect(rs485BaudrateStr) == true)
            {
                configFile.Write("Configuration", "rs485Baudrate", rs485BaudrateStr);
                bSuccess = true;
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------

        private bool readRs485BaudrateFromFile(IniFile configFile)
        {

            string rs485BaudrateStr = configFile.ReadINI("Configuration", "rs485Baudrate");


            // The RS-485 text is only checked here. Selecting it in the combo box raises
            // SelectedIndexChanged when the selection changes, and that handler stores it in gnss.
            bool bSuccess = gnss.isRs485BaudrateCorrect(rs485BaudrateStr);
            if (bSuccess == true)
            {
                rs485BaudrateComboBox.Text = rs485BaudrateStr;
                bSuccess = true;
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------

        private bool saveRs232ParityToFile(IniFile configFile)
        {
            bool bSuccess = false;

            // Parity is written as 'None', 'Even' or 'Odd', the same strings as the combo box
            // items, so the load can select them directly. Any other value held in gnss fails the
            // save.
            switch (gnss.getRs232Parity())
            {
                case Parity.PARITY_NONE:
                    configFile.Write("Configuration", "rs232Parity", "None");
                    bSuccess = true;
                    break;
                case Parity.PARITY_EVEN:
                    configFile.Write("Configuration", "rs232Parity", "Even");
                    bSuccess = true;
                    break;
                case Parity.PARITY_ODD:
                    configFile.Write("Configuration", "rs232Parity", "Odd");
                    bSuccess = true;
                    break;
                default:
                    break;
            }


            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool readRs232ParityFromFile(IniFile configFile)
        {

            string rs232ParityStr = configFile.ReadINI("Configuration", "rs232Parity");


            // gnss parses and stores the parity text; on success, the same text selects the combo
            // box item.
            bool bSuccess = gnss.updateRs232ParityFromString(rs232ParityStr);
            if (bSuccess == true)
            {
                rs232ParityCombobox.Text = rs232ParityStr;
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------

        private bool saveRs232StopBitsToFile(IniFile configFile)
        {
            bool bSuccess = false;

            // Stop bits are written as '0.5', '1', '1.5' or '2', matching the combo box items that
            // the load selects.
            switch (gnss.getRs232StopBits())
            {
                case StopBits.STOP_0_5:
                    configFile.Write("Configuration", "rs232StopBits", "0.5");
                    bSuccess = true;
                    break;
                case StopBits.STOP_1:
                    configFile.Write("Configuration", "rs232StopBits", "1");
                    bSuccess = true;
                    break;
                case StopBits.STOP_1_5:
                    configFile.Write("Configuration", "rs232StopBits", "1.5");
                    bSuccess = true;
                    break;
                case StopBits.STOP_2:
                    configFile.Write("Configuration", "rs232StopBits", "2");
                    bSuccess = true;
                    break;
                default:
                    break;
            }


            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool readRs232StopBitsFromFile(IniFile configFile)
        {

            string rs232StopBitsStr = configFile.ReadINI("Configuration", "rs232StopBits");


            // gnss parses and stores the stop-bit text; on success, the same text selects the
            // combo box item.
            bool bSuccess = gnss.updateRs232StopBitsFromString(rs232StopBitsStr);
            if (bSuccess == true)
            {
                rs232StopBitsCombobox.Text = rs232StopBitsStr;
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------

        private void saveConstellationToFile(IniFile configFile)
        {
            // Writes one enable/disable key per system from the values held in gnss, not from the
            // checkboxes.
            this.saveSingleGnssUsageToFile(configFile, gnss.isGpsUsed(), "gpsUsage");
            this.saveSingleGnssUsageToFile(configFile, gnss.isQzssUsed(), "qzssUsage");
            this.saveSingleGnssUsageToFile(configFile, gnss.isGlonassUsed(), "glonassUsage");
            this.saveSingleGnssUsageToFile(configFile, gnss.isBeidouUsed(), "beidouUsage");
            this.saveSingleGnssUsageToFile(configFile, gnss.isGalileoUsed(), "galileoUsage");
            this.saveSingleGnssUsageToFile(configFile, gnss.isSbasUsed(), "sbasUsage");

        }
        //--------------------------------------------------------------------
        private bool readConstellationFromFile(IniFile configFile)
        {
            bool bGnssUseTmp = false;
            // Systems load in a fixed order, and an entry that is neither 'enable' nor 'disable'
            // stops the rest, leaving earlier boxes set. Each box change fires its handler, which
            // stores the system in gnss. The combination is checked only by
            // makeGnssConstellationValid at send time.
            bool bSuccess = this.readSingleGnssUsageFromFile(configFile, "gpsUsage", ref bGnssUseTmp);
            if (bSuccess == true)
            {
                checkBoxGps.Checked = bGnssUseTmp;

                bSuccess = this.readSingleGnssUsageFromFile(configFile, "qzssUsage", ref bGnssUseTmp);
            }

            if (bSuccess == true)
            {
                checkBoxQzss.Checked = bGnssUseTmp;

                bSuccess = this.readSingleGnssUsageFromFile(configFile, "glonassUsage", ref bGnssUseTmp);
            }

            if (bSuccess == true)
            {
                checkBoxGlonass.Checked = bGnssUseTmp;

                bSuccess = this.readSingleGnssUsageFromFile(configFile, "beidouUsage", ref bGnssUseTmp);
            }

            if (bSuccess == true)
            {
                checkBoxBeidou.Checked = bGnssUseTmp;

                bSuccess = this.readSingleGnssUsageFromFile(configFile, "galileoUsage", ref bGnssUseTmp);
            }

            if (bSuccess == true)
            {
                checkBoxGalileo.Checked = bGnssUseTmp;

                bSuccess = this.readSingleGnssUsageFromFile(configFile, "sbasUsage", ref bGnssUseTmp);
            }

            if (bSuccess == true)
            {
                checkBoxSbas.Checked = bGnssUseTmp;
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool saveGgaNumSvToFile(IniFile configFile)
        {
            bool bSuccess = false;

            UInt32 ggaNumSvTmp = gnss.getGgaNumSv();

            // Counts above 99 fail the save.
            if (ggaNumSvTmp <= 99)
            {
                bSuccess = true;
                configFile.Write("Configuration", "ggaNumSv", String.Format("{0:d}", ggaNumSvTmp));
            }


            return bSuccess;
        }
        //--------------------------------------------------------------------
        private bool readGgaNumSvFromFile(IniFile configFile)
        {
           

            string ggaNumSvStr = configFile.ReadINI("Configuration", "ggaNumSv");


            // gnss parses and stores the count. 0 unchecks the override box, whose handler also
            // resets the text to 0; other values check the box and copy the text into it.
            bool bSuccess = gnss.updateGgaNumSvFromStr(ggaNumSvStr);
            if (bSuccess == true)
            {
                UInt32 ggaNumSvTmp = gnss.getGgaNumSv();
                if (ggaNumSvTmp == 0)
                {
                    checkBoxReplaceGgaNumSv.Checked = false;
                }
                else
                {
                    checkBoxReplaceGgaNumSv.Checked = true;
                    textBoxGgaNumSv.Text = ggaNumSvStr;
                }
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------
        private void saveInterfaceOnlyModeToFile(IniFile configFile)
        {
            // Reads the mode from gnss, not from the checkbox.
            if (gnss.isSettingsForItfOnly() == true)
            {
                configFile.Write("Configuration", "interfaceOnly", "enable");
            }
            else
            {
                configFile.Write("Configuration", "interfaceOnly", "disable");
            }
        }
        //--------------------------------------------------------------------

        private bool readInterfaceOnlyModeFromFile(IniFile configFile)
        {
            bool bSuccess = false;

            string strTmp = configFile.ReadINI("Configuration", "interfaceOnly");

            // Only an exact lowercase 'enable' or 'disable' passes. Setting the box runs its
            // handler, which locks or unlocks the receiver controls and stores the mode in gnss.
            if (strTmp.CompareTo("enable") == 0)
            {
                checkBoxNoSettings.Checked = true;

                bSuccess = true;
            }
            else if (strTmp.CompareTo("disable") == 0)
            {
                checkBoxNoSettings.Checked = false;

                bSuccess = true;
            }



            return bSuccess;
        }
        //--------------------------------------------------------------------
        private void saveHighPrecModeToFile(IniFile configFile)
        {
            if (gnss.isHighPrec() == true)
            {
                configFile.Write("Configuration", "highPrecision", "enable");
            }
            else
            {
                configFile.Write("Configuration", "highPrecision", "disable");
            }
        }
        //--------------------------------------------------------------------
        private bool readHighPrecModeFromFile(IniFile configFile)
        {
            bool bSuccess = false;

            string strTmp = configFile.ReadINI("Configuration", "highPrecision");

            // Same strict enable/disable rule; the box handler stores the mode in gnss.
            if (strTmp.CompareTo("enable") == 0)
            {
                checkBox_highPrecision.Checked = true;

                bSuccess = true;
            }
            else if (strTmp.CompareTo("disable") == 0)
            {
                checkBox_highPrecision.Checked = false;

                bSuccess = true;
            }



            return bSuccess;
        }
        //--------------------------------------------------------------------
        private void saveSingleGnssUsageToFile(IniFile configFile, bool paramVal, string paramName)
        {
                // Booleans are stored as the words 'enable' and 'disable', the only two values the
                // readers accept.
                if (paramVal == true)
                {
                    configFile.Write("Configuration", paramName, "enable");
                }
                else
                {
                    configFile.Write("Configuration", paramName, "disable");
                }
        }
        //--------------------------------------------------------------------

        private bool readSingleGnssUsageFromFile(IniFile configFile, string paramName, ref bool bEnabled)
        {
            // Starts as a success and fails only for text other than the two keywords; on failure,
            // bEnabled keeps the caller's value.
            bool bSuccess = true;

            string strTmp = configFile.ReadINI("Configuration", paramName);

            if (strTmp.CompareTo("enable") == 0)
            {
                bEnabled = true;
            }
            else if (strTmp.CompareTo("disable") == 0)
            {
                bEnabled = false;
            }
            else
            {
                bSuccess = false;
            }



            return bSuccess;
        }
        //--------------------------------------------------------------------
        private void showSuccessForm(string msg)
        {
            // Non-modal popup, so the calling code continues while it is open; it is used for
            // warnings as well as confirmations.
            configSuccessForm  forma = new configSuccessForm();
            
            forma.setMsg(msg);

            // Вычисление координат для центрирования формы по центру родительской формы
            Int32 y;
            Int32 x;

            // Centre of this form on screen: (Top*2 + Height)/2 equals Top + Height/2 with integer
            // division, so Top 100 and Height 865 give 532. setCoords then shifts the popup by
            // half its own size.
            y = (this.Top*2 + this.Height)/2; 
            x = (this.Left*2 + this.Width)/2;

            forma.setCoords(y, x);
            

            forma.Show();
        }
        //--------------------------------------------------------------------
        private void showSuccessDialog(string msg)
        {
            configSuccessForm forma = new configSuccessForm();

            forma.setMsg(msg);

            // Вычисление координат для центрирования формы по центру родительской формы
            Int32 y;
            Int32 x;

            y = (this.Top * 2 + this.Height) / 2;
            x = (this.Left * 2 + this.Width) / 2;

            forma.setCoords(y, x);


            // ShowDialog blocks until the popup closes, unlike showSuccessForm.
            forma.ShowDialog();
        }
        //--------------------------------------------------------------------
        public bool syncAllGnssParametersWithForm()
        {
            // The rate is taken from the combo index again, so gnss matches the screen whatever
            // path last set it.
            gnss.updateMeasRate(this.measRateComboBox.SelectedIndex);
            
            bool bSuccess;

            // Text fields are checked in a fixed order, the dividers and then the GGA count. The
            // first invalid one stops the rest with no message of its own, since its box was
            // already coloured by its TextChanged handler.
            bSuccess = gnss.updateRmcDivFromStr(textBoxRmcDiv.Text);
            if (bSuccess == true)
            {
                bSuccess = gnss.updateGgaDivFromStr(textBoxGgaDiv.Text);
            }
            if (bSuccess == true)
            {
                bSuccess = gnss.updateGllDivFromStr(textBoxGllDiv.Text);
            }
            if (bSuccess == true)
            {
                bSuccess = gnss.updateVtgDivFromStr(textBoxVtgDiv.Text);
            }
            if (bSuccess == true)
            {
                bSuccess = gnss.updateGsaDivFromStr(textBoxGsaDiv.Text);
            }
            if (bSuccess == true)
            {
                bSuccess = gnss.updateZdaDivFromStr(textBoxZdaDiv.Text);
            }
            if (bSuccess == true)
            {
                bSuccess = gnss.updateGsvDivFromStr(textBoxGsvDiv.Text);
            }
            if (bSuccess == true)
            {
                 // The count text stays '0' while the override box is unchecked, so an unchecked
                 // box syncs as no fixed count.
                 bSuccess = gnss.updateGgaNumSvFromStr(textBoxGgaNumSv.Text);
            }
            if (bSuccess == true)
            {
                // Combo box values come from fixed item lists, so a rejection here is reported as
                // an internal error, both in the log and in a popup.
                bSuccess = gnss.checkAndUpdateRs232BaudrateFromString(rs232BaudrateCombobox.Text);
                if (bSuccess == false)
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                    logRichTextBox.AppendText("\n\n\nВНУТРЕННЯЯ ОШИБКА! НЕДОПУСТИМАЯ СКОРОСТЬ ОБМЕНА ПО RS-232!\n\n\n");
                    logRichTextBox.ScrollToCaret();

                    this.showSuccessForm("ВНУТРЕННЯЯ ОШИБКА!\nНЕДОПУСТИМАЯ СКОРОСТЬ ОБМЕНА ПО RS-232!");
                }
            }
            if (bSuccess == true)
            {
                bSuccess = gnss.isRs485BaudrateCorrect(rs485BaudrateComboBox.Text);
                if (bSuccess == true)
                {
                    gnss.updateRs485Baudrate(UInt32.Parse(rs485BaudrateComboBox.Text));
                }
                else
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                    logRichTextBox.AppendText("\n\n\nВНУТРЕННЯЯ ОШИБКА! НЕДОПУСТИМАЯ СКОРОСТЬ ОБМЕНА ПО RS-485!\n\n\n");
                    logRichTextBox.ScrollToCaret();

                    this.showSuccessForm("ВНУТРЕННЯЯ ОШИБКА!\nНЕДОПУСТИМАЯ СКОРОСТЬ ОБМЕНА ПО RS-485!");
                }
            }
            if (bSuccess == true)
            {
                bSuccess = gnss.updateRs232ParityFromString(rs232ParityCombobox.Text);
                if (bSuccess == false)
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                    logRichTextBox.AppendText("\n\n\nВНУТРЕННЯЯ ОШИБКА! НЕДОПУСТИМОЕ ЗНАЧЕНИЕ ЧЁТНОСТИ RS-232!\n\n\n");
                    logRichTextBox.ScrollToCaret();

                    this.showSuccessForm("ВНУТРЕННЯЯ ОШИБКА!\nНЕДОПУСТИМОЕ ЗНАЧЕНИЕ ЧЁТНОСТИ RS-232!");
                }
            }
            if (bSuccess == true)
            {
                bSuccess = gnss.updateRs232StopBitsFromString(rs232StopBitsCombobox.Text);
                if (bSuccess == false)
                {
                    logRichTextBox.SelectionColor = System.Drawing.Color.Red;
                    logRichTextBox.AppendText("\n\n\nВНУТРЕННЯЯ ОШИБКА! НЕДОПУСТИМОЕ ЗНАЧЕНИЕ КОЛ-ВА СТОП-БИТОВ RS-232!\n\n\n");
                    logRichTextBox.ScrollToCaret();

                    this.showSuccessForm("ВНУТРЕННЯЯ ОШИБКА!\nНЕДОПУСТИМОЕ ЗНАЧЕНИЕ КОЛ-ВА СТОП-БИТОВ RS-232!");
                }
            }
            if (bSuccess == true)
            {
                // Checkbox states cannot be invalid, so they are copied without checks, together
                // with the two mode flags.
                gnss.updateGpsUsage(checkBoxGps.Checked);
                gnss.updateQzssUsage(checkBoxQzss.Checked);
                gnss.updateGlonassUsage(checkBoxGlonass.Checked);
                gnss.updateBeidouUsage(checkBoxBeidou.Checked);
                gnss.updateGalileoUsage(checkBoxGalileo.Checked);
                gnss.updateSbasUsage(checkBoxSbas.Checked);

                gnss.updateNoSettings(checkBoxNoSettings.Checked);

                gnss.updateHighPrec(checkBox_highPrecision.Checked);
            }

            return bSuccess;
        }
        //--------------------------------------------------------------------

        private bool checkMsgCollectionValidity(out UInt32 allowedNum, out bool bGsaNote, out bool bMsgNote)
        {
            // Ограничение на количество включенных посылок
            allowedNum = 4;

            // Примечание, связанное с выбором посылки GSA
            bGsaNote = false;

            // Примечание, связанное с общим количеством посылок
            bMsgNote = false;

            // Returns true after assigning all three outputs; callers read the outputs only when
            // it returns false.
            return true;
        }

        //--------------------------------------------------------------------

        private void showConfigInvalid(UInt32 allowedNum, bool bGsaNote, bool bMsgNote)
        {

            // bMsgNote selects the message-count text, with the noun in its singular form for a
            // limit of 1 and plural otherwise. bGsaNote adds the GSA condition, or is shown alone
            // when there is no count note; with neither flag set, nothing is shown.
            if(bMsgNote == true)
            {
                if (bGsaNote == true)
                {
                    if (allowedNum == 1)
                    {  
                        this.showSuccessForm(String.Format("При заданных скорости обмена по RS-232 и частоте выдачи возможен выбор не более {0} посылки.\nВыбор GSA возможен только при скорости обмена по RS-232 в 115200 бод и частоте выдачи в 1 Гц.", allowedNum));
                    }
                    else
                    {
                        this.showSuccessForm(String.Format("При заданных скорости обмена по RS-232 и частоте выдачи возможен выбор не более {0} посылок.\nВыбор GSA возможен только при скорости обмена по RS-232 в 115200 бод и частоте выдачи в 1 Гц.", allowedNum)); 
                    }
                }
                else
                {
                    if (allowedNum == 1)
                    {

                        this.showSuccessForm(String.Format("При заданных скорости обмена по RS-232 и частоте выдачи возможен выбор не более {0} посылки.", allowedNum));
                    }
                    else
                    {
                        this.showSuccessForm(String.Format("При заданных скорости обмена по RS-232 и частоте выдачи возможен выбор не более {0} посылок.", allowedNum));
                    }
                }
            }
            else
            {
                
                if (bGsaNote == true)
                {
                    this.showSuccessForm("Выбор GSA возможен только при скорости обмена по RS-232 в 115200 бод и частоте выдачи в 1 Гц.");
                }

            }
            
        }
        //--------------------------------------------------------------------
        private bool isRs232LineSettingsValid()
        {   
            bool bValid = true;
            // Only 38400 baud restricts stop bits, failing on 0.5 or 1.5: 38400 with '1.5' is
            // rejected, while 115200 with '1.5' passes. It reads the values from gnss, so it must
            // run after syncAllGnssParametersWithForm.
            if (gnss.getRs232Baudrate() == 38400)
            {
                if ((gnss.getRs232StopBits() == StopBits.STOP_0_5) || (gnss.getRs232StopBits() == StopBits.STOP_1_5))
                {
                    bValid = false;
                }
            }
            
            return bValid;
        }
    }
}

namespace gnssReceiverConfig
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.measRateComboBox = new System.Windows.Forms.ComboBox();
            this.messagesRateGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.messagesTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelNmeaFreqDiv = new System.Windows.Forms.Label();
            this.labelNmeaFreq = new System.Windows.Forms.Label();
            this.labelRmc = new System.Windows.Forms.Label();
            this.labelGga = new System.Windows.Forms.Label();
            this.labelGsa = new System.Windows.Forms.Label();
            this.textBoxGsaFreq = new System.Windows.Forms.TextBox();
            this.textBoxGsaDiv = new System.Windows.Forms.TextBox();
            this.labelGll = new System.Windows.Forms.Label();
            this.labelVtg = new System.Windows.Forms.Label();
            this.labelGsv = new System.Windows.Forms.Label();
            this.textBoxRmcDiv = new System.Windows.Forms.TextBox();
            this.textBoxGgaDiv = new System.Windows.Forms.TextBox();
            this.textBoxGllDiv = new System.Windows.Forms.TextBox();
            this.textBoxVtgDiv = new System.Windows.Forms.TextBox();
            this.textBoxGsvDiv = new System.Windows.Forms.TextBox();
            this.textBoxRmcFreq = new System.Windows.Forms.TextBox();
            this.textBoxGgaFreq = new System.Windows.Forms.TextBox();
            this.textBoxGllFreq = new System.Windows.Forms.TextBox();
            this.textBoxVtgFreq = new System.Windows.Forms.TextBox();
            this.textBoxGsvFreq = new System.Windows.Forms.TextBox();
            this.labelMsgType = new System.Windows.Forms.Label();
            this.labelZda = new System.Windows.Forms.Label();
            this.textBoxZdaDiv = new System.Windows.Forms.TextBox();
            this.textBoxZdaFreq = new System.Windows.Forms.TextBox();
            this.tlpGnss = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxGps = new System.Windows.Forms.CheckBox();
            this.checkBoxQzss = new System.Windows.Forms.CheckBox();
            this.checkBoxGlonass = new System.Windows.Forms.CheckBox();
            this.checkBoxBeidou = new System.Windows.Forms.CheckBox();
            this.checkBoxGalileo = new System.Windows.Forms.CheckBox();
            this.checkBoxSbas = new System.Windows.Forms.CheckBox();
            this.messagesGroupBoxLabel = new System.Windows.Forms.Label();
            this.rs232GroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rs232StopBitsGroupbox = new System.Windows.Forms.GroupBox();
            this.rs232StopBitsCombobox = new System.Windows.Forms.ComboBox();
            this.rs232BaudrateGroupbox = new System.Windows.Forms.GroupBox();
            this.rs232BaudrateCombobox = new System.Windows.Forms.ComboBox();
            this.rs232ParityGroupbox = new System.Windows.Forms.GroupBox();
            this.rs232ParityCombobox = new System.Windows.Forms.ComboBox();
            this.autoGetConfCheckBox = new System.Windows.Forms.CheckBox();
            this.versionTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.serialNumTextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sendConfigButton = new System.Windows.Forms.Button();
            this.readConfigButton = new System.Windows.Forms.Button();
            this.loadConfigButton = new System.Windows.Forms.Button();
            this.receiverLinkTestButton = new System.Windows.Forms.Button();
            this.rs485GroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.rs485BaudrateGroupbox = new System.Windows.Forms.GroupBox();
            this.rs485BaudrateComboBox = new System.Windows.Forms.ComboBox();
            this.rs485ParityGroupbox = new System.Windows.Forms.GroupBox();
            this.rs485ParityCombobox = new System.Windows.Forms.ComboBox();
            this.rs485StopBitsGroupbox = new System.Windows.Forms.GroupBox();
            this.rs485StopCombobox = new System.Windows.Forms.ComboBox();
            this.confSettingsGroupbox = new System.Windows.Forms.GroupBox();
            this.groupBoxAddSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxReplaceGgaNumSv = new System.Windows.Forms.CheckBox();
            this.textBoxGgaNumSv = new System.Windows.Forms.TextBox();
            this.checkBoxNoSettings = new System.Windows.Forms.CheckBox();
            this.checkBox_highPrecision = new System.Windows.Forms.CheckBox();
            this.groupBoxGnss = new System.Windows.Forms.GroupBox();
            this.logRichTextBox = new System.Windows.Forms.RichTextBox();
            this.openFileToLoadDialog = new System.Windows.Forms.OpenFileDialog();
            this.receiverLinkTestTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.messagesRateGroupBox.SuspendLayout();
            this.messagesTypeGroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tlpGnss.SuspendLayout();
            this.rs232GroupBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.rs232StopBitsGroupbox.SuspendLayout();
            this.rs232BaudrateGroupbox.SuspendLayout();
            this.rs232ParityGroupbox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.rs485GroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.rs485BaudrateGroupbox.SuspendLayout();
            this.rs485ParityGroupbox.SuspendLayout();
            this.rs485StopBitsGroupbox.SuspendLayout();
            this.confSettingsGroupbox.SuspendLayout();
            this.groupBoxAddSettings.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBoxGnss.SuspendLayout();
            this.SuspendLayout();
            // 
            // measRateComboBox
            // 
            this.measRateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.measRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.measRateComboBox.FormattingEnabled = true;
            this.measRateComboBox.Items.AddRange(new object[] {
            "1 Гц",
            "2 Гц",
            "3 Гц",
            "4 Гц",
            "5 Гц",
            "6 Гц",
            "7 Гц",
            "8 Гц",
            "9 Гц",
            "10 Гц",
            "11 Гц",
            "12 Гц",
            "13 Гц",
            "14 Гц",
            "15 Гц",
            "16 Гц",
            "17 Гц",
            "18 Гц",
            "19 Гц",
            "20 Гц"});
            this.measRateComboBox.Location = new System.Drawing.Point(6, 44);
            this.measRateComboBox.Name = "measRateComboBox";
            this.measRateComboBox.Size = new System.Drawing.Size(264, 21);
            this.measRateComboBox.TabIndex = 0;
            this.measRateComboBox.SelectedIndexChanged += new System.EventHandler(this.MeasRateComboBox_SelectedIndexChanged);
            // 
            // messagesRateGroupBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.messagesRateGroupBox, 4);
            this.messagesRateGroupBox.Controls.Add(this.label1);
            this.messagesRateGroupBox.Controls.Add(this.measRateComboBox);
            this.messagesRateGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messagesRateGroupBox.Location = new System.Drawing.Point(5, 53);
            this.messagesRateGroupBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.messagesRateGroupBox.Name = "messagesRateGroupBox";
            this.messagesRateGroupBox.Size = new System.Drawing.Size(539, 74);
            this.messagesRateGroupBox.TabIndex = 2;
            this.messagesRateGroupBox.TabStop = false;
            this.messagesRateGroupBox.Text = "Частота получения навигационного решения";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Параметр определяет максимальную частоту выдачи навигационных сообщений.";
            // 
            // messagesTypeGroupBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.messagesTypeGroupBox, 3);
            this.messagesTypeGroupBox.Controls.Add(this.tableLayoutPanel4);
            this.messagesTypeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messagesTypeGroupBox.Location = new System.Drawing.Point(5, 133);
            this.messagesTypeGroupBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.messagesTypeGroupBox.Name = "messagesTypeGroupBox";
            this.tableLayoutPanel1.SetRowSpan(this.messagesTypeGroupBox, 3);
            this.messagesTypeGroupBox.Size = new System.Drawing.Size(400, 233);
            this.messagesTypeGroupBox.TabIndex = 3;
            this.messagesTypeGroupBox.TabStop = false;
            this.messagesTypeGroupBox.Text = "Отправляемые приёмником посылки";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel4.Controls.Add(this.labelNmeaFreqDiv, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelNmeaFreq, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelRmc, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelGga, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.labelGsa, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.textBoxGsaFreq, 2, 5);
            this.tableLayoutPanel4.Controls.Add(this.textBoxGsaDiv, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.labelGll, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.labelVtg, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.labelGsv, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.textBoxRmcDiv, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.textBoxGgaDiv, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.textBoxGllDiv, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.textBoxVtgDiv, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.textBoxGsvDiv, 1, 7);
            this.tableLayoutPanel4.Controls.Add(this.textBoxRmcFreq, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.textBoxGgaFreq, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.textBoxGllFreq, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.textBoxVtgFreq, 2, 4);
            this.tableLayoutPanel4.Controls.Add(this.textBoxGsvFreq, 2, 7);
            this.tableLayoutPanel4.Controls.Add(this.labelMsgType, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelZda, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.textBoxZdaDiv, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.textBoxZdaFreq, 2, 6);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 8;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(394, 214);
            this.tableLayoutPanel4.TabIndex = 9;
            // 
            // labelNmeaFreqDiv
            // 
            this.labelNmeaFreqDiv.AutoSize = true;
            this.labelNmeaFreqDiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNmeaFreqDiv.Image = global::gnssReceiverConfig.Properties.Resources.about_12;
            this.labelNmeaFreqDiv.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelNmeaFreqDiv.Location = new System.Drawing.Point(134, 0);
            this.labelNmeaFreqDiv.Name = "labelNmeaFreqDiv";
            this.labelNmeaFreqDiv.Size = new System.Drawing.Size(125, 26);
            this.labelNmeaFreqDiv.TabIndex = 0;
            this.labelNmeaFreqDiv.Text = "Делитель\r\n(0...250, 0 - откл.)";
            this.labelNmeaFreqDiv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelNmeaFreqDiv, "Задаёт коэффициент между частотой получения навигационного решения и частотой выд" +
        "ачи сообщений данного типа.\r\nУстановка делителя в 0 отключает выдачу сообщений д" +
        "анного типа.\r\n");
            // 
            // labelNmeaFreq
            // 
            this.labelNmeaFreq.AutoSize = true;
            this.labelNmeaFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNmeaFreq.Location = new System.Drawing.Point(265, 0);
            this.labelNmeaFreq.Name = "labelNmeaFreq";
            this.labelNmeaFreq.Size = new System.Drawing.Size(126, 26);
            this.labelNmeaFreq.TabIndex = 1;
            this.labelNmeaFreq.Text = "Частота, Гц";
            this.labelNmeaFreq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRmc
            // 
            this.labelRmc.AutoSize = true;
            this.labelRmc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRmc.Location = new System.Drawing.Point(3, 26);
            this.labelRmc.Name = "labelRmc";
            this.labelRmc.Size = new System.Drawing.Size(125, 26);
            this.labelRmc.TabIndex = 2;
            this.labelRmc.Text = "RMC";
            this.labelRmc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGga
            // 
            this.labelGga.AutoSize = true;
            this.labelGga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGga.Location = new System.Drawing.Point(3, 52);
            this.labelGga.Name = "labelGga";
            this.labelGga.Size = new System.Drawing.Size(125, 26);
            this.labelGga.TabIndex = 3;
            this.labelGga.Text = "GGA";
            this.labelGga.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGsa
            // 
            this.labelGsa.AutoSize = true;
            this.labelGsa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGsa.Location = new System.Drawing.Point(3, 130);
            this.labelGsa.Name = "labelGsa";
            this.labelGsa.Size = new System.Drawing.Size(125, 26);
            this.labelGsa.TabIndex = 7;
            this.labelGsa.Text = "GSA";
            this.labelGsa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxGsaFreq
            // 
            this.textBoxGsaFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGsaFreq.Location = new System.Drawing.Point(265, 133);
            this.textBoxGsaFreq.Name = "textBoxGsaFreq";
            this.textBoxGsaFreq.ReadOnly = true;
            this.textBoxGsaFreq.Size = new System.Drawing.Size(126, 20);
            this.textBoxGsaFreq.TabIndex = 21;
            // 
            // textBoxGsaDiv
            // 
            this.textBoxGsaDiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGsaDiv.Location = new System.Drawing.Point(134, 133);
            this.textBoxGsaDiv.Name = "textBoxGsaDiv";
            this.textBoxGsaDiv.Size = new System.Drawing.Size(125, 20);
            this.textBoxGsaDiv.TabIndex = 14;
            this.textBoxGsaDiv.TextChanged += new System.EventHandler(this.textBoxGsaDiv_TextChanged);
            // 
            // labelGll
            // 
            this.labelGll.AutoSize = true;
            this.labelGll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGll.Location = new System.Drawing.Point(3, 78);
            this.labelGll.Name = "labelGll";
            this.labelGll.Size = new System.Drawing.Size(125, 26);
            this.labelGll.TabIndex = 4;
            this.labelGll.Text = "GLL";
            this.labelGll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVtg
            // 
            this.labelVtg.AutoSize = true;
            this.labelVtg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVtg.Location = new System.Drawing.Point(3, 104);
            this.labelVtg.Name = "labelVtg";
            this.labelVtg.Size = new System.Drawing.Size(125, 26);
            this.labelVtg.TabIndex = 5;
            this.labelVtg.Text = "VTG";
            this.labelVtg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGsv
            // 
            this.labelGsv.AutoSize = true;
            this.labelGsv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGsv.Location = new System.Drawing.Point(3, 182);
            this.labelGsv.Name = "labelGsv";
            this.labelGsv.Size = new System.Drawing.Size(125, 32);
            this.labelGsv.TabIndex = 8;
            this.labelGsv.Text = "GSV";
            this.labelGsv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelGsv.Visible = false;
            // 
            // textBoxRmcDiv
            // 
            this.textBoxRmcDiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRmcDiv.Location = new System.Drawing.Point(134, 29);
            this.textBoxRmcDiv.Name = "textBoxRmcDiv";
            this.textBoxRmcDiv.Size = new System.Drawing.Size(125, 20);
            this.textBoxRmcDiv.TabIndex = 9;
            this.textBoxRmcDiv.TextChanged += new System.EventHandler(this.textBoxRmcDiv_TextChanged);
            // 
            // textBoxGgaDiv
            // 
            this.textBoxGgaDiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGgaDiv.Location = new System.Drawing.Point(134, 55);
            this.textBoxGgaDiv.Name = "textBoxGgaDiv";
            this.textBoxGgaDiv.Size = new System.Drawing.Size(125, 20);
            this.textBoxGgaDiv.TabIndex = 10;
            this.textBoxGgaDiv.TextChanged += new System.EventHandler(this.textBoxGgaDiv_TextChanged);
            // 
            // textBoxGllDiv
            // 
            this.textBoxGllDiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGllDiv.Location = new System.Drawing.Point(134, 81);
            this.textBoxGllDiv.Name = "textBoxGllDiv";
            this.textBoxGllDiv.Size = new System.Drawing.Size(125, 20);
            this.textBoxGllDiv.TabIndex = 11;
            this.textBoxGllDiv.TextChanged += new System.EventHandler(this.textBoxGllDiv_TextChanged);
            // 
            // textBoxVtgDiv
            // 
            this.textBoxVtgDiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxVtgDiv.Location = new System.Drawing.Point(134, 107);
            this.textBoxVtgDiv.Name = "textBoxVtgDiv";
            this.textBoxVtgDiv.Size = new System.Drawing.Size(125, 20);
            this.textBoxVtgDiv.TabIndex = 12;
            this.textBoxVtgDiv.TextChanged += new System.EventHandler(this.textBoxVtgDiv_TextChanged);
            // 
            // textBoxGsvDiv
            // 
            this.textBoxGsvDiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGsvDiv.Location = new System.Drawing.Point(134, 185);
            this.textBoxGsvDiv.Name = "textBoxGsvDiv";
            this.textBoxGsvDiv.Size = new System.Drawing.Size(125, 20);
            this.textBoxGsvDiv.TabIndex = 15;
            this.textBoxGsvDiv.Visible = false;
            this.textBoxGsvDiv.TextChanged += new System.EventHandler(this.textBoxGsvDiv_TextChanged);
            // 
            // textBoxRmcFreq
            // 
            this.textBoxRmcFreq.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxRmcFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRmcFreq.Location = new System.Drawing.Point(265, 29);
            this.textBoxRmcFreq.Name = "textBoxRmcFreq";
            this.textBoxRmcFreq.ReadOnly = true;
            this.textBoxRmcFreq.Size = new System.Drawing.Size(126, 20);
            this.textBoxRmcFreq.TabIndex = 16;
            // 
            // textBoxGgaFreq
            // 
            this.textBoxGgaFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGgaFreq.Location = new System.Drawing.Point(265, 55);
            this.textBoxGgaFreq.Name = "textBoxGgaFreq";
            this.textBoxGgaFreq.ReadOnly = true;
            this.textBoxGgaFreq.Size = new System.Drawing.Size(126, 20);
            this.textBoxGgaFreq.TabIndex = 17;
            // 
            // textBoxGllFreq
            // 
            this.textBoxGllFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGllFreq.Location = new System.Drawing.Point(265, 81);
            this.textBoxGllFreq.Name = "textBoxGllFreq";
            this.textBoxGllFreq.ReadOnly = true;
            this.textBoxGllFreq.Size = new System.Drawing.Size(126, 20);
            this.textBoxGllFreq.TabIndex = 18;
            // 
            // textBoxVtgFreq
            // 
            this.textBoxVtgFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxVtgFreq.Location = new System.Drawing.Point(265, 107);
            this.textBoxVtgFreq.Name = "textBoxVtgFreq";
            this.textBoxVtgFreq.ReadOnly = true;
            this.textBoxVtgFreq.Size = new System.Drawing.Size(126, 20);
            this.textBoxVtgFreq.TabIndex = 19;
            // 
            // textBoxGsvFreq
            // 
            this.textBoxGsvFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGsvFreq.Location = new System.Drawing.Point(265, 185);
            this.textBoxGsvFreq.Name = "textBoxGsvFreq";
            this.textBoxGsvFreq.ReadOnly = true;
            this.textBoxGsvFreq.Size = new System.Drawing.Size(126, 20);
            this.textBoxGsvFreq.TabIndex = 22;
            this.textBoxGsvFreq.Visible = false;
            // 
            // labelMsgType
            // 
            this.labelMsgType.AutoSize = true;
            this.labelMsgType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMsgType.Location = new System.Drawing.Point(3, 0);
            this.labelMsgType.Name = "labelMsgType";
            this.labelMsgType.Size = new System.Drawing.Size(125, 26);
            this.labelMsgType.TabIndex = 23;
            this.labelMsgType.Text = "Тип сообщения";
            this.labelMsgType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelZda
            // 
            this.labelZda.AutoSize = true;
            this.labelZda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelZda.Location = new System.Drawing.Point(3, 156);
            this.labelZda.Name = "labelZda";
            this.labelZda.Size = new System.Drawing.Size(125, 26);
            this.labelZda.TabIndex = 6;
            this.labelZda.Text = "ZDA";
            this.labelZda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxZdaDiv
            // 
            this.textBoxZdaDiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxZdaDiv.Location = new System.Drawing.Point(134, 159);
            this.textBoxZdaDiv.Name = "textBoxZdaDiv";
            this.textBoxZdaDiv.Size = new System.Drawing.Size(125, 20);
            this.textBoxZdaDiv.TabIndex = 13;
            this.textBoxZdaDiv.TextChanged += new System.EventHandler(this.textBoxZdaDiv_TextChanged);
            // 
            // textBoxZdaFreq
            // 
            this.textBoxZdaFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxZdaFreq.Location = new System.Drawing.Point(265, 159);
            this.textBoxZdaFreq.Name = "textBoxZdaFreq";
            this.textBoxZdaFreq.ReadOnly = true;
            this.textBoxZdaFreq.Size = new System.Drawing.Size(126, 20);
            this.textBoxZdaFreq.TabIndex = 20;
            // 
            // tlpGnss
            // 
            this.tlpGnss.ColumnCount = 1;
            this.tlpGnss.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGnss.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGnss.Controls.Add(this.checkBoxGps, 0, 0);
            this.tlpGnss.Controls.Add(this.checkBoxQzss, 0, 1);
            this.tlpGnss.Controls.Add(this.checkBoxGlonass, 0, 2);
            this.tlpGnss.Controls.Add(this.checkBoxBeidou, 0, 3);
            this.tlpGnss.Controls.Add(this.checkBoxGalileo, 0, 4);
            this.tlpGnss.Controls.Add(this.checkBoxSbas, 0, 5);
            this.tlpGnss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGnss.Location = new System.Drawing.Point(3, 16);
            this.tlpGnss.Name = "tlpGnss";
            this.tlpGnss.RowCount = 8;
            this.tlpGnss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpGnss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpGnss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpGnss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpGnss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpGnss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpGnss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpGnss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpGnss.Size = new System.Drawing.Size(127, 214);
            this.tlpGnss.TabIndex = 10;
            // 
            // checkBoxGps
            // 
            this.checkBoxGps.AutoSize = true;
            this.checkBoxGps.Checked = true;
            this.checkBoxGps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxGps.Location = new System.Drawing.Point(3, 3);
            this.checkBoxGps.Name = "checkBoxGps";
            this.checkBoxGps.Size = new System.Drawing.Size(121, 20);
            this.checkBoxGps.TabIndex = 0;
            this.checkBoxGps.Text = "GPS";
            this.checkBoxGps.UseVisualStyleBackColor = true;
            this.checkBoxGps.CheckedChanged += new System.EventHandler(this.checkBoxGps_CheckedChanged);
            // 
            // checkBoxQzss
            // 
            this.checkBoxQzss.AutoSize = true;
            this.checkBoxQzss.Checked = true;
            this.checkBoxQzss.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxQzss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxQzss.Location = new System.Drawing.Point(3, 29);
            this.checkBoxQzss.Name = "checkBoxQzss";
            this.checkBoxQzss.Size = new System.Drawing.Size(121, 20);
            this.checkBoxQzss.TabIndex = 1;
            this.checkBoxQzss.Text = "QZSS";
            this.checkBoxQzss.UseVisualStyleBackColor = true;
            this.checkBoxQzss.CheckedChanged += new System.EventHandler(this.checkBoxQzss_CheckedChanged);
            // 
            // checkBoxGlonass
            // 
            this.checkBoxGlonass.AutoSize = true;
            this.checkBoxGlonass.Checked = true;
            this.checkBoxGlonass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGlonass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxGlonass.Location = new System.Drawing.Point(3, 55);
            this.checkBoxGlonass.Name = "checkBoxGlonass";
            this.checkBoxGlonass.Size = new System.Drawing.Size(121, 20);
            this.checkBoxGlonass.TabIndex = 2;
            this.checkBoxGlonass.Text = "ГЛОНАСС";
            this.checkBoxGlonass.UseVisualStyleBackColor = true;
            this.checkBoxGlonass.CheckedChanged += new System.EventHandler(this.checkBoxGlonass_CheckedChanged);
            // 
            // checkBoxBeidou
            // 
            this.checkBoxBeidou.AutoSize = true;
            this.checkBoxBeidou.Checked = true;
            this.checkBoxBeidou.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBeidou.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBeidou.Location = new System.Drawing.Point(3, 81);
            this.checkBoxBeidou.Name = "checkBoxBeidou";
            this.checkBoxBeidou.Size = new System.Drawing.Size(121, 20);
            this.checkBoxBeidou.TabIndex = 3;
            this.checkBoxBeidou.Text = "Beidou";
            this.checkBoxBeidou.UseVisualStyleBackColor = true;
            this.checkBoxBeidou.CheckedChanged += new System.EventHandler(this.checkBoxBeidou_CheckedChanged);
            // 
            // checkBoxGalileo
            // 
            this.checkBoxGalileo.AutoSize = true;
            this.checkBoxGalileo.Checked = true;
            this.checkBoxGalileo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGalileo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxGalileo.Location = new System.Drawing.Point(3, 107);
            this.checkBoxGalileo.Name = "checkBoxGalileo";
            this.checkBoxGalileo.Size = new System.Drawing.Size(121, 20);
            this.checkBoxGalileo.TabIndex = 4;
            this.checkBoxGalileo.Text = "Galileo";
            this.checkBoxGalileo.UseVisualStyleBackColor = true;
            this.checkBoxGalileo.CheckedChanged += new System.EventHandler(this.checkBoxGalileo_CheckedChanged);
            // 
            // checkBoxSbas
            // 
            this.checkBoxSbas.AutoSize = true;
            this.checkBoxSbas.Checked = true;
            this.checkBoxSbas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSbas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxSbas.Location = new System.Drawing.Point(3, 133);
            this.checkBoxSbas.Name = "checkBoxSbas";
            this.checkBoxSbas.Size = new System.Drawing.Size(121, 20);
            this.checkBoxSbas.TabIndex = 5;
            this.checkBoxSbas.Text = "SBAS";
            this.checkBoxSbas.UseVisualStyleBackColor = true;
            this.checkBoxSbas.CheckedChanged += new System.EventHandler(this.checkBoxSbas_CheckedChanged);
            // 
            // messagesGroupBoxLabel
            // 
            this.messagesGroupBoxLabel.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.messagesGroupBoxLabel, 6);
            this.messagesGroupBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messagesGroupBoxLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.messagesGroupBoxLabel.Location = new System.Drawing.Point(3, 404);
            this.messagesGroupBoxLabel.Name = "messagesGroupBoxLabel";
            this.messagesGroupBoxLabel.Size = new System.Drawing.Size(1378, 81);
            this.messagesGroupBoxLabel.TabIndex = 2;
            this.messagesGroupBoxLabel.Text = resources.GetString("messagesGroupBoxLabel.Text");
            // 
            // rs232GroupBox
            // 
            this.rs232GroupBox.Controls.Add(this.tableLayoutPanel2);
            this.rs232GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs232GroupBox.Location = new System.Drawing.Point(550, 53);
            this.rs232GroupBox.Name = "rs232GroupBox";
            this.rs232GroupBox.Size = new System.Drawing.Size(831, 74);
            this.rs232GroupBox.TabIndex = 4;
            this.rs232GroupBox.TabStop = false;
            this.rs232GroupBox.Text = "Параметры обмена по RS-232";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.rs232StopBitsGroupbox, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.rs232BaudrateGroupbox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rs232ParityGroupbox, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(825, 55);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // rs232StopBitsGroupbox
            // 
            this.rs232StopBitsGroupbox.Controls.Add(this.rs232StopBitsCombobox);
            this.rs232StopBitsGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs232StopBitsGroupbox.Location = new System.Drawing.Point(553, 3);
            this.rs232StopBitsGroupbox.MinimumSize = new System.Drawing.Size(110, 49);
            this.rs232StopBitsGroupbox.Name = "rs232StopBitsGroupbox";
            this.rs232StopBitsGroupbox.Size = new System.Drawing.Size(269, 49);
            this.rs232StopBitsGroupbox.TabIndex = 10;
            this.rs232StopBitsGroupbox.TabStop = false;
            this.rs232StopBitsGroupbox.Text = "Стоп-биты";
            // 
            // rs232StopBitsCombobox
            // 
            this.rs232StopBitsCombobox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rs232StopBitsCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rs232StopBitsCombobox.FormattingEnabled = true;
            this.rs232StopBitsCombobox.Items.AddRange(new object[] {
            "0.5",
            "1",
            "1.5",
            "2"});
            this.rs232StopBitsCombobox.Location = new System.Drawing.Point(3, 25);
            this.rs232StopBitsCombobox.Name = "rs232StopBitsCombobox";
            this.rs232StopBitsCombobox.Size = new System.Drawing.Size(263, 21);
            this.rs232StopBitsCombobox.TabIndex = 7;
            this.rs232StopBitsCombobox.SelectedIndexChanged += new System.EventHandler(this.rs232StopBitsCombobox_SelectedIndexChanged);
            // 
            // rs232BaudrateGroupbox
            // 
            this.rs232BaudrateGroupbox.Controls.Add(this.rs232BaudrateCombobox);
            this.rs232BaudrateGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs232BaudrateGroupbox.Location = new System.Drawing.Point(3, 3);
            this.rs232BaudrateGroupbox.MinimumSize = new System.Drawing.Size(110, 49);
            this.rs232BaudrateGroupbox.Name = "rs232BaudrateGroupbox";
            this.rs232BaudrateGroupbox.Size = new System.Drawing.Size(269, 49);
            this.rs232BaudrateGroupbox.TabIndex = 8;
            this.rs232BaudrateGroupbox.TabStop = false;
            this.rs232BaudrateGroupbox.Text = "Скорость (бит/с)";
            // 
            // rs232BaudrateCombobox
            // 
            this.rs232BaudrateCombobox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rs232BaudrateCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rs232BaudrateCombobox.FormattingEnabled = true;
            this.rs232BaudrateCombobox.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.rs232BaudrateCombobox.Location = new System.Drawing.Point(3, 25);
            this.rs232BaudrateCombobox.Name = "rs232BaudrateCombobox";
            this.rs232BaudrateCombobox.Size = new System.Drawing.Size(263, 21);
            this.rs232BaudrateCombobox.TabIndex = 5;
            this.rs232BaudrateCombobox.SelectedIndexChanged += new System.EventHandler(this.Rs232BaudrateCombobox_SelectedIndexChanged);
            // 
            // rs232ParityGroupbox
            // 
            this.rs232ParityGroupbox.Controls.Add(this.rs232ParityCombobox);
            this.rs232ParityGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs232ParityGroupbox.Location = new System.Drawing.Point(278, 3);
            this.rs232ParityGroupbox.MinimumSize = new System.Drawing.Size(110, 49);
            this.rs232ParityGroupbox.Name = "rs232ParityGroupbox";
            this.rs232ParityGroupbox.Size = new System.Drawing.Size(269, 49);
            this.rs232ParityGroupbox.TabIndex = 9;
            this.rs232ParityGroupbox.TabStop = false;
            this.rs232ParityGroupbox.Text = "Бит чётности";
            // 
            // rs232ParityCombobox
            // 
            this.rs232ParityCombobox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rs232ParityCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rs232ParityCombobox.FormattingEnabled = true;
            this.rs232ParityCombobox.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.rs232ParityCombobox.Location = new System.Drawing.Point(3, 25);
            this.rs232ParityCombobox.Name = "rs232ParityCombobox";
            this.rs232ParityCombobox.Size = new System.Drawing.Size(263, 21);
            this.rs232ParityCombobox.TabIndex = 6;
            this.rs232ParityCombobox.SelectedIndexChanged += new System.EventHandler(this.rs232ParityCombobox_SelectedIndexChanged);
            // 
            // autoGetConfCheckBox
            // 
            this.autoGetConfCheckBox.AutoSize = true;
            this.autoGetConfCheckBox.Checked = true;
            this.autoGetConfCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoGetConfCheckBox.Location = new System.Drawing.Point(6, 19);
            this.autoGetConfCheckBox.Name = "autoGetConfCheckBox";
            this.autoGetConfCheckBox.Size = new System.Drawing.Size(213, 17);
            this.autoGetConfCheckBox.TabIndex = 9;
            this.autoGetConfCheckBox.Text = "Считать настройки при подключении";
            this.autoGetConfCheckBox.UseVisualStyleBackColor = true;
            this.autoGetConfCheckBox.CheckedChanged += new System.EventHandler(this.AutoGetConfCheckBox_CheckedChanged);
            // 
            // versionTextBox
            // 
            this.versionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.versionTextBox.Location = new System.Drawing.Point(133, 15);
            this.versionTextBox.Name = "versionTextBox";
            this.versionTextBox.ReadOnly = true;
            this.versionTextBox.Size = new System.Drawing.Size(133, 20);
            this.versionTextBox.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Версия прошивки:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(309, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Серийный номер:";
            // 
            // serialNumTextBox
            // 
            this.serialNumTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.serialNumTextBox.Location = new System.Drawing.Point(411, 15);
            this.serialNumTextBox.Name = "serialNumTextBox";
            this.serialNumTextBox.ReadOnly = true;
            this.serialNumTextBox.Size = new System.Drawing.Size(133, 20);
            this.serialNumTextBox.TabIndex = 12;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.72881F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.42373F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.42373F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.42373F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 834F));
            this.tableLayoutPanel1.Controls.Add(this.rs232GroupBox, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.messagesRateGroupBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.serialNumTextBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.versionTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rs485GroupBox, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.messagesTypeGroupBox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.confSettingsGroupbox, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxAddSettings, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxGnss, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.logRichTextBox, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.messagesGroupBoxLabel, 0, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 302F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1384, 826);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 5);
            this.flowLayoutPanel1.Controls.Add(this.sendConfigButton);
            this.flowLayoutPanel1.Controls.Add(this.readConfigButton);
            this.flowLayoutPanel1.Controls.Add(this.loadConfigButton);
            this.flowLayoutPanel1.Controls.Add(this.receiverLinkTestButton);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 372);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1378, 29);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // sendConfigButton
            // 
            this.sendConfigButton.AutoSize = true;
            this.sendConfigButton.Location = new System.Drawing.Point(3, 3);
            this.sendConfigButton.Name = "sendConfigButton";
            this.sendConfigButton.Size = new System.Drawing.Size(148, 23);
            this.sendConfigButton.TabIndex = 5;
            this.sendConfigButton.Text = "Отправить настройки";
            this.sendConfigButton.UseVisualStyleBackColor = true;
            this.sendConfigButton.Click += new System.EventHandler(this.SendConfigButton_Click);
            // 
            // readConfigButton
            // 
            this.readConfigButton.AutoSize = true;
            this.readConfigButton.Location = new System.Drawing.Point(157, 3);
            this.readConfigButton.Name = "readConfigButton";
            this.readConfigButton.Size = new System.Drawing.Size(148, 23);
            this.readConfigButton.TabIndex = 7;
            this.readConfigButton.Text = "Считать настройки";
            this.readConfigButton.UseVisualStyleBackColor = true;
            this.readConfigButton.Click += new System.EventHandler(this.ReadConfigButton_Click);
            // 
            // loadConfigButton
            // 
            this.loadConfigButton.AutoSize = true;
            this.loadConfigButton.Location = new System.Drawing.Point(311, 3);
            this.loadConfigButton.Name = "loadConfigButton";
            this.loadConfigButton.Size = new System.Drawing.Size(175, 23);
            this.loadConfigButton.TabIndex = 11;
            this.loadConfigButton.Text = "Загрузить настройки из файла";
            this.loadConfigButton.UseVisualStyleBackColor = true;
            this.loadConfigButton.Click += new System.EventHandler(this.LoadConfigButton_Click);
            // 
            // receiverLinkTestButton
            // 
            this.receiverLinkTestButton.Location = new System.Drawing.Point(492, 3);
            this.receiverLinkTestButton.Name = "receiverLinkTestButton";
            this.receiverLinkTestButton.Size = new System.Drawing.Size(148, 23);
            this.receiverLinkTestButton.TabIndex = 12;
            this.receiverLinkTestButton.Text = "Тест связи с приёмником";
            this.receiverLinkTestButton.UseVisualStyleBackColor = true;
            this.receiverLinkTestButton.Click += new System.EventHandler(this.receiverLinkTest_Click);
            // 
            // rs485GroupBox
            // 
            this.rs485GroupBox.Controls.Add(this.tableLayoutPanel3);
            this.rs485GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs485GroupBox.Location = new System.Drawing.Point(550, 133);
            this.rs485GroupBox.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.rs485GroupBox.Name = "rs485GroupBox";
            this.rs485GroupBox.Size = new System.Drawing.Size(829, 74);
            this.rs485GroupBox.TabIndex = 15;
            this.rs485GroupBox.TabStop = false;
            this.rs485GroupBox.Text = "Параметры обмена по RS-485";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel3.Controls.Add(this.rs485BaudrateGroupbox, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rs485ParityGroupbox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.rs485StopBitsGroupbox, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(823, 55);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // rs485BaudrateGroupbox
            // 
            this.rs485BaudrateGroupbox.Controls.Add(this.rs485BaudrateComboBox);
            this.rs485BaudrateGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs485BaudrateGroupbox.Location = new System.Drawing.Point(3, 3);
            this.rs485BaudrateGroupbox.Name = "rs485BaudrateGroupbox";
            this.rs485BaudrateGroupbox.Size = new System.Drawing.Size(268, 49);
            this.rs485BaudrateGroupbox.TabIndex = 0;
            this.rs485BaudrateGroupbox.TabStop = false;
            this.rs485BaudrateGroupbox.Text = "Скорость (бит/с)";
            // 
            // rs485BaudrateComboBox
            // 
            this.rs485BaudrateComboBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rs485BaudrateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rs485BaudrateComboBox.FormattingEnabled = true;
            this.rs485BaudrateComboBox.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.rs485BaudrateComboBox.Location = new System.Drawing.Point(3, 25);
            this.rs485BaudrateComboBox.Name = "rs485BaudrateComboBox";
            this.rs485BaudrateComboBox.Size = new System.Drawing.Size(262, 21);
            this.rs485BaudrateComboBox.TabIndex = 0;
            this.rs485BaudrateComboBox.SelectedIndexChanged += new System.EventHandler(this.Rs485BaudrateComboBox_SelectedIndexChanged);
            // 
            // rs485ParityGroupbox
            // 
            this.rs485ParityGroupbox.Controls.Add(this.rs485ParityCombobox);
            this.rs485ParityGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs485ParityGroupbox.Location = new System.Drawing.Point(277, 3);
            this.rs485ParityGroupbox.Name = "rs485ParityGroupbox";
            this.rs485ParityGroupbox.Size = new System.Drawing.Size(268, 49);
            this.rs485ParityGroupbox.TabIndex = 1;
            this.rs485ParityGroupbox.TabStop = false;
            this.rs485ParityGroupbox.Text = "Бит чётности";
            // 
            // rs485ParityCombobox
            // 
            this.rs485ParityCombobox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rs485ParityCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rs485ParityCombobox.Enabled = false;
            this.rs485ParityCombobox.FormattingEnabled = true;
            this.rs485ParityCombobox.Items.AddRange(new object[] {
            "None"});
            this.rs485ParityCombobox.Location = new System.Drawing.Point(3, 25);
            this.rs485ParityCombobox.Name = "rs485ParityCombobox";
            this.rs485ParityCombobox.Size = new System.Drawing.Size(262, 21);
            this.rs485ParityCombobox.TabIndex = 7;
            // 
            // rs485StopBitsGroupbox
            // 
            this.rs485StopBitsGroupbox.Controls.Add(this.rs485StopCombobox);
            this.rs485StopBitsGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs485StopBitsGroupbox.Location = new System.Drawing.Point(551, 3);
            this.rs485StopBitsGroupbox.Name = "rs485StopBitsGroupbox";
            this.rs485StopBitsGroupbox.Size = new System.Drawing.Size(269, 49);
            this.rs485StopBitsGroupbox.TabIndex = 2;
            this.rs485StopBitsGroupbox.TabStop = false;
            this.rs485StopBitsGroupbox.Text = "Стоп-биты";
            // 
            // rs485StopCombobox
            // 
            this.rs485StopCombobox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rs485StopCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rs485StopCombobox.Enabled = false;
            this.rs485StopCombobox.FormattingEnabled = true;
            this.rs485StopCombobox.Items.AddRange(new object[] {
            "1"});
            this.rs485StopCombobox.Location = new System.Drawing.Point(3, 25);
            this.rs485StopCombobox.Name = "rs485StopCombobox";
            this.rs485StopCombobox.Size = new System.Drawing.Size(263, 21);
            this.rs485StopCombobox.TabIndex = 8;
            // 
            // confSettingsGroupbox
            // 
            this.confSettingsGroupbox.Controls.Add(this.autoGetConfCheckBox);
            this.confSettingsGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.confSettingsGroupbox.Location = new System.Drawing.Point(550, 318);
            this.confSettingsGroupbox.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.confSettingsGroupbox.Name = "confSettingsGroupbox";
            this.confSettingsGroupbox.Size = new System.Drawing.Size(829, 48);
            this.confSettingsGroupbox.TabIndex = 17;
            this.confSettingsGroupbox.TabStop = false;
            this.confSettingsGroupbox.Text = "Конфигуратор";
            // 
            // groupBoxAddSettings
            // 
            this.groupBoxAddSettings.Controls.Add(this.tableLayoutPanel5);
            this.groupBoxAddSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAddSettings.Location = new System.Drawing.Point(550, 213);
            this.groupBoxAddSettings.Name = "groupBoxAddSettings";
            this.groupBoxAddSettings.Size = new System.Drawing.Size(831, 99);
            this.groupBoxAddSettings.TabIndex = 18;
            this.groupBoxAddSettings.TabStop = false;
            this.groupBoxAddSettings.Text = "Дополнительно";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.32653F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.67347F));
            this.tableLayoutPanel5.Controls.Add(this.checkBoxReplaceGgaNumSv, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.textBoxGgaNumSv, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.checkBoxNoSettings, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.checkBox_highPrecision, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(825, 80);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // checkBoxReplaceGgaNumSv
            // 
            this.checkBoxReplaceGgaNumSv.AutoSize = true;
            this.checkBoxReplaceGgaNumSv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxReplaceGgaNumSv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxReplaceGgaNumSv.Location = new System.Drawing.Point(3, 3);
            this.checkBoxReplaceGgaNumSv.Name = "checkBoxReplaceGgaNumSv";
            this.checkBoxReplaceGgaNumSv.Size = new System.Drawing.Size(541, 20);
            this.checkBoxReplaceGgaNumSv.TabIndex = 0;
            this.checkBoxReplaceGgaNumSv.Text = "Жёстко установить кол-во спутников в GGA (0...99, 0 - откл.)";
            this.checkBoxReplaceGgaNumSv.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.checkBoxReplaceGgaNumSv.UseVisualStyleBackColor = true;
            this.checkBoxReplaceGgaNumSv.CheckedChanged += new System.EventHandler(this.checkBoxReplaceGgaNumSv_CheckedChanged);
            // 
            // textBoxGgaNumSv
            // 
            this.textBoxGgaNumSv.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxGgaNumSv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGgaNumSv.Location = new System.Drawing.Point(550, 3);
            this.textBoxGgaNumSv.Name = "textBoxGgaNumSv";
            this.textBoxGgaNumSv.Size = new System.Drawing.Size(272, 20);
            this.textBoxGgaNumSv.TabIndex = 1;
            this.textBoxGgaNumSv.Text = "0";
            this.textBoxGgaNumSv.Visible = false;
            this.textBoxGgaNumSv.TextChanged += new System.EventHandler(this.textBoxGgaNumSv_TextChanged);
            // 
            // checkBoxNoSettings
            // 
            this.checkBoxNoSettings.AutoSize = true;
            this.checkBoxNoSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxNoSettings.Image = global::gnssReceiverConfig.Properties.Resources.about_12;
            this.checkBoxNoSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxNoSettings.Location = new System.Drawing.Point(3, 29);
            this.checkBoxNoSettings.Name = "checkBoxNoSettings";
            this.checkBoxNoSettings.Size = new System.Drawing.Size(541, 20);
            this.checkBoxNoSettings.TabIndex = 2;
            this.checkBoxNoSettings.Text = "Настраивать только интерфейсы";
            this.checkBoxNoSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.checkBoxNoSettings, "В данном режиме прошивка не управляет настройками приёмника.\r\nНастраиваются только " +
        "интерфейсы RS-232 и RS-485.\r\nТакже доступен режим жёсткой установки кол-ва спут" +
        "ников в GGA.");
            this.checkBoxNoSettings.UseVisualStyleBackColor = true;
            this.checkBoxNoSettings.CheckedChanged += new System.EventHandler(this.checkBoxNoSettings_CheckedChanged);
            // 
            // checkBox_highPrecision
            // 
            this.checkBox_highPrecision.AutoSize = true;
            this.checkBox_highPrecision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_highPrecision.Image = global::gnssReceiverConfig.Properties.Resources.about_12;
            this.checkBox_highPrecision.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox_highPrecision.Location = new System.Drawing.Point(3, 55);
            this.checkBox_highPrecision.Name = "checkBox_highPrecision";
            this.checkBox_highPrecision.Size = new System.Drawing.Size(541, 22);
            this.checkBox_highPrecision.TabIndex = 3;
            this.checkBox_highPrecision.Text = "Совместимость со сторонними устройствами";
            this.checkBox_highPrecision.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.checkBox_highPrecision, resources.GetString("checkBox_highPrecision.ToolTip"));
            this.checkBox_highPrecision.UseVisualStyleBackColor = true;
            this.checkBox_highPrecision.CheckedChanged += new System.EventHandler(this.checkBox_highPrecision_CheckedChanged);
            // 
            // groupBoxGnss
            // 
            this.groupBoxGnss.Controls.Add(this.tlpGnss);
            this.groupBoxGnss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGnss.Location = new System.Drawing.Point(411, 133);
            this.groupBoxGnss.Name = "groupBoxGnss";
            this.tableLayoutPanel1.SetRowSpan(this.groupBoxGnss, 3);
            this.groupBoxGnss.Size = new System.Drawing.Size(133, 233);
            this.groupBoxGnss.TabIndex = 19;
            this.groupBoxGnss.TabStop = false;
            this.groupBoxGnss.Text = "Системы";
            // 
            // logRichTextBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.logRichTextBox, 5);
            this.logRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logRichTextBox.Location = new System.Drawing.Point(3, 488);
            this.logRichTextBox.Name = "logRichTextBox";
            this.logRichTextBox.ReadOnly = true;
            this.logRichTextBox.Size = new System.Drawing.Size(1378, 335);
            this.logRichTextBox.TabIndex = 16;
            this.logRichTextBox.Text = "";
            // 
            // openFileToLoadDialog
            // 
            this.openFileToLoadDialog.DefaultExt = "atc";
            this.openFileToLoadDialog.FileName = "config";
            this.openFileToLoadDialog.Filter = "Файлы настроек (*.atc)|*.atc|Все файлы настроек (*.atc, *.ini)|*.atc; *.ini";
            // 
            // receiverLinkTestTimer
            // 
            this.receiverLinkTestTimer.Interval = 2000;
            this.receiverLinkTestTimer.Tick += new System.EventHandler(this.receiverLinkTestTimer_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 826);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1400, 865);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Конфигуратор TK-XGeoPoint L2 v1.0.0.29";
            this.messagesRateGroupBox.ResumeLayout(false);
            this.messagesRateGroupBox.PerformLayout();
            this.messagesTypeGroupBox.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tlpGnss.ResumeLayout(false);
            this.tlpGnss.PerformLayout();
            this.rs232GroupBox.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.rs232StopBitsGroupbox.ResumeLayout(false);
            this.rs232BaudrateGroupbox.ResumeLayout(false);
            this.rs232ParityGroupbox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.rs485GroupBox.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.rs485BaudrateGroupbox.ResumeLayout(false);
            this.rs485ParityGroupbox.ResumeLayout(false);
            this.rs485StopBitsGroupbox.ResumeLayout(false);
            this.confSettingsGroupbox.ResumeLayout(false);
            this.confSettingsGroupbox.PerformLayout();
            this.groupBoxAddSettings.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBoxGnss.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox measRateComboBox;
        private System.Windows.Forms.GroupBox messagesRateGroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox messagesTypeGroupBox;
        private System.Windows.Forms.Label messagesGroupBoxLabel;
        private System.Windows.Forms.GroupBox rs232GroupBox;
        private System.Windows.Forms.CheckBox autoGetConfCheckBox;
        private System.Windows.Forms.TextBox versionTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox serialNumTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.OpenFileDialog openFileToLoadDialog;
        private System.Windows.Forms.GroupBox rs485GroupBox;
        private System.Windows.Forms.ComboBox rs485BaudrateComboBox;
        private System.Windows.Forms.ComboBox rs232BaudrateCombobox;
        private System.Windows.Forms.RichTextBox logRichTextBox;
        private System.Windows.Forms.ComboBox rs232StopBitsCombobox;
        private System.Windows.Forms.GroupBox rs232BaudrateGroupbox;
        private System.Windows.Forms.GroupBox rs232ParityGroupbox;
        private System.Windows.Forms.ComboBox rs232ParityCombobox;
        private System.Windows.Forms.GroupBox rs232StopBitsGroupbox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox rs485BaudrateGroupbox;
        private System.Windows.Forms.GroupBox rs485ParityGroupbox;
        private System.Windows.Forms.ComboBox rs485ParityCombobox;
        private System.Windows.Forms.GroupBox rs485StopBitsGroupbox;
        private System.Windows.Forms.ComboBox rs485StopCombobox;
        private System.Windows.Forms.GroupBox confSettingsGroupbox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button sendConfigButton;
        private System.Windows.Forms.Button readConfigButton;
        private System.Windows.Forms.Button loadConfigButton;
        private System.Windows.Forms.Button receiverLinkTestButton;
        private System.Windows.Forms.Timer receiverLinkTestTimer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label labelNmeaFreq;
        private System.Windows.Forms.Label labelRmc;
        private System.Windows.Forms.Label labelGga;
        private System.Windows.Forms.Label labelGll;
        private System.Windows.Forms.Label labelVtg;
        private System.Windows.Forms.Label labelZda;
        private System.Windows.Forms.Label labelGsa;
        private System.Windows.Forms.Label labelGsv;
        private System.Windows.Forms.TextBox textBoxRmcDiv;
        private System.Windows.Forms.TextBox textBoxGgaDiv;
        private System.Windows.Forms.TextBox textBoxGllDiv;
        private System.Windows.Forms.TextBox textBoxVtgDiv;
        private System.Windows.Forms.TextBox textBoxZdaDiv;
        private System.Windows.Forms.TextBox textBoxGsaDiv;
        private System.Windows.Forms.TextBox textBoxGsvDiv;
        private System.Windows.Forms.TextBox textBoxRmcFreq;
        private System.Windows.Forms.TextBox textBoxGgaFreq;
        private System.Windows.Forms.TextBox textBoxGllFreq;
        private System.Windows.Forms.TextBox textBoxVtgFreq;
        private System.Windows.Forms.TextBox textBoxZdaFreq;
        private System.Windows.Forms.TextBox textBoxGsaFreq;
        private System.Windows.Forms.TextBox textBoxGsvFreq;
        private System.Windows.Forms.Label labelMsgType;
        private System.Windows.Forms.GroupBox groupBoxAddSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.CheckBox checkBoxReplaceGgaNumSv;
        private System.Windows.Forms.TextBox textBoxGgaNumSv;
        private System.Windows.Forms.CheckBox checkBoxNoSettings;
        private System.Windows.Forms.TableLayoutPanel tlpGnss;
        private System.Windows.Forms.CheckBox checkBoxGps;
        private System.Windows.Forms.CheckBox checkBoxQzss;
        private System.Windows.Forms.CheckBox checkBoxGlonass;
        private System.Windows.Forms.CheckBox checkBoxBeidou;
        private System.Windows.Forms.CheckBox checkBoxGalileo;
        private System.Windows.Forms.CheckBox checkBoxSbas;
        private System.Windows.Forms.GroupBox groupBoxGnss;
        private System.Windows.Forms.CheckBox checkBox_highPrecision;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelNmeaFreqDiv;
    }
}

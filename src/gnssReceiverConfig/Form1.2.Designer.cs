namespace gnssReceiverConfig
{
    partial class Form1
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.measRateComboBox = new System.Windows.Forms.ComboBox();
            this.messagesRateGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.messagesTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.gsaMessCheckBox = new System.Windows.Forms.CheckBox();
            this.gsvMessCheckBox = new System.Windows.Forms.CheckBox();
            this.vtgMessCheckBox = new System.Windows.Forms.CheckBox();
            this.gllMessCheckBox = new System.Windows.Forms.CheckBox();
            this.ggaMessCheckBox = new System.Windows.Forms.CheckBox();
            this.rmcMessCheckBox = new System.Windows.Forms.CheckBox();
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
            this.logRichTextBox = new System.Windows.Forms.RichTextBox();
            this.rs485GroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.rs485BaudrateGroupbox = new System.Windows.Forms.GroupBox();
            this.rs485BaudrateComboBox = new System.Windows.Forms.ComboBox();
            this.rs485ParityGroupbox = new System.Windows.Forms.GroupBox();
            this.rs485ParityCombobox = new System.Windows.Forms.ComboBox();
            this.rs485StopBitsGroupbox = new System.Windows.Forms.GroupBox();
            this.rs485StopCombobox = new System.Windows.Forms.ComboBox();
            this.addSettingsGroupbox = new System.Windows.Forms.GroupBox();
            this.openFileToLoadDialog = new System.Windows.Forms.OpenFileDialog();
            this.receiverLinkTestTimer = new System.Windows.Forms.Timer(this.components);
            this.messagesRateGroupBox.SuspendLayout();
            this.messagesTypeGroupBox.SuspendLayout();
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
            this.addSettingsGroupbox.SuspendLayout();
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
            "10 Гц"});
            this.measRateComboBox.Location = new System.Drawing.Point(6, 44);
            this.measRateComboBox.Name = "measRateComboBox";
            this.measRateComboBox.Size = new System.Drawing.Size(226, 21);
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
            this.messagesRateGroupBox.Size = new System.Drawing.Size(641, 74);
            this.messagesRateGroupBox.TabIndex = 2;
            this.messagesRateGroupBox.TabStop = false;
            this.messagesRateGroupBox.Text = "Частота выдачи навигационной информации";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(299, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Выберите частототу выдачи навигационной информации.\r\n";
            // 
            // messagesTypeGroupBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.messagesTypeGroupBox, 4);
            this.messagesTypeGroupBox.Controls.Add(this.gsaMessCheckBox);
            this.messagesTypeGroupBox.Controls.Add(this.gsvMessCheckBox);
            this.messagesTypeGroupBox.Controls.Add(this.vtgMessCheckBox);
            this.messagesTypeGroupBox.Controls.Add(this.gllMessCheckBox);
            this.messagesTypeGroupBox.Controls.Add(this.ggaMessCheckBox);
            this.messagesTypeGroupBox.Controls.Add(this.rmcMessCheckBox);
            this.messagesTypeGroupBox.Controls.Add(this.messagesGroupBoxLabel);
            this.messagesTypeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messagesTypeGroupBox.Location = new System.Drawing.Point(5, 133);
            this.messagesTypeGroupBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.messagesTypeGroupBox.Name = "messagesTypeGroupBox";
            this.tableLayoutPanel1.SetRowSpan(this.messagesTypeGroupBox, 2);
            this.messagesTypeGroupBox.Size = new System.Drawing.Size(641, 224);
            this.messagesTypeGroupBox.TabIndex = 3;
            this.messagesTypeGroupBox.TabStop = false;
            this.messagesTypeGroupBox.Text = "Отправляемые приёмником посылки";
            // 
            // gsaMessCheckBox
            // 
            this.gsaMessCheckBox.AutoSize = true;
            this.gsaMessCheckBox.Location = new System.Drawing.Point(6, 163);
            this.gsaMessCheckBox.Name = "gsaMessCheckBox";
            this.gsaMessCheckBox.Size = new System.Drawing.Size(48, 17);
            this.gsaMessCheckBox.TabIndex = 8;
            this.gsaMessCheckBox.Text = "GSA";
            this.gsaMessCheckBox.UseVisualStyleBackColor = true;
            this.gsaMessCheckBox.CheckedChanged += new System.EventHandler(this.GsaMessCheckBox_CheckedChanged);
            // 
            // gsvMessCheckBox
            // 
            this.gsvMessCheckBox.AutoSize = true;
            this.gsvMessCheckBox.Enabled = false;
            this.gsvMessCheckBox.Location = new System.Drawing.Point(6, 186);
            this.gsvMessCheckBox.Name = "gsvMessCheckBox";
            this.gsvMessCheckBox.Size = new System.Drawing.Size(48, 17);
            this.gsvMessCheckBox.TabIndex = 7;
            this.gsvMessCheckBox.Text = "GSV";
            this.gsvMessCheckBox.UseVisualStyleBackColor = true;
            this.gsvMessCheckBox.Visible = false;
            this.gsvMessCheckBox.CheckedChanged += new System.EventHandler(this.GsvMessCheckBox_CheckedChanged);
            // 
            // vtgMessCheckBox
            // 
            this.vtgMessCheckBox.AutoSize = true;
            this.vtgMessCheckBox.Location = new System.Drawing.Point(6, 140);
            this.vtgMessCheckBox.Name = "vtgMessCheckBox";
            this.vtgMessCheckBox.Size = new System.Drawing.Size(48, 17);
            this.vtgMessCheckBox.TabIndex = 6;
            this.vtgMessCheckBox.Text = "VTG";
            this.vtgMessCheckBox.UseVisualStyleBackColor = true;
            this.vtgMessCheckBox.CheckedChanged += new System.EventHandler(this.VtgMessCheckBox_CheckedChanged);
            // 
            // gllMessCheckBox
            // 
            this.gllMessCheckBox.AutoSize = true;
            this.gllMessCheckBox.Location = new System.Drawing.Point(6, 117);
            this.gllMessCheckBox.Name = "gllMessCheckBox";
            this.gllMessCheckBox.Size = new System.Drawing.Size(46, 17);
            this.gllMessCheckBox.TabIndex = 5;
            this.gllMessCheckBox.Text = "GLL";
            this.gllMessCheckBox.UseVisualStyleBackColor = true;
            this.gllMessCheckBox.CheckedChanged += new System.EventHandler(this.GllMessCheckBox_CheckedChanged);
            // 
            // ggaMessCheckBox
            // 
            this.ggaMessCheckBox.AutoSize = true;
            this.ggaMessCheckBox.Checked = true;
            this.ggaMessCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ggaMessCheckBox.Location = new System.Drawing.Point(6, 94);
            this.ggaMessCheckBox.Name = "ggaMessCheckBox";
            this.ggaMessCheckBox.Size = new System.Drawing.Size(49, 17);
            this.ggaMessCheckBox.TabIndex = 4;
            this.ggaMessCheckBox.Text = "GGA";
            this.ggaMessCheckBox.UseVisualStyleBackColor = true;
            this.ggaMessCheckBox.CheckedChanged += new System.EventHandler(this.GgaMessCheckBox_CheckedChanged);
            // 
            // rmcMessCheckBox
            // 
            this.rmcMessCheckBox.AutoSize = true;
            this.rmcMessCheckBox.Checked = true;
            this.rmcMessCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rmcMessCheckBox.Location = new System.Drawing.Point(6, 71);
            this.rmcMessCheckBox.Name = "rmcMessCheckBox";
            this.rmcMessCheckBox.Size = new System.Drawing.Size(50, 17);
            this.rmcMessCheckBox.TabIndex = 3;
            this.rmcMessCheckBox.Text = "RMC";
            this.rmcMessCheckBox.UseVisualStyleBackColor = true;
            this.rmcMessCheckBox.CheckedChanged += new System.EventHandler(this.RmcMessCheckBox_CheckedChanged);
            // 
            // messagesGroupBoxLabel
            // 
            this.messagesGroupBoxLabel.AutoSize = true;
            this.messagesGroupBoxLabel.Location = new System.Drawing.Point(6, 16);
            this.messagesGroupBoxLabel.Name = "messagesGroupBoxLabel";
            this.messagesGroupBoxLabel.Size = new System.Drawing.Size(422, 52);
            this.messagesGroupBoxLabel.TabIndex = 2;
            this.messagesGroupBoxLabel.Text = resources.GetString("messagesGroupBoxLabel.Text");
            // 
            // rs232GroupBox
            // 
            this.rs232GroupBox.Controls.Add(this.tableLayoutPanel2);
            this.rs232GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs232GroupBox.Location = new System.Drawing.Point(652, 53);
            this.rs232GroupBox.Name = "rs232GroupBox";
            this.rs232GroupBox.Size = new System.Drawing.Size(405, 74);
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(399, 55);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // rs232StopBitsGroupbox
            // 
            this.rs232StopBitsGroupbox.Controls.Add(this.rs232StopBitsCombobox);
            this.rs232StopBitsGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs232StopBitsGroupbox.Location = new System.Drawing.Point(269, 3);
            this.rs232StopBitsGroupbox.MinimumSize = new System.Drawing.Size(110, 49);
            this.rs232StopBitsGroupbox.Name = "rs232StopBitsGroupbox";
            this.rs232StopBitsGroupbox.Size = new System.Drawing.Size(127, 49);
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
            this.rs232StopBitsCombobox.Size = new System.Drawing.Size(121, 21);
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
            this.rs232BaudrateGroupbox.Size = new System.Drawing.Size(127, 49);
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
            this.rs232BaudrateCombobox.Size = new System.Drawing.Size(121, 21);
            this.rs232BaudrateCombobox.TabIndex = 5;
            this.rs232BaudrateCombobox.SelectedIndexChanged += new System.EventHandler(this.Rs232BaudrateCombobox_SelectedIndexChanged);
            // 
            // rs232ParityGroupbox
            // 
            this.rs232ParityGroupbox.Controls.Add(this.rs232ParityCombobox);
            this.rs232ParityGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs232ParityGroupbox.Location = new System.Drawing.Point(136, 3);
            this.rs232ParityGroupbox.MinimumSize = new System.Drawing.Size(110, 49);
            this.rs232ParityGroupbox.Name = "rs232ParityGroupbox";
            this.rs232ParityGroupbox.Size = new System.Drawing.Size(127, 49);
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
            this.rs232ParityCombobox.Size = new System.Drawing.Size(121, 21);
            this.rs232ParityCombobox.TabIndex = 6;
            this.rs232ParityCombobox.SelectedIndexChanged += new System.EventHandler(this.rs232ParityCombobox_SelectedIndexChanged);
            // 
            // autoGetConfCheckBox
            // 
            this.autoGetConfCheckBox.AutoSize = true;
            this.autoGetConfCheckBox.Checked = true;
            this.autoGetConfCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoGetConfCheckBox.Location = new System.Drawing.Point(3, 19);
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
            this.versionTextBox.Location = new System.Drawing.Point(157, 15);
            this.versionTextBox.Name = "versionTextBox";
            this.versionTextBox.ReadOnly = true;
            this.versionTextBox.Size = new System.Drawing.Size(159, 20);
            this.versionTextBox.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Location = new System.Drawing.Point(51, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Версия прошивки:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(385, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Серийный номер:";
            // 
            // serialNumTextBox
            // 
            this.serialNumTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.serialNumTextBox.Location = new System.Drawing.Point(487, 15);
            this.serialNumTextBox.Name = "serialNumTextBox";
            this.serialNumTextBox.ReadOnly = true;
            this.serialNumTextBox.Size = new System.Drawing.Size(159, 20);
            this.serialNumTextBox.TabIndex = 12;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.72881F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.42373F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.42373F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.42373F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 409F));
            this.tableLayoutPanel1.Controls.Add(this.rs232GroupBox, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.messagesRateGroupBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.serialNumTextBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.versionTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.logRichTextBox, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.rs485GroupBox, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.messagesTypeGroupBox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.addSettingsGroupbox, 4, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1060, 611);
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 363);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1054, 29);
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
            // logRichTextBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.logRichTextBox, 5);
            this.logRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logRichTextBox.Location = new System.Drawing.Point(3, 398);
            this.logRichTextBox.Name = "logRichTextBox";
            this.logRichTextBox.ReadOnly = true;
            this.logRichTextBox.Size = new System.Drawing.Size(1054, 210);
            this.logRichTextBox.TabIndex = 16;
            this.logRichTextBox.Text = "";
            // 
            // rs485GroupBox
            // 
            this.rs485GroupBox.Controls.Add(this.tableLayoutPanel3);
            this.rs485GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs485GroupBox.Location = new System.Drawing.Point(652, 133);
            this.rs485GroupBox.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.rs485GroupBox.Name = "rs485GroupBox";
            this.rs485GroupBox.Size = new System.Drawing.Size(403, 74);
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
            this.tableLayoutPanel3.Size = new System.Drawing.Size(397, 55);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // rs485BaudrateGroupbox
            // 
            this.rs485BaudrateGroupbox.Controls.Add(this.rs485BaudrateComboBox);
            this.rs485BaudrateGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs485BaudrateGroupbox.Location = new System.Drawing.Point(3, 3);
            this.rs485BaudrateGroupbox.Name = "rs485BaudrateGroupbox";
            this.rs485BaudrateGroupbox.Size = new System.Drawing.Size(126, 49);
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
            this.rs485BaudrateComboBox.Size = new System.Drawing.Size(120, 21);
            this.rs485BaudrateComboBox.TabIndex = 0;
            this.rs485BaudrateComboBox.SelectedIndexChanged += new System.EventHandler(this.Rs485BaudrateComboBox_SelectedIndexChanged);
            // 
            // rs485ParityGroupbox
            // 
            this.rs485ParityGroupbox.Controls.Add(this.rs485ParityCombobox);
            this.rs485ParityGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs485ParityGroupbox.Location = new System.Drawing.Point(135, 3);
            this.rs485ParityGroupbox.Name = "rs485ParityGroupbox";
            this.rs485ParityGroupbox.Size = new System.Drawing.Size(126, 49);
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
            this.rs485ParityCombobox.Size = new System.Drawing.Size(120, 21);
            this.rs485ParityCombobox.TabIndex = 7;
            // 
            // rs485StopBitsGroupbox
            // 
            this.rs485StopBitsGroupbox.Controls.Add(this.rs485StopCombobox);
            this.rs485StopBitsGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rs485StopBitsGroupbox.Location = new System.Drawing.Point(267, 3);
            this.rs485StopBitsGroupbox.Name = "rs485StopBitsGroupbox";
            this.rs485StopBitsGroupbox.Size = new System.Drawing.Size(127, 49);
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
            this.rs485StopCombobox.Size = new System.Drawing.Size(121, 21);
            this.rs485StopCombobox.TabIndex = 8;
            // 
            // addSettingsGroupbox
            // 
            this.addSettingsGroupbox.Controls.Add(this.autoGetConfCheckBox);
            this.addSettingsGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addSettingsGroupbox.Location = new System.Drawing.Point(652, 213);
            this.addSettingsGroupbox.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.addSettingsGroupbox.Name = "addSettingsGroupbox";
            this.addSettingsGroupbox.Size = new System.Drawing.Size(403, 144);
            this.addSettingsGroupbox.TabIndex = 17;
            this.addSettingsGroupbox.TabStop = false;
            this.addSettingsGroupbox.Text = "Дополнительно";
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
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 611);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1076, 650);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual; 
            this.Text = "Конфигуратор TK-XGeoPoint L2 v1.0.0.27";
            this.messagesRateGroupBox.ResumeLayout(false);
            this.messagesRateGroupBox.PerformLayout();
            this.messagesTypeGroupBox.ResumeLayout(false);
            this.messagesTypeGroupBox.PerformLayout();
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
            this.addSettingsGroupbox.ResumeLayout(false);
            this.addSettingsGroupbox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox measRateComboBox;
        private System.Windows.Forms.GroupBox messagesRateGroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox messagesTypeGroupBox;
        private System.Windows.Forms.Label messagesGroupBoxLabel;
        private System.Windows.Forms.CheckBox gsaMessCheckBox;
        private System.Windows.Forms.CheckBox gsvMessCheckBox;
        private System.Windows.Forms.CheckBox vtgMessCheckBox;
        private System.Windows.Forms.CheckBox gllMessCheckBox;
        private System.Windows.Forms.CheckBox ggaMessCheckBox;
        private System.Windows.Forms.CheckBox rmcMessCheckBox;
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
        private System.Windows.Forms.GroupBox addSettingsGroupbox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button sendConfigButton;
        private System.Windows.Forms.Button readConfigButton;
        private System.Windows.Forms.Button loadConfigButton;
        private System.Windows.Forms.Button receiverLinkTestButton;
        private System.Windows.Forms.Timer receiverLinkTestTimer;
    }
}

namespace CyroDor
{
    partial class FormBase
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

        #region Код, автоматически созданный конструктором форм Windows Forms

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabTeltrConf = new System.Windows.Forms.TabPage();
            this.tabConfig = new System.Windows.Forms.TabControl();
            this.tabEvents = new System.Windows.Forms.TabPage();
            this.labelTimer1 = new System.Windows.Forms.Label();
            this.numberTimer1 = new System.Windows.Forms.NumericUpDown();
            this.labelTimer2 = new System.Windows.Forms.Label();
            this.numberTimer2 = new System.Windows.Forms.NumericUpDown();
            this.labelDistance1 = new System.Windows.Forms.Label();
            this.numberDistance1 = new System.Windows.Forms.NumericUpDown();
            this.labelDistance2 = new System.Windows.Forms.Label();
            this.numberDistance2 = new System.Windows.Forms.NumericUpDown();
            this.labelMinSpeed = new System.Windows.Forms.Label();
            this.numberMinSpeed = new System.Windows.Forms.NumericUpDown();
            this.labelSpeedChange = new System.Windows.Forms.Label();
            this.numberSpeedChange = new System.Windows.Forms.NumericUpDown();
            this.labelCourseBend = new System.Windows.Forms.Label();
            this.numberCourseBend = new System.Windows.Forms.NumericUpDown();
            this.gridEventMask = new System.Windows.Forms.DataGridView();
            this.columnEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonRequestEvents = new System.Windows.Forms.Button();
            this.buttonSetEvents = new System.Windows.Forms.Button();
            this.tabGprs = new System.Windows.Forms.TabPage();
            this.labelMode = new System.Windows.Forms.Label();
            this.numberMode = new System.Windows.Forms.NumericUpDown();
            this.labelApnServer = new System.Windows.Forms.Label();
            this.textApnServer = new System.Windows.Forms.TextBox();
            this.labelApnLogin = new System.Windows.Forms.Label();
            this.textApnLogin = new System.Windows.Forms.TextBox();
            this.labelApnPassword = new System.Windows.Forms.Label();
            this.textApnPassword = new System.Windows.Forms.TextBox();
            this.labelDnsServer = new System.Windows.Forms.Label();
            this.textDnsServer = new System.Windows.Forms.TextBox();
            this.labelDialNumber = new System.Windows.Forms.Label();
            this.textDialNumber = new System.Windows.Forms.TextBox();
            this.labelGprsLogin = new System.Windows.Forms.Label();
            this.textGprsLogin = new System.Windows.Forms.TextBox();
            this.labelGprsPassword = new System.Windows.Forms.Label();
            this.textGprsPassword = new System.Windows.Forms.TextBox();
            this.groupOperatorSett = new System.Windows.Forms.GroupBox();
            this.labelGsmApper = new System.Windows.Forms.Label();
            this.comboGsmApper = new System.Windows.Forms.ComboBox();
            this.buttonAddOperator = new System.Windows.Forms.Button();
            this.buttonRequestGprs = new System.Windows.Forms.Button();
            this.buttonSetGprs = new System.Windows.Forms.Button();
            this.tabPhones = new System.Windows.Forms.TabPage();
            this.labelNumberSOS = new System.Windows.Forms.Label();
            this.textNumberSOS = new System.Windows.Forms.TextBox();
            this.labelNumberDspt = new System.Windows.Forms.Label();
            this.textNumberDspt = new System.Windows.Forms.TextBox();
            this.labelNumberAccept1 = new System.Windows.Forms.Label();
            this.textNumberAccept1 = new System.Windows.Forms.TextBox();
            this.labelNumberAccept2 = new System.Windows.Forms.Label();
            this.textNumberAccept2 = new System.Windows.Forms.TextBox();
            this.labelNumberAccept3 = new System.Windows.Forms.Label();
            this.textNumberAccept3 = new System.Windows.Forms.TextBox();
            this.labelName1 = new System.Windows.Forms.Label();
            this.textName1 = new System.Windows.Forms.TextBox();
            this.labelName2 = new System.Windows.Forms.Label();
            this.textName2 = new System.Windows.Forms.TextBox();
            this.labelName3 = new System.Windows.Forms.Label();
            this.textName3 = new System.Windows.Forms.TextBox();
            this.buttonRequestPhones = new System.Windows.Forms.Button();
            this.buttonSetPhones = new System.Windows.Forms.Button();
            this.tabSrvSett = new System.Windows.Forms.TabPage();
            this.groupSmtp = new System.Windows.Forms.GroupBox();
            this.labelSmtpServer = new System.Windows.Forms.Label();
            this.textSmtpServer = new System.Windows.Forms.TextBox();
            this.labelSmtpLogin = new System.Windows.Forms.Label();
            this.textSmtpLogin = new System.Windows.Forms.TextBox();
            this.labelSmtpPassword = new System.Windows.Forms.Label();
            this.textSmtpPassword = new System.Windows.Forms.TextBox();
            this.groupPop3 = new System.Windows.Forms.GroupBox();
            this.labelPop3Server = new System.Windows.Forms.Label();
            this.textPop3Server = new System.Windows.Forms.TextBox();
            this.labelPop3Login = new System.Windows.Forms.Label();
            this.textPop3Login = new System.Windows.Forms.TextBox();
            this.labelPop3Password = new System.Windows.Forms.Label();
            this.textPop3Password = new System.Windows.Forms.TextBox();
            this.buttonRequestServer = new System.Windows.Forms.Button();
            this.buttonSetServer = new System.Windows.Forms.Button();
            this.panelConfig = new System.Windows.Forms.Panel();
            this.buttonRequeAll = new System.Windows.Forms.Button();
            this.buttonSetFrFile = new System.Windows.Forms.Button();
            this.buttonReadParam = new System.Windows.Forms.Button();
            this.buttonWrParam = new System.Windows.Forms.Button();
            this.tabOnline = new System.Windows.Forms.TabPage();
            this.groupGps = new System.Windows.Forms.GroupBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.textTime = new System.Windows.Forms.TextBox();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.textLatitude = new System.Windows.Forms.TextBox();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.textLongitude = new System.Windows.Forms.TextBox();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.textSpeed = new System.Windows.Forms.TextBox();
            this.labelAltitude = new System.Windows.Forms.Label();
            this.textAltitude = new System.Windows.Forms.TextBox();
            this.labelDirection = new System.Windows.Forms.Label();
            this.textDirection = new System.Windows.Forms.TextBox();
            this.labelValid = new System.Windows.Forms.Label();
            this.textValid = new System.Windows.Forms.TextBox();
            this.groupSensors = new System.Windows.Forms.GroupBox();
            this.labelSensor1 = new System.Windows.Forms.Label();
            this.textSensor1 = new System.Windows.Forms.TextBox();
            this.labelSensor2 = new System.Windows.Forms.Label();
            this.textSensor2 = new System.Windows.Forms.TextBox();
            this.labelSensor3 = new System.Windows.Forms.Label();
            this.textSensor3 = new System.Windows.Forms.TextBox();
            this.labelSensor4 = new System.Windows.Forms.Label();
            this.textSensor4 = new System.Windows.Forms.TextBox();
            this.labelSensor5 = new System.Windows.Forms.Label();
            this.textSensor5 = new System.Windows.Forms.TextBox();
            this.labelSensor6 = new System.Windows.Forms.Label();
            this.textSensor6 = new System.Windows.Forms.TextBox();
            this.labelSensor7 = new System.Windows.Forms.Label();
            this.textSensor7 = new System.Windows.Forms.TextBox();
            this.labelSensor8 = new System.Windows.Forms.Label();
            this.textSensor8 = new System.Windows.Forms.TextBox();
            this.buttonRequestGpsData = new System.Windows.Forms.Button();
            this.tabTxtComm = new System.Windows.Forms.TabPage();
            this.groupTextCmd = new System.Windows.Forms.GroupBox();
            this.labelTxtReque = new System.Windows.Forms.Label();
            this.textTextCmd = new System.Windows.Forms.TextBox();
            this.buttonRunTextCommand = new System.Windows.Forms.Button();
            this.labelTherecomm = new System.Windows.Forms.Label();
            this.textTherecomm = new System.Windows.Forms.TextBox();
            this.tabTeletr = new System.Windows.Forms.TabPage();
            this.listTeletr = new System.Windows.Forms.ListView();
            this.columnTeletrShortid = new System.Windows.Forms.ColumnHeader();
            this.columnTeletrName = new System.Windows.Forms.ColumnHeader();
            this.labelTeletrShortid = new System.Windows.Forms.Label();
            this.textTeletrShortid = new System.Windows.Forms.TextBox();
            this.labelTeletrName = new System.Windows.Forms.Label();
            this.textTeletrName = new System.Windows.Forms.TextBox();
            this.buttonAddNewTele = new System.Windows.Forms.Button();
            this.buttonEditName = new System.Windows.Forms.Button();
            this.buttonDeleteTeletr = new System.Windows.Forms.Button();
            this.labelSimPhone = new System.Windows.Forms.Label();
            this.comboSimPhone = new System.Windows.Forms.ComboBox();
            this.buttonSetPhn = new System.Windows.Forms.Button();
            this.listPhones = new System.Windows.Forms.ListView();
            this.columnPhoneName = new System.Windows.Forms.ColumnHeader();
            this.columnPhoneNumber = new System.Windows.Forms.ColumnHeader();
            this.labelPhoneName = new System.Windows.Forms.Label();
            this.textPhoneName = new System.Windows.Forms.TextBox();
            this.labelPhoneNumber = new System.Windows.Forms.Label();
            this.textPhoneNumber = new System.Windows.Forms.TextBox();
            this.buttonAddPhn = new System.Windows.Forms.Button();
            this.gridService = new System.Windows.Forms.DataGridView();
            this.columnParamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnParamVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabInterfaceSett = new System.Windows.Forms.TabPage();
            this.labelServer = new System.Windows.Forms.Label();
            this.textServer = new System.Windows.Forms.TextBox();
            this.labelDataBase = new System.Windows.Forms.Label();
            this.textDataBase = new System.Windows.Forms.TextBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.textUser = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.labelDBType = new System.Windows.Forms.Label();
            this.comboDBType = new System.Windows.Forms.ComboBox();
            this.labelAuthentication = new System.Windows.Forms.Label();
            this.comboAuthentication = new System.Windows.Forms.ComboBox();
            this.labelCommandTimeout = new System.Windows.Forms.Label();
            this.numberCommandTimeout = new System.Windows.Forms.NumericUpDown();
            this.groupComSett = new System.Windows.Forms.GroupBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboComPort = new System.Windows.Forms.ComboBox();
            this.buttonConn = new System.Windows.Forms.Button();
            this.buttonDisconn = new System.Windows.Forms.Button();
            this.buttonPing = new System.Windows.Forms.Button();
            this.labelShortid = new System.Windows.Forms.Label();
            this.textShortid = new System.Windows.Forms.TextBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolOpen = new System.Windows.Forms.ToolStripButton();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolDBSett = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerExchange = new System.Windows.Forms.Timer(this.components);
            this.tabMain.SuspendLayout();
            this.tabTeltrConf.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.tabEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberDistance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberDistance2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberMinSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberSpeedChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberCourseBend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventMask)).BeginInit();
            this.tabGprs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberMode)).BeginInit();
            this.groupOperatorSett.SuspendLayout();
            this.tabPhones.SuspendLayout();
            this.tabSrvSett.SuspendLayout();
            this.groupSmtp.SuspendLayout();
            this.groupPop3.SuspendLayout();
            this.panelConfig.SuspendLayout();
            this.tabOnline.SuspendLayout();
            this.groupGps.SuspendLayout();
            this.groupSensors.SuspendLayout();
            this.tabTxtComm.SuspendLayout();
            this.groupTextCmd.SuspendLayout();
            this.tabTeletr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridService)).BeginInit();
            this.tabInterfaceSett.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberCommandTimeout)).BeginInit();
            this.groupComSett.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabTeltrConf);
            this.tabMain.Controls.Add(this.tabOnline);
            this.tabMain.Controls.Add(this.tabTxtComm);
            this.tabMain.Controls.Add(this.tabTeletr);
            this.tabMain.Controls.Add(this.tabInterfaceSett);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(784, 430);
            this.tabMain.TabIndex = 101;
            // 
            // tabTeltrConf
            // 
            this.tabTeltrConf.Controls.Add(this.tabConfig);
            this.tabTeltrConf.Controls.Add(this.panelConfig);
            this.tabTeltrConf.Location = new System.Drawing.Point(4, 22);
            this.tabTeltrConf.Name = "tabTeltrConf";
            this.tabTeltrConf.Padding = new System.Windows.Forms.Padding(3);
            this.tabTeltrConf.Size = new System.Drawing.Size(768, 400);
            this.tabTeltrConf.TabIndex = 54;
            this.tabTeltrConf.Text = global::CyroDor.Properties.Resources.TeltrConf;
            this.tabTeltrConf.UseVisualStyleBackColor = true;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabEvents);
            this.tabConfig.Controls.Add(this.tabGprs);
            this.tabConfig.Controls.Add(this.tabPhones);
            this.tabConfig.Controls.Add(this.tabSrvSett);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.SelectedIndex = 0;
            this.tabConfig.Size = new System.Drawing.Size(784, 430);
            this.tabConfig.TabIndex = 52;
            // 
            // tabEvents
            // 
            this.tabEvents.Controls.Add(this.labelTimer1);
            this.tabEvents.Controls.Add(this.numberTimer1);
            this.tabEvents.Controls.Add(this.labelTimer2);
            this.tabEvents.Controls.Add(this.numberTimer2);
            this.tabEvents.Controls.Add(this.labelDistance1);
            this.tabEvents.Controls.Add(this.numberDistance1);
            this.tabEvents.Controls.Add(this.labelDistance2);
            this.tabEvents.Controls.Add(this.numberDistance2);
            this.tabEvents.Controls.Add(this.labelMinSpeed);
            this.tabEvents.Controls.Add(this.numberMinSpeed);
            this.tabEvents.Controls.Add(this.labelSpeedChange);
            this.tabEvents.Controls.Add(this.numberSpeedChange);
            this.tabEvents.Controls.Add(this.labelCourseBend);
            this.tabEvents.Controls.Add(this.numberCourseBend);
            this.tabEvents.Controls.Add(this.gridEventMask);
            this.tabEvents.Controls.Add(this.buttonRequestEvents);
            this.tabEvents.Controls.Add(this.buttonSetEvents);
            this.tabEvents.Location = new System.Drawing.Point(4, 22);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Padding = new System.Windows.Forms.Padding(3);
            this.tabEvents.Size = new System.Drawing.Size(768, 400);
            this.tabEvents.TabIndex = 11;
            this.tabEvents.Text = global::CyroDor.Properties.Resources.Events;
            this.tabEvents.UseVisualStyleBackColor = true;
            // 
            // labelTimer1
            // 
            this.labelTimer1.AutoSize = true;
            this.labelTimer1.Location = new System.Drawing.Point(10, 15);
            this.labelTimer1.Name = "labelTimer1";
            this.labelTimer1.Text = global::CyroDor.Properties.Resources.Timer1;
            // 
            // numberTimer1
            // 
            this.numberTimer1.Location = new System.Drawing.Point(150, 12);
            this.numberTimer1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numberTimer1.Name = "numberTimer1";
            this.numberTimer1.Size = new System.Drawing.Size(90, 20);
            this.numberTimer1.TabIndex = 1;
            // 
            // labelTimer2
            // 
            this.labelTimer2.AutoSize = true;
            this.labelTimer2.Location = new System.Drawing.Point(10, 41);
            this.labelTimer2.Name = "labelTimer2";
            this.labelTimer2.Text = global::CyroDor.Properties.Resources.Timer2;
            // 
            // numberTimer2
            // 
            this.numberTimer2.Location = new System.Drawing.Point(150, 38);
            this.numberTimer2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numberTimer2.Name = "numberTimer2";
            this.numberTimer2.Size = new System.Drawing.Size(90, 20);
            this.numberTimer2.TabIndex = 2;
            // 
            // labelDistance1
            // 
            this.labelDistance1.AutoSize = true;
            this.labelDistance1.Location = new System.Drawing.Point(10, 67);
            this.labelDistance1.Name = "labelDistance1";
            this.labelDistance1.Text = global::CyroDor.Properties.Resources.Distance1;
            // 
            // numberDistance1
            // 
            this.numberDistance1.Location = new System.Drawing.Point(150, 64);
            this.numberDistance1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numberDistance1.Name = "numberDistance1";
            this.numberDistance1.Size = new System.Drawing.Size(90, 20);
            this.numberDistance1.TabIndex = 3;
            // 
            // labelDistance2
            // 
            this.labelDistance2.AutoSize = true;
            this.labelDistance2.Location = new System.Drawing.Point(10, 93);
            this.labelDistance2.Name = "labelDistance2";
            this.labelDistance2.Text = global::CyroDor.Properties.Resources.Distance2;
            // 
            // numberDistance2
            // 
            this.numberDistance2.Location = new System.Drawing.Point(150, 90);
            this.numberDistance2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numberDistance2.Name = "numberDistance2";
            this.numberDistance2.Size = new System.Drawing.Size(90, 20);
            this.numberDistance2.TabIndex = 4;
            // 
            // labelMinSpeed
            // 
            this.labelMinSpeed.AutoSize = true;
            this.labelMinSpeed.Location = new System.Drawing.Point(10, 119);
            this.labelMinSpeed.Name = "labelMinSpeed";
            this.labelMinSpeed.Text = global::CyroDor.Properties.Resources.MinSpd;
            // 
            // numberMinSpeed
            // 
            this.numberMinSpeed.Location = new System.Drawing.Point(150, 116);
            this.numberMinSpeed.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numberMinSpeed.Name = "numberMinSpeed";
            this.numberMinSpeed.Size = new System.Drawing.Size(90, 20);
            this.numberMinSpeed.TabIndex = 5;
            // 
            // labelSpeedChange
            // 
            this.labelSpeedChange.AutoSize = true;
            this.labelSpeedChange.Location = new System.Drawing.Point(10, 145);
            this.labelSpeedChange.Name = "labelSpeedChange";
            this.labelSpeedChange.Text = global::CyroDor.Properties.Resources.Accelerat;
            // 
            // numberSpeedChange
            // 
            this.numberSpeedChange.Location = new System.Drawing.Point(150, 142);
            this.numberSpeedChange.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numberSpeedChange.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.numberSpeedChange.Name = "numberSpeedChange";
            this.numberSpeedChange.Size = new System.Drawing.Size(90, 20);
            this.numberSpeedChange.TabIndex = 6;
            // 
            // labelCourseBend
            // 
            this.labelCourseBend.AutoSize = true;
            this.labelCourseBend.Location = new System.Drawing.Point(10, 171);
            this.labelCourseBend.Name = "labelCourseBend";
            this.labelCourseBend.Text = global::CyroDor.Properties.Resources.Decsr;
            // 
            // numberCourseBend
            // 
            this.numberCourseBend.Location = new System.Drawing.Point(150, 168);
            this.numberCourseBend.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numberCourseBend.Name = "numberCourseBend";
            this.numberCourseBend.Size = new System.Drawing.Size(90, 20);
            this.numberCourseBend.TabIndex = 7;
            // 
            // gridEventMask
            // 
            this.gridEventMask.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnEvent,
            this.columnVal});
            this.gridEventMask.AllowUserToAddRows = false;
            this.gridEventMask.AllowUserToDeleteRows = false;
            this.gridEventMask.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEventMask.Location = new System.Drawing.Point(270, 10);
            this.gridEventMask.Name = "gridEventMask";
            this.gridEventMask.RowHeadersVisible = false;
            this.gridEventMask.Size = new System.Drawing.Size(250, 330);
            this.gridEventMask.TabIndex = 8;
            // 
            // columnEvent
            // 
            this.columnEvent.HeaderText = global::CyroDor.Properties.Resources.Events;
            this.columnEvent.Name = "columnEvent";
            this.columnEvent.ReadOnly = true;
            // 
            // columnVal
            // 
            this.columnVal.HeaderText = global::CyroDor.Properties.Resources.Val;
            this.columnVal.Name = "columnVal";
            // 
            // buttonRequestEvents
            // 
            this.buttonRequestEvents.Location = new System.Drawing.Point(540, 10);
            this.buttonRequestEvents.Name = "buttonRequestEvents";
            this.buttonRequestEvents.Size = new System.Drawing.Size(150, 23);
            this.buttonRequestEvents.TabIndex = 9;
            this.buttonRequestEvents.Text = global::CyroDor.Properties.Resources.requestEvents;
            this.buttonRequestEvents.UseVisualStyleBackColor = true;
            this.buttonRequestEvents.Click += new System.EventHandler(this.buttonRequestEvents_Click);
            // 
            // buttonSetEvents
            // 
            this.buttonSetEvents.Location = new System.Drawing.Point(540, 40);
            this.buttonSetEvents.Name = "buttonSetEvents";
            this.buttonSetEvents.Size = new System.Drawing.Size(150, 23);
            this.buttonSetEvents.TabIndex = 10;
            this.buttonSetEvents.Text = global::CyroDor.Properties.Resources.setEvents;
            this.buttonSetEvents.UseVisualStyleBackColor = true;
            this.buttonSetEvents.Click += new System.EventHandler(this.buttonSetEvents_Click);
            // 
            // tabGprs
            // 
            this.tabGprs.Controls.Add(this.labelMode);
            this.tabGprs.Controls.Add(this.numberMode);
            this.tabGprs.Controls.Add(this.labelApnServer);
            this.tabGprs.Controls.Add(this.textApnServer);
            this.tabGprs.Controls.Add(this.labelApnLogin);
            this.tabGprs.Controls.Add(this.textApnLogin);
            this.tabGprs.Controls.Add(this.labelApnPassword);
            this.tabGprs.Controls.Add(this.textApnPassword);
            this.tabGprs.Controls.Add(this.labelDnsServer);
            this.tabGprs.Controls.Add(this.textDnsServer);
            this.tabGprs.Controls.Add(this.labelDialNumber);
            this.tabGprs.Controls.Add(this.textDialNumber);
            this.tabGprs.Controls.Add(this.labelGprsLogin);
            this.tabGprs.Controls.Add(this.textGprsLogin);
            this.tabGprs.Controls.Add(this.labelGprsPassword);
            this.tabGprs.Controls.Add(this.textGprsPassword);
            this.tabGprs.Controls.Add(this.groupOperatorSett);
            this.tabGprs.Controls.Add(this.buttonRequestGprs);
            this.tabGprs.Controls.Add(this.buttonSetGprs);
            this.tabGprs.Location = new System.Drawing.Point(4, 22);
            this.tabGprs.Name = "tabGprs";
            this.tabGprs.Padding = new System.Windows.Forms.Padding(3);
            this.tabGprs.Size = new System.Drawing.Size(768, 400);
            this.tabGprs.TabIndex = 25;
            this.tabGprs.Text = global::CyroDor.Properties.Resources.GPRS;
            this.tabGprs.UseVisualStyleBackColor = true;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new System.Drawing.Point(10, 15);
            this.labelMode.Name = "labelMode";
            this.labelMode.Text = global::CyroDor.Properties.Resources.Regim;
            // 
            // numberMode
            // 
            this.numberMode.Location = new System.Drawing.Point(150, 12);
            this.numberMode.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numberMode.Name = "numberMode";
            this.numberMode.Size = new System.Drawing.Size(90, 20);
            this.numberMode.TabIndex = 12;
            // 
            // labelApnServer
            // 
            this.labelApnServer.AutoSize = true;
            this.labelApnServer.Location = new System.Drawing.Point(10, 41);
            this.labelApnServer.Name = "labelApnServer";
            this.labelApnServer.Text = global::CyroDor.Properties.Resources.AccessPntName;
            // 
            // textApnServer
            // 
            this.textApnServer.Location = new System.Drawing.Point(150, 38);
            this.textApnServer.Name = "textApnServer";
            this.textApnServer.Size = new System.Drawing.Size(150, 20);
            this.textApnServer.TabIndex = 13;
            // 
            // labelApnLogin
            // 
            this.labelApnLogin.AutoSize = true;
            this.labelApnLogin.Location = new System.Drawing.Point(10, 67);
            this.labelApnLogin.Name = "labelApnLogin";
            this.labelApnLogin.Text = global::CyroDor.Properties.Resources.GenLogPassq;
            // 
            // textApnLogin
            // 
            this.textApnLogin.Location = new System.Drawing.Point(150, 64);
            this.textApnLogin.Name = "textApnLogin";
            this.textApnLogin.Size = new System.Drawing.Size(150, 20);
            this.textApnLogin.TabIndex = 14;
            // 
            // labelApnPassword
            // 
            this.labelApnPassword.AutoSize = true;
            this.labelApnPassword.Location = new System.Drawing.Point(10, 93);
            this.labelApnPassword.Name = "labelApnPassword";
            this.labelApnPassword.Text = global::CyroDor.Properties.Resources.PassGPRS;
            // 
            // textApnPassword
            // 
            this.textApnPassword.Location = new System.Drawing.Point(150, 90);
            this.textApnPassword.Name = "textApnPassword";
            this.textApnPassword.Size = new System.Drawing.Size(150, 20);
            this.textApnPassword.TabIndex = 15;
            // 
            // labelDnsServer
            // 
            this.labelDnsServer.AutoSize = true;
            this.labelDnsServer.Location = new System.Drawing.Point(10, 119);
            this.labelDnsServer.Name = "labelDnsServer";
            this.labelDnsServer.Text = global::CyroDor.Properties.Resources.DNSSrv;
            // 
            // textDnsServer
            // 
            this.textDnsServer.Location = new System.Drawing.Point(150, 116);
            this.textDnsServer.Name = "textDnsServer";
            this.textDnsServer.Size = new System.Drawing.Size(150, 20);
            this.textDnsServer.TabIndex = 16;
            // 
            // labelDialNumber
            // 
            this.labelDialNumber.AutoSize = true;
            this.labelDialNumber.Location = new System.Drawing.Point(10, 145);
            this.labelDialNumber.Name = "labelDialNumber";
            this.labelDialNumber.Text = global::CyroDor.Properties.Resources.ISPPhnNum;
            // 
            // textDialNumber
            // 
            this.textDialNumber.Location = new System.Drawing.Point(150, 142);
            this.textDialNumber.Name = "textDialNumber";
            this.textDialNumber.Size = new System.Drawing.Size(150, 20);
            this.textDialNumber.TabIndex = 17;
            // 
            // labelGprsLogin
            // 
            this.labelGprsLogin.AutoSize = true;
            this.labelGprsLogin.Location = new System.Drawing.Point(10, 171);
            this.labelGprsLogin.Name = "labelGprsLogin";
            this.labelGprsLogin.Text = global::CyroDor.Properties.Resources.ISPLog;
            // 
            // textGprsLogin
            // 
            this.textGprsLogin.Location = new System.Drawing.Point(150, 168);
            this.textGprsLogin.Name = "textGprsLogin";
            this.textGprsLogin.Size = new System.Drawing.Size(150, 20);
            this.textGprsLogin.TabIndex = 18;
            // 
            // labelGprsPassword
            // 
            this.labelGprsPassword.AutoSize = true;
            this.labelGprsPassword.Location = new System.Drawing.Point(10, 197);
            this.labelGprsPassword.Name = "labelGprsPassword";
            this.labelGprsPassword.Text = global::CyroDor.Properties.Resources.ISPPass;
            // 
            // textGprsPassword
            // 
            this.textGprsPassword.Location = new System.Drawing.Point(150, 194);
            this.textGprsPassword.Name = "textGprsPassword";
            this.textGprsPassword.Size = new System.Drawing.Size(150, 20);
            this.textGprsPassword.TabIndex = 19;
            // 
            // groupOperatorSett
            // 
            this.groupOperatorSett.Controls.Add(this.labelGsmApper);
            this.groupOperatorSett.Controls.Add(this.comboGsmApper);
            this.groupOperatorSett.Controls.Add(this.buttonAddOperator);
            this.groupOperatorSett.Location = new System.Drawing.Point(320, 10);
            this.groupOperatorSett.Name = "groupOperatorSett";
            this.groupOperatorSett.Size = new System.Drawing.Size(210, 110);
            this.groupOperatorSett.TabIndex = 22;
            this.groupOperatorSett.TabStop = false;
            this.groupOperatorSett.Text = global::CyroDor.Properties.Resources.OperatorSett;
            // 
            // labelGsmApper
            // 
            this.labelGsmApper.AutoSize = true;
            this.labelGsmApper.Location = new System.Drawing.Point(10, 22);
            this.labelGsmApper.Name = "labelGsmApper";
            this.labelGsmApper.Text = global::CyroDor.Properties.Resources.GSMApper;
            // 
            // comboGsmApper
            // 
            this.comboGsmApper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGsmApper.Location = new System.Drawing.Point(10, 42);
            this.comboGsmApper.Name = "comboGsmApper";
            this.comboGsmApper.Size = new System.Drawing.Size(190, 21);
            this.comboGsmApper.TabIndex = 20;
            this.comboGsmApper.SelectedIndexChanged += new System.EventHandler(this.comboGsmApper_SelectedIndexChanged);
            // 
            // buttonAddOperator
            // 
            this.buttonAddOperator.Location = new System.Drawing.Point(10, 72);
            this.buttonAddOperator.Name = "buttonAddOperator";
            this.buttonAddOperator.Size = new System.Drawing.Size(100, 23);
            this.buttonAddOperator.TabIndex = 21;
            this.buttonAddOperator.Text = global::CyroDor.Properties.Resources.AddPhn;
            this.buttonAddOperator.UseVisualStyleBackColor = true;
            this.buttonAddOperator.Click += new System.EventHandler(this.buttonAddOperator_Click);
            // 
            // buttonRequestGprs
            // 
            this.buttonRequestGprs.Location = new System.Drawing.Point(540, 10);
            this.buttonRequestGprs.Name = "buttonRequestGprs";
            this.buttonRequestGprs.Size = new System.Drawing.Size(150, 23);
            this.buttonRequestGprs.TabIndex = 23;
            this.buttonRequestGprs.Text = global::CyroDor.Properties.Resources.requestGprsSetting;
            this.buttonRequestGprs.UseVisualStyleBackColor = true;
            this.buttonRequestGprs.Click += new System.EventHandler(this.buttonRequestGprs_Click);
            // 
            // buttonSetGprs
            // 
            this.buttonSetGprs.Location = new System.Drawing.Point(540, 40);
            this.buttonSetGprs.Name = "buttonSetGprs";
            this.buttonSetGprs.Size = new System.Drawing.Size(150, 36);
            this.buttonSetGprs.TabIndex = 24;
            this.buttonSetGprs.Text = global::CyroDor.Properties.Resources.setGprsSetting;
            this.buttonSetGprs.UseVisualStyleBackColor = true;
            this.buttonSetGprs.Click += new System.EventHandler(this.buttonSetGprs_Click);
            // 
            // tabPhones
            // 
            this.tabPhones.Controls.Add(this.labelNumberSOS);
            this.tabPhones.Controls.Add(this.textNumberSOS);
            this.tabPhones.Controls.Add(this.labelNumberDspt);
            this.tabPhones.Controls.Add(this.textNumberDspt);
            this.tabPhones.Controls.Add(this.labelNumberAccept1);
            this.tabPhones.Controls.Add(this.textNumberAccept1);
            this.tabPhones.Controls.Add(this.labelNumberAccept2);
            this.tabPhones.Controls.Add(this.textNumberAccept2);
            this.tabPhones.Controls.Add(this.labelNumberAccept3);
            this.tabPhones.Controls.Add(this.textNumberAccept3);
            this.tabPhones.Controls.Add(this.labelName1);
            this.tabPhones.Controls.Add(this.textName1);
            this.tabPhones.Controls.Add(this.labelName2);
            this.tabPhones.Controls.Add(this.textName2);
            this.tabPhones.Controls.Add(this.labelName3);
            this.tabPhones.Controls.Add(this.textName3);
            this.tabPhones.Controls.Add(this.buttonRequestPhones);
            this.tabPhones.Controls.Add(this.buttonSetPhones);
            this.tabPhones.Location = new System.Drawing.Point(4, 22);
            this.tabPhones.Name = "tabPhones";
            this.tabPhones.Padding = new System.Windows.Forms.Padding(3);
            this.tabPhones.Size = new System.Drawing.Size(768, 400);
            this.tabPhones.TabIndex = 36;
            this.tabPhones.Text = global::CyroDor.Properties.Resources.Phones;
            this.tabPhones.UseVisualStyleBackColor = true;
            // 
            // labelNumberSOS
            // 
            this.labelNumberSOS.AutoSize = true;
            this.labelNumberSOS.Location = new System.Drawing.Point(10, 15);
            this.labelNumberSOS.Name = "labelNumberSOS";
            this.labelNumberSOS.Text = global::CyroDor.Properties.Resources.PhonSOS;
            // 
            // textNumberSOS
            // 
            this.textNumberSOS.Location = new System.Drawing.Point(150, 12);
            this.textNumberSOS.Name = "textNumberSOS";
            this.textNumberSOS.Size = new System.Drawing.Size(150, 20);
            this.textNumberSOS.TabIndex = 26;
            // 
            // labelNumberDspt
            // 
            this.labelNumberDspt.AutoSize = true;
            this.labelNumberDspt.Location = new System.Drawing.Point(10, 41);
            this.labelNumberDspt.Name = "labelNumberDspt";
            this.labelNumberDspt.Text = global::CyroDor.Properties.Resources.PhnDispatch;
            // 
            // textNumberDspt
            // 
            this.textNumberDspt.Location = new System.Drawing.Point(150, 38);
            this.textNumberDspt.Name = "textNumberDspt";
            this.textNumberDspt.Size = new System.Drawing.Size(150, 20);
            this.textNumberDspt.TabIndex = 27;
            // 
            // labelNumberAccept1
            // 
            this.labelNumberAccept1.AutoSize = true;
            this.labelNumberAccept1.Location = new System.Drawing.Point(10, 67);
            this.labelNumberAccept1.Name = "labelNumberAccept1";
            this.labelNumberAccept1.Text = global::CyroDor.Properties.Resources.LegalPhn1;
            // 
            // textNumberAccept1
            // 
            this.textNumberAccept1.Location = new System.Drawing.Point(150, 64);
            this.textNumberAccept1.Name = "textNumberAccept1";
            this.textNumberAccept1.Size = new System.Drawing.Size(150, 20);
            this.textNumberAccept1.TabIndex = 28;
            // 
            // labelNumberAccept2
            // 
            this.labelNumberAccept2.AutoSize = true;
            this.labelNumberAccept2.Location = new System.Drawing.Point(10, 93);
            this.labelNumberAccept2.Name = "labelNumberAccept2";
            this.labelNumberAccept2.Text = global::CyroDor.Properties.Resources.LegalPhn2;
            // 
            // textNumberAccept2
            // 
            this.textNumberAccept2.Location = new System.Drawing.Point(150, 90);
            this.textNumberAccept2.Name = "textNumberAccept2";
            this.textNumberAccept2.Size = new System.Drawing.Size(150, 20);
            this.textNumberAccept2.TabIndex = 29;
            // 
            // labelNumberAccept3
            // 
            this.labelNumberAccept3.AutoSize = true;
            this.labelNumberAccept3.Location = new System.Drawing.Point(10, 119);
            this.labelNumberAccept3.Name = "labelNumberAccept3";
            this.labelNumberAccept3.Text = global::CyroDor.Properties.Resources.LegalPhn3;
            // 
            // textNumberAccept3
            // 
            this.textNumberAccept3.Location = new System.Drawing.Point(150, 116);
            this.textNumberAccept3.Name = "textNumberAccept3";
            this.textNumberAccept3.Size = new System.Drawing.Size(150, 20);
            this.textNumberAccept3.TabIndex = 30;
            // 
            // labelName1
            // 
            this.labelName1.AutoSize = true;
            this.labelName1.Location = new System.Drawing.Point(310, 67);
            this.labelName1.Name = "labelName1";
            this.labelName1.Text = global::CyroDor.Properties.Resources.Name;
            // 
            // textName1
            // 
            this.textName1.Location = new System.Drawing.Point(360, 64);
            this.textName1.Name = "textName1";
            this.textName1.Size = new System.Drawing.Size(100, 20);
            this.textName1.TabIndex = 31;
            // 
            // labelName2
            // 
            this.labelName2.AutoSize = true;
            this.labelName2.Location = new System.Drawing.Point(310, 93);
            this.labelName2.Name = "labelName2";
            this.labelName2.Text = global::CyroDor.Properties.Resources.Name;
            // 
            // textName2
            // 
            this.textName2.Location = new System.Drawing.Point(360, 90);
            this.textName2.Name = "textName2";
            this.textName2.Size = new System.Drawing.Size(100, 20);
            this.textName2.TabIndex = 32;
            // 
            // labelName3
            // 
            this.labelName3.AutoSize = true;
            this.labelName3.Location = new System.Drawing.Point(310, 119);
            this.labelName3.Name = "labelName3";
            this.labelName3.Text = global::CyroDor.Properties.Resources.Name;
            // 
            // textName3
            // 
            this.textName3.Location = new System.Drawing.Point(360, 116);
            this.textName3.Name = "textName3";
            this.textName3.Size = new System.Drawing.Size(100, 20);
            this.textName3.TabIndex = 33;
            // 
            // buttonRequestPhones
            // 
            this.buttonRequestPhones.Location = new System.Drawing.Point(540, 10);
            this.buttonRequestPhones.Name = "buttonRequestPhones";
            this.buttonRequestPhones.Size = new System.Drawing.Size(150, 23);
            this.buttonRequestPhones.TabIndex = 34;
            this.buttonRequestPhones.Text = global::CyroDor.Properties.Resources.requestPhonesSetting;
            this.buttonRequestPhones.UseVisualStyleBackColor = true;
            this.buttonRequestPhones.Click += new System.EventHandler(this.buttonRequestPhones_Click);
            // 
            // buttonSetPhones
            // 
            this.buttonSetPhones.Location = new System.Drawing.Point(540, 40);
            this.buttonSetPhones.Name = "buttonSetPhones";
            this.buttonSetPhones.Size = new System.Drawing.Size(150, 36);
            this.buttonSetPhones.TabIndex = 35;
            this.buttonSetPhones.Text = global::CyroDor.Properties.Resources.setPhonesSetting;
            this.buttonSetPhones.UseVisualStyleBackColor = true;
            this.buttonSetPhones.Click += new System.EventHandler(this.buttonSetPhones_Click);
            // 
            // tabSrvSett
            // 
            this.tabSrvSett.Controls.Add(this.groupSmtp);
            this.tabSrvSett.Controls.Add(this.groupPop3);
            this.tabSrvSett.Controls.Add(this.buttonRequestServer);
            this.tabSrvSett.Controls.Add(this.buttonSetServer);
            this.tabSrvSett.Location = new System.Drawing.Point(4, 22);
            this.tabSrvSett.Name = "tabSrvSett";
            this.tabSrvSett.Padding = new System.Windows.Forms.Padding(3);
            this.tabSrvSett.Size = new System.Drawing.Size(768, 400);
            this.tabSrvSett.TabIndex = 47;
            this.tabSrvSett.Text = global::CyroDor.Properties.Resources.SrvSett;
            this.tabSrvSett.UseVisualStyleBackColor = true;
            // 
            // groupSmtp
            // 
            this.groupSmtp.Controls.Add(this.labelSmtpServer);
            this.groupSmtp.Controls.Add(this.textSmtpServer);
            this.groupSmtp.Controls.Add(this.labelSmtpLogin);
            this.groupSmtp.Controls.Add(this.textSmtpLogin);
            this.groupSmtp.Controls.Add(this.labelSmtpPassword);
            this.groupSmtp.Controls.Add(this.textSmtpPassword);
            this.groupSmtp.Location = new System.Drawing.Point(10, 10);
            this.groupSmtp.Name = "groupSmtp";
            this.groupSmtp.Size = new System.Drawing.Size(250, 110);
            this.groupSmtp.TabIndex = 40;
            this.groupSmtp.TabStop = false;
            this.groupSmtp.Text = "SMTP";
            // 
            // labelSmtpServer
            // 
            this.labelSmtpServer.AutoSize = true;
            this.labelSmtpServer.Location = new System.Drawing.Point(10, 23);
            this.labelSmtpServer.Name = "labelSmtpServer";
            this.labelSmtpServer.Text = global::CyroDor.Properties.Resources.Srv;
            // 
            // textSmtpServer
            // 
            this.textSmtpServer.Location = new System.Drawing.Point(90, 20);
            this.textSmtpServer.Name = "textSmtpServer";
            this.textSmtpServer.Size = new System.Drawing.Size(150, 20);
            this.textSmtpServer.TabIndex = 37;
            // 
            // labelSmtpLogin
            // 
            this.labelSmtpLogin.AutoSize = true;
            this.labelSmtpLogin.Location = new System.Drawing.Point(10, 49);
            this.labelSmtpLogin.Name = "labelSmtpLogin";
            this.labelSmtpLogin.Text = global::CyroDor.Properties.Resources.Login;
            // 
            // textSmtpLogin
            // 
            this.textSmtpLogin.Location = new System.Drawing.Point(90, 46);
            this.textSmtpLogin.Name = "textSmtpLogin";
            this.textSmtpLogin.Size = new System.Drawing.Size(150, 20);
            this.textSmtpLogin.TabIndex = 38;
            // 
            // labelSmtpPassword
            // 
            this.labelSmtpPassword.AutoSize = true;
            this.labelSmtpPassword.Location = new System.Drawing.Point(10, 75);
            this.labelSmtpPassword.Name = "labelSmtpPassword";
            this.labelSmtpPassword.Text = global::CyroDor.Properties.Resources.Passw;
            // 
            // textSmtpPassword
            // 
            this.textSmtpPassword.Location = new System.Drawing.Point(90, 72);
            this.textSmtpPassword.Name = "textSmtpPassword";
            this.textSmtpPassword.Size = new System.Drawing.Size(150, 20);
            this.textSmtpPassword.TabIndex = 39;
            // 
            // groupPop3
            // 
            this.groupPop3.Controls.Add(this.labelPop3Server);
            this.groupPop3.Controls.Add(this.textPop3Server);
            this.groupPop3.Controls.Add(this.labelPop3Login);
            this.groupPop3.Controls.Add(this.textPop3Login);
            this.groupPop3.Controls.Add(this.labelPop3Password);
            this.groupPop3.Controls.Add(this.textPop3Password);
            this.groupPop3.Location = new System.Drawing.Point(270, 10);
            this.groupPop3.Name = "groupPop3";
            this.groupPop3.Size = new System.Drawing.Size(250, 110);
            this.groupPop3.TabIndex = 44;
            this.groupPop3.TabStop = false;
            this.groupPop3.Text = "POP3";
            // 
            // labelPop3Server
            // 
            this.labelPop3Server.AutoSize = true;
            this.labelPop3Server.Location = new System.Drawing.Point(10, 23);
            this.labelPop3Server.Name = "labelPop3Server";
            this.labelPop3Server.Text = global::CyroDor.Properties.Resources.Srv;
            // 
            // textPop3Server
            // 
            this.textPop3Server.Location = new System.Drawing.Point(90, 20);
            this.textPop3Server.Name = "textPop3Server";
            this.textPop3Server.Size = new System.Drawing.Size(150, 20);
            this.textPop3Server.TabIndex = 41;
            // 
            // labelPop3Login
            // 
            this.labelPop3Login.AutoSize = true;
            this.labelPop3Login.Location = new System.Drawing.Point(10, 49);
            this.labelPop3Login.Name = "labelPop3Login";
            this.labelPop3Login.Text = global::CyroDor.Properties.Resources.Login;
            // 
            // textPop3Login
            // 
            this.textPop3Login.Location = new System.Drawing.Point(90, 46);
            this.textPop3Login.Name = "textPop3Login";
            this.textPop3Login.Size = new System.Drawing.Size(150, 20);
            this.textPop3Login.TabIndex = 42;
            // 
            // labelPop3Password
            // 
            this.labelPop3Password.AutoSize = true;
            this.labelPop3Password.Location = new System.Drawing.Point(10, 75);
            this.labelPop3Password.Name = "labelPop3Password";
            this.labelPop3Password.Text = global::CyroDor.Properties.Resources.Passw;
            // 
            // textPop3Password
            // 
            this.textPop3Password.Location = new System.Drawing.Point(90, 72);
            this.textPop3Password.Name = "textPop3Password";
            this.textPop3Password.Size = new System.Drawing.Size(150, 20);
            this.textPop3Password.TabIndex = 43;
            // 
            // buttonRequestServer
            // 
            this.buttonRequestServer.Location = new System.Drawing.Point(540, 10);
            this.buttonRequestServer.Name = "buttonRequestServer";
            this.buttonRequestServer.Size = new System.Drawing.Size(150, 23);
            this.buttonRequestServer.TabIndex = 45;
            this.buttonRequestServer.Text = global::CyroDor.Properties.Resources.requestServerSetting;
            this.buttonRequestServer.UseVisualStyleBackColor = true;
            this.buttonRequestServer.Click += new System.EventHandler(this.buttonRequestServer_Click);
            // 
            // buttonSetServer
            // 
            this.buttonSetServer.Location = new System.Drawing.Point(540, 40);
            this.buttonSetServer.Name = "buttonSetServer";
            this.buttonSetServer.Size = new System.Drawing.Size(150, 36);
            this.buttonSetServer.TabIndex = 46;
            this.buttonSetServer.Text = global::CyroDor.Properties.Resources.setServerSetting;
            this.buttonSetServer.UseVisualStyleBackColor = true;
            this.buttonSetServer.Click += new System.EventHandler(this.buttonSetServer_Click);
            // 
            // panelConfig
            // 
            this.panelConfig.Controls.Add(this.buttonRequeAll);
            this.panelConfig.Controls.Add(this.buttonSetFrFile);
            this.panelConfig.Controls.Add(this.buttonReadParam);
            this.panelConfig.Controls.Add(this.buttonWrParam);
            this.panelConfig.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelConfig.Location = new System.Drawing.Point(3, 360);
            this.panelConfig.Name = "panelConfig";
            this.panelConfig.Size = new System.Drawing.Size(762, 36);
            this.panelConfig.TabIndex = 53;
            // 
            // buttonRequeAll
            // 
            this.buttonRequeAll.Location = new System.Drawing.Point(10, 6);
            this.buttonRequeAll.Name = "buttonRequeAll";
            this.buttonRequeAll.Size = new System.Drawing.Size(150, 23);
            this.buttonRequeAll.TabIndex = 48;
            this.buttonRequeAll.Text = global::CyroDor.Properties.Resources.RequeAll;
            this.buttonRequeAll.UseVisualStyleBackColor = true;
            this.buttonRequeAll.Click += new System.EventHandler(this.buttonRequeAll_Click);
            // 
            // buttonSetFrFile
            // 
            this.buttonSetFrFile.Location = new System.Drawing.Point(170, 6);
            this.buttonSetFrFile.Name = "buttonSetFrFile";
            this.buttonSetFrFile.Size = new System.Drawing.Size(150, 23);
            this.buttonSetFrFile.TabIndex = 49;
            this.buttonSetFrFile.Text = global::CyroDor.Properties.Resources.SetFrFile;
            this.buttonSetFrFile.UseVisualStyleBackColor = true;
            this.buttonSetFrFile.Click += new System.EventHandler(this.buttonSetFrFile_Click);
            // 
            // buttonReadParam
            // 
            this.buttonReadParam.Enabled = false;
            this.buttonReadParam.Location = new System.Drawing.Point(330, 6);
            this.buttonReadParam.Name = "buttonReadParam";
            this.buttonReadParam.Size = new System.Drawing.Size(150, 23);
            this.buttonReadParam.TabIndex = 50;
            this.buttonReadParam.Text = global::CyroDor.Properties.Resources.ReadParam;
            this.buttonReadParam.UseVisualStyleBackColor = true;
            this.buttonReadParam.Click += new System.EventHandler(this.buttonReadParam_Click);
            // 
            // buttonWrParam
            // 
            this.buttonWrParam.Enabled = false;
            this.buttonWrParam.Location = new System.Drawing.Point(490, 6);
            this.buttonWrParam.Name = "buttonWrParam";
            this.buttonWrParam.Size = new System.Drawing.Size(150, 23);
            this.buttonWrParam.TabIndex = 51;
            this.buttonWrParam.Text = global::CyroDor.Properties.Resources.WrParam;
            this.buttonWrParam.UseVisualStyleBackColor = true;
            this.buttonWrParam.Click += new System.EventHandler(this.buttonWrParam_Click);
            // 
            // tabOnline
            // 
            this.tabOnline.Controls.Add(this.groupGps);
            this.tabOnline.Controls.Add(this.groupSensors);
            this.tabOnline.Controls.Add(this.buttonRequestGpsData);
            this.tabOnline.Location = new System.Drawing.Point(4, 22);
            this.tabOnline.Name = "tabOnline";
            this.tabOnline.Padding = new System.Windows.Forms.Padding(3);
            this.tabOnline.Size = new System.Drawing.Size(768, 400);
            this.tabOnline.TabIndex = 95;
            this.tabOnline.Text = global::CyroDor.Properties.Resources.Online;
            this.tabOnline.UseVisualStyleBackColor = true;
            // 
            // groupGps
            // 
            this.groupGps.Controls.Add(this.labelTime);
            this.groupGps.Controls.Add(this.textTime);
            this.groupGps.Controls.Add(this.labelLatitude);
            this.groupGps.Controls.Add(this.textLatitude);
            this.groupGps.Controls.Add(this.labelLongitude);
            this.groupGps.Controls.Add(this.textLongitude);
            this.groupGps.Controls.Add(this.labelSpeed);
            this.groupGps.Controls.Add(this.textSpeed);
            this.groupGps.Controls.Add(this.labelAltitude);
            this.groupGps.Controls.Add(this.textAltitude);
            this.groupGps.Controls.Add(this.labelDirection);
            this.groupGps.Controls.Add(this.textDirection);
            this.groupGps.Controls.Add(this.labelValid);
            this.groupGps.Controls.Add(this.textValid);
            this.groupGps.Location = new System.Drawing.Point(10, 10);
            this.groupGps.Name = "groupGps";
            this.groupGps.Size = new System.Drawing.Size(270, 205);
            this.groupGps.TabIndex = 84;
            this.groupGps.TabStop = false;
            this.groupGps.Text = global::CyroDor.Properties.Resources.GPS;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(10, 23);
            this.labelTime.Name = "labelTime";
            this.labelTime.Text = "Time";
            // 
            // textTime
            // 
            this.textTime.Location = new System.Drawing.Point(120, 20);
            this.textTime.Name = "textTime";
            this.textTime.ReadOnly = true;
            this.textTime.Size = new System.Drawing.Size(130, 20);
            this.textTime.TabIndex = 77;
            // 
            // labelLatitude
            // 
            this.labelLatitude.AutoSize = true;
            this.labelLatitude.Location = new System.Drawing.Point(10, 49);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Text = "Latitude";
            // 
            // textLatitude
            // 
            this.textLatitude.Location = new System.Drawing.Point(120, 46);
            this.textLatitude.Name = "textLatitude";
            this.textLatitude.ReadOnly = true;
            this.textLatitude.Size = new System.Drawing.Size(130, 20);
            this.textLatitude.TabIndex = 78;
            // 
            // labelLongitude
            // 
            this.labelLongitude.AutoSize = true;
            this.labelLongitude.Location = new System.Drawing.Point(10, 75);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Text = "Longitude";
            // 
            // textLongitude
            // 
            this.textLongitude.Location = new System.Drawing.Point(120, 72);
            this.textLongitude.Name = "textLongitude";
            this.textLongitude.ReadOnly = true;
            this.textLongitude.Size = new System.Drawing.Size(130, 20);
            this.textLongitude.TabIndex = 79;
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Location = new System.Drawing.Point(10, 101);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Text = global::CyroDor.Properties.Resources.Speed;
            // 
            // textSpeed
            // 
            this.textSpeed.Location = new System.Drawing.Point(120, 98);
            this.textSpeed.Name = "textSpeed";
            this.textSpeed.ReadOnly = true;
            this.textSpeed.Size = new System.Drawing.Size(130, 20);
            this.textSpeed.TabIndex = 80;
            // 
            // labelAltitude
            // 
            this.labelAltitude.AutoSize = true;
            this.labelAltitude.Location = new System.Drawing.Point(10, 127);
            this.labelAltitude.Name = "labelAltitude";
            this.labelAltitude.Text = "Altitude";
            // 
            // textAltitude
            // 
            this.textAltitude.Location = new System.Drawing.Point(120, 124);
            this.textAltitude.Name = "textAltitude";
            this.textAltitude.ReadOnly = true;
            this.textAltitude.Size = new System.Drawing.Size(130, 20);
            this.textAltitude.TabIndex = 81;
            // 
            // labelDirection
            // 
            this.labelDirection.AutoSize = true;
            this.labelDirection.Location = new System.Drawing.Point(10, 153);
            this.labelDirection.Name = "labelDirection";
            this.labelDirection.Text = "Direction";
            // 
            // textDirection
            // 
            this.textDirection.Location = new System.Drawing.Point(120, 150);
            this.textDirection.Name = "textDirection";
            this.textDirection.ReadOnly = true;
            this.textDirection.Size = new System.Drawing.Size(130, 20);
            this.textDirection.TabIndex = 82;
            // 
            // labelValid
            // 
            this.labelValid.AutoSize = true;
            this.labelValid.Location = new System.Drawing.Point(10, 179);
            this.labelValid.Name = "labelValid";
            this.labelValid.Text = global::CyroDor.Properties.Resources.Valid;
            // 
            // textValid
            // 
            this.textValid.Location = new System.Drawing.Point(120, 176);
            this.textValid.Name = "textValid";
            this.textValid.ReadOnly = true;
            this.textValid.Size = new System.Drawing.Size(130, 20);
            this.textValid.TabIndex = 83;
            // 
            // groupSensors
            // 
            this.groupSensors.Controls.Add(this.labelSensor1);
            this.groupSensors.Controls.Add(this.textSensor1);
            this.groupSensors.Controls.Add(this.labelSensor2);
            this.groupSensors.Controls.Add(this.textSensor2);
            this.groupSensors.Controls.Add(this.labelSensor3);
            this.groupSensors.Controls.Add(this.textSensor3);
            this.groupSensors.Controls.Add(this.labelSensor4);
            this.groupSensors.Controls.Add(this.textSensor4);
            this.groupSensors.Controls.Add(this.labelSensor5);
            this.groupSensors.Controls.Add(this.textSensor5);
            this.groupSensors.Controls.Add(this.labelSensor6);
            this.groupSensors.Controls.Add(this.textSensor6);
            this.groupSensors.Controls.Add(this.labelSensor7);
            this.groupSensors.Controls.Add(this.textSensor7);
            this.groupSensors.Controls.Add(this.labelSensor8);
            this.groupSensors.Controls.Add(this.textSensor8);
            this.groupSensors.Location = new System.Drawing.Point(290, 10);
            this.groupSensors.Name = "groupSensors";
            this.groupSensors.Size = new System.Drawing.Size(270, 230);
            this.groupSensors.TabIndex = 93;
            this.groupSensors.TabStop = false;
            this.groupSensors.Text = global::CyroDor.Properties.Resources.Sensors;
            // 
            // labelSensor1
            // 
            this.labelSensor1.AutoSize = true;
            this.labelSensor1.Location = new System.Drawing.Point(10, 23);
            this.labelSensor1.Name = "labelSensor1";
            this.labelSensor1.Text = "Sensor1";
            // 
            // textSensor1
            // 
            this.textSensor1.Location = new System.Drawing.Point(120, 20);
            this.textSensor1.Name = "textSensor1";
            this.textSensor1.ReadOnly = true;
            this.textSensor1.Size = new System.Drawing.Size(130, 20);
            this.textSensor1.TabIndex = 85;
            // 
            // labelSensor2
            // 
            this.labelSensor2.AutoSize = true;
            this.labelSensor2.Location = new System.Drawing.Point(10, 49);
            this.labelSensor2.Name = "labelSensor2";
            this.labelSensor2.Text = "Sensor2";
            // 
            // textSensor2
            // 
            this.textSensor2.Location = new System.Drawing.Point(120, 46);
            this.textSensor2.Name = "textSensor2";
            this.textSensor2.ReadOnly = true;
            this.textSensor2.Size = new System.Drawing.Size(130, 20);
            this.textSensor2.TabIndex = 86;
            // 
            // labelSensor3
            // 
            this.labelSensor3.AutoSize = true;
            this.labelSensor3.Location = new System.Drawing.Point(10, 75);
            this.labelSensor3.Name = "labelSensor3";
            this.labelSensor3.Text = "Sensor3";
            // 
            // textSensor3
            // 
            this.textSensor3.Location = new System.Drawing.Point(120, 72);
            this.textSensor3.Name = "textSensor3";
            this.textSensor3.ReadOnly = true;
            this.textSensor3.Size = new System.Drawing.Size(130, 20);
            this.textSensor3.TabIndex = 87;
            // 
            // labelSensor4
            // 
            this.labelSensor4.AutoSize = true;
            this.labelSensor4.Location = new System.Drawing.Point(10, 101);
            this.labelSensor4.Name = "labelSensor4";
            this.labelSensor4.Text = "Sensor4";
            // 
            // textSensor4
            // 
            this.textSensor4.Location = new System.Drawing.Point(120, 98);
            this.textSensor4.Name = "textSensor4";
            this.textSensor4.ReadOnly = true;
            this.textSensor4.Size = new System.Drawing.Size(130, 20);
            this.textSensor4.TabIndex = 88;
            // 
            // labelSensor5
            // 
            this.labelSensor5.AutoSize = true;
            this.labelSensor5.Location = new System.Drawing.Point(10, 127);
            this.labelSensor5.Name = "labelSensor5";
            this.labelSensor5.Text = "Sensor5";
            // 
            // textSensor5
            // 
            this.textSensor5.Location = new System.Drawing.Point(120, 124);
            this.textSensor5.Name = "textSensor5";
            this.textSensor5.ReadOnly = true;
            this.textSensor5.Size = new System.Drawing.Size(130, 20);
            this.textSensor5.TabIndex = 89;
            // 
            // labelSensor6
            // 
            this.labelSensor6.AutoSize = true;
            this.labelSensor6.Location = new System.Drawing.Point(10, 153);
            this.labelSensor6.Name = "labelSensor6";
            this.labelSensor6.Text = "Sensor6";
            // 
            // textSensor6
            // 
            this.textSensor6.Location = new System.Drawing.Point(120, 150);
            this.textSensor6.Name = "textSensor6";
            this.textSensor6.ReadOnly = true;
            this.textSensor6.Size = new System.Drawing.Size(130, 20);
            this.textSensor6.TabIndex = 90;
            // 
            // labelSensor7
            // 
            this.labelSensor7.AutoSize = true;
            this.labelSensor7.Location = new System.Drawing.Point(10, 179);
            this.labelSensor7.Name = "labelSensor7";
            this.labelSensor7.Text = "Sensor7";
            // 
            // textSensor7
            // 
            this.textSensor7.Location = new System.Drawing.Point(120, 176);
            this.textSensor7.Name = "textSensor7";
            this.textSensor7.ReadOnly = true;
            this.textSensor7.Size = new System.Drawing.Size(130, 20);
            this.textSensor7.TabIndex = 91;
            // 
            // labelSensor8
            // 
            this.labelSensor8.AutoSize = true;
            this.labelSensor8.Location = new System.Drawing.Point(10, 205);
            this.labelSensor8.Name = "labelSensor8";
            this.labelSensor8.Text = "Sensor8";
            // 
            // textSensor8
            // 
            this.textSensor8.Location = new System.Drawing.Point(120, 202);
            this.textSensor8.Name = "textSensor8";
            this.textSensor8.ReadOnly = true;
            this.textSensor8.Size = new System.Drawing.Size(130, 20);
            this.textSensor8.TabIndex = 92;
            // 
            // buttonRequestGpsData
            // 
            this.buttonRequestGpsData.Location = new System.Drawing.Point(580, 10);
            this.buttonRequestGpsData.Name = "buttonRequestGpsData";
            this.buttonRequestGpsData.Size = new System.Drawing.Size(150, 23);
            this.buttonRequestGpsData.TabIndex = 94;
            this.buttonRequestGpsData.Text = global::CyroDor.Properties.Resources.requestGpsData;
            this.buttonRequestGpsData.UseVisualStyleBackColor = true;
            this.buttonRequestGpsData.Click += new System.EventHandler(this.buttonRequestGpsData_Click);
            // 
            // tabTxtComm
            // 
            this.tabTxtComm.Controls.Add(this.groupTextCmd);
            this.tabTxtComm.Controls.Add(this.labelTherecomm);
            this.tabTxtComm.Controls.Add(this.textTherecomm);
            this.tabTxtComm.Location = new System.Drawing.Point(4, 22);
            this.tabTxtComm.Name = "tabTxtComm";
            this.tabTxtComm.Padding = new System.Windows.Forms.Padding(3);
            this.tabTxtComm.Size = new System.Drawing.Size(768, 400);
            this.tabTxtComm.TabIndex = 100;
            this.tabTxtComm.Text = global::CyroDor.Properties.Resources.TxtComm;
            this.tabTxtComm.UseVisualStyleBackColor = true;
            // 
            // groupTextCmd
            // 
            this.groupTextCmd.Controls.Add(this.labelTxtReque);
            this.groupTextCmd.Controls.Add(this.textTextCmd);
            this.groupTextCmd.Controls.Add(this.buttonRunTextCommand);
            this.groupTextCmd.Location = new System.Drawing.Point(10, 10);
            this.groupTextCmd.Name = "groupTextCmd";
            this.groupTextCmd.Size = new System.Drawing.Size(750, 52);
            this.groupTextCmd.TabIndex = 98;
            this.groupTextCmd.TabStop = false;
            this.groupTextCmd.Text = global::CyroDor.Properties.Resources.TextCmd;
            // 
            // labelTxtReque
            // 
            this.labelTxtReque.AutoSize = true;
            this.labelTxtReque.Location = new System.Drawing.Point(10, 22);
            this.labelTxtReque.Name = "labelTxtReque";
            this.labelTxtReque.Text = global::CyroDor.Properties.Resources.TxtReque;
            // 
            // textTextCmd
            // 
            this.textTextCmd.Location = new System.Drawing.Point(90, 19);
            this.textTextCmd.Name = "textTextCmd";
            this.textTextCmd.Size = new System.Drawing.Size(300, 20);
            this.textTextCmd.TabIndex = 96;
            // 
            // buttonRunTextCommand
            // 
            this.buttonRunTextCommand.Location = new System.Drawing.Point(400, 17);
            this.buttonRunTextCommand.Name = "buttonRunTextCommand";
            this.buttonRunTextCommand.Size = new System.Drawing.Size(200, 23);
            this.buttonRunTextCommand.TabIndex = 97;
            this.buttonRunTextCommand.Text = global::CyroDor.Properties.Resources.runTextCommand;
            this.buttonRunTextCommand.UseVisualStyleBackColor = true;
            this.buttonRunTextCommand.Click += new System.EventHandler(this.buttonRunTextCommand_Click);
            // 
            // labelTherecomm
            // 
            this.labelTherecomm.AutoSize = true;
            this.labelTherecomm.Location = new System.Drawing.Point(10, 70);
            this.labelTherecomm.Name = "labelTherecomm";
            this.labelTherecomm.Text = global::CyroDor.Properties.Resources.Therecomm;
            // 
            // textTherecomm
            // 
            this.textTherecomm.Location = new System.Drawing.Point(10, 88);
            this.textTherecomm.Multiline = true;
            this.textTherecomm.Name = "textTherecomm";
            this.textTherecomm.ReadOnly = true;
            this.textTherecomm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textTherecomm.Size = new System.Drawing.Size(750, 300);
            this.textTherecomm.TabIndex = 99;
            // 
            // tabTeletr
            // 
            this.tabTeletr.Controls.Add(this.listTeletr);
            this.tabTeletr.Controls.Add(this.labelTeletrShortid);
            this.tabTeletr.Controls.Add(this.textTeletrShortid);
            this.tabTeletr.Controls.Add(this.labelTeletrName);
            this.tabTeletr.Controls.Add(this.textTeletrName);
            this.tabTeletr.Controls.Add(this.buttonAddNewTele);
            this.tabTeletr.Controls.Add(this.buttonEditName);
            this.tabTeletr.Controls.Add(this.buttonDeleteTeletr);
            this.tabTeletr.Controls.Add(this.labelSimPhone);
            this.tabTeletr.Controls.Add(this.comboSimPhone);
            this.tabTeletr.Controls.Add(this.buttonSetPhn);
            this.tabTeletr.Controls.Add(this.listPhones);
            this.tabTeletr.Controls.Add(this.labelPhoneName);
            this.tabTeletr.Controls.Add(this.textPhoneName);
            this.tabTeletr.Controls.Add(this.labelPhoneNumber);
            this.tabTeletr.Controls.Add(this.textPhoneNumber);
            this.tabTeletr.Controls.Add(this.buttonAddPhn);
            this.tabTeletr.Controls.Add(this.gridService);
            this.tabTeletr.Enabled = false;
            this.tabTeletr.Location = new System.Drawing.Point(4, 22);
            this.tabTeletr.Name = "tabTeletr";
            this.tabTeletr.Padding = new System.Windows.Forms.Padding(3);
            this.tabTeletr.Size = new System.Drawing.Size(768, 400);
            this.tabTeletr.TabIndex = 68;
            this.tabTeletr.Text = global::CyroDor.Properties.Resources.Teletr;
            this.tabTeletr.UseVisualStyleBackColor = true;
            // 
            // listTeletr
            // 
            this.listTeletr.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTeletrShortid,
            this.columnTeletrName});
            this.listTeletr.FullRowSelect = true;
            this.listTeletr.HideSelection = false;
            this.listTeletr.Location = new System.Drawing.Point(10, 10);
            this.listTeletr.MultiSelect = false;
            this.listTeletr.Name = "listTeletr";
            this.listTeletr.Size = new System.Drawing.Size(250, 250);
            this.listTeletr.TabIndex = 55;
            this.listTeletr.UseCompatibleStateImageBehavior = false;
            this.listTeletr.View = System.Windows.Forms.View.Details;
            this.listTeletr.SelectedIndexChanged += new System.EventHandler(this.listTeletr_SelectedIndexChanged);
            // 
            // columnTeletrShortid
            // 
            this.columnTeletrShortid.Text = global::CyroDor.Properties.Resources.Shortid;
            this.columnTeletrShortid.Width = 80;
            // 
            // columnTeletrName
            // 
            this.columnTeletrName.Text = global::CyroDor.Properties.Resources.Name;
            this.columnTeletrName.Width = 160;
            // 
            // labelTeletrShortid
            // 
            this.labelTeletrShortid.AutoSize = true;
            this.labelTeletrShortid.Location = new System.Drawing.Point(10, 271);
            this.labelTeletrShortid.Name = "labelTeletrShortid";
            this.labelTeletrShortid.Text = global::CyroDor.Properties.Resources.Shortid;
            // 
            // textTeletrShortid
            // 
            this.textTeletrShortid.Location = new System.Drawing.Point(90, 268);
            this.textTeletrShortid.Name = "textTeletrShortid";
            this.textTeletrShortid.Size = new System.Drawing.Size(170, 20);
            this.textTeletrShortid.TabIndex = 56;
            // 
            // labelTeletrName
            // 
            this.labelTeletrName.AutoSize = true;
            this.labelTeletrName.Location = new System.Drawing.Point(10, 297);
            this.labelTeletrName.Name = "labelTeletrName";
            this.labelTeletrName.Text = global::CyroDor.Properties.Resources.Name;
            // 
            // textTeletrName
            // 
            this.textTeletrName.Location = new System.Drawing.Point(90, 294);
            this.textTeletrName.Name = "textTeletrName";
            this.textTeletrName.Size = new System.Drawing.Size(170, 20);
            this.textTeletrName.TabIndex = 57;
            // 
            // buttonAddNewTele
            // 
            this.buttonAddNewTele.Location = new System.Drawing.Point(10, 322);
            this.buttonAddNewTele.Name = "buttonAddNewTele";
            this.buttonAddNewTele.Size = new System.Drawing.Size(200, 23);
            this.buttonAddNewTele.TabIndex = 58;
            this.buttonAddNewTele.Text = global::CyroDor.Properties.Resources.AddNewTele;
            this.buttonAddNewTele.UseVisualStyleBackColor = true;
            this.buttonAddNewTele.Click += new System.EventHandler(this.buttonAddNewTele_Click);
            // 
            // buttonEditName
            // 
            this.buttonEditName.Location = new System.Drawing.Point(10, 350);
            this.buttonEditName.Name = "buttonEditName";
            this.buttonEditName.Size = new System.Drawing.Size(200, 23);
            this.buttonEditName.TabIndex = 59;
            this.buttonEditName.Text = global::CyroDor.Properties.Resources.EditName;
            this.buttonEditName.UseVisualStyleBackColor = true;
            this.buttonEditName.Click += new System.EventHandler(this.buttonEditName_Click);
            // 
            // buttonDeleteTeletr
            // 
            this.buttonDeleteTeletr.Image = global::CyroDor.Properties.Resources.IconX;
            this.buttonDeleteTeletr.Location = new System.Drawing.Point(220, 322);
            this.buttonDeleteTeletr.Name = "buttonDeleteTeletr";
            this.buttonDeleteTeletr.Size = new System.Drawing.Size(40, 51);
            this.buttonDeleteTeletr.TabIndex = 60;
            this.buttonDeleteTeletr.UseVisualStyleBackColor = true;
            this.buttonDeleteTeletr.Click += new System.EventHandler(this.buttonDeleteTeletr_Click);
            // 
            // labelSimPhone
            // 
            this.labelSimPhone.AutoSize = true;
            this.labelSimPhone.Location = new System.Drawing.Point(280, 13);
            this.labelSimPhone.Name = "labelSimPhone";
            this.labelSimPhone.Text = global::CyroDor.Properties.Resources.SIMCardPhn;
            // 
            // comboSimPhone
            // 
            this.comboSimPhone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboSimPhone.Location = new System.Drawing.Point(380, 10);
            this.comboSimPhone.Name = "comboSimPhone";
            this.comboSimPhone.Size = new System.Drawing.Size(120, 21);
            this.comboSimPhone.TabIndex = 61;
            // 
            // buttonSetPhn
            // 
            this.buttonSetPhn.Location = new System.Drawing.Point(510, 9);
            this.buttonSetPhn.Name = "buttonSetPhn";
            this.buttonSetPhn.Size = new System.Drawing.Size(110, 23);
            this.buttonSetPhn.TabIndex = 62;
            this.buttonSetPhn.Text = global::CyroDor.Properties.Resources.SetPhn;
            this.buttonSetPhn.UseVisualStyleBackColor = true;
            this.buttonSetPhn.Click += new System.EventHandler(this.buttonSetPhn_Click);
            // 
            // listPhones
            // 
            this.listPhones.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPhoneName,
            this.columnPhoneNumber});
            this.listPhones.FullRowSelect = true;
            this.listPhones.HideSelection = false;
            this.listPhones.Location = new System.Drawing.Point(280, 40);
            this.listPhones.MultiSelect = false;
            this.listPhones.Name = "listPhones";
            this.listPhones.Size = new System.Drawing.Size(340, 220);
            this.listPhones.TabIndex = 63;
            this.listPhones.UseCompatibleStateImageBehavior = false;
            this.listPhones.View = System.Windows.Forms.View.Details;
            // 
            // columnPhoneName
            // 
            this.columnPhoneName.Text = global::CyroDor.Properties.Resources.Name;
            this.columnPhoneName.Width = 150;
            // 
            // columnPhoneNumber
            // 
            this.columnPhoneNumber.Text = global::CyroDor.Properties.Resources.Phones;
            this.columnPhoneNumber.Width = 150;
            // 
            // labelPhoneName
            // 
            this.labelPhoneName.AutoSize = true;
            this.labelPhoneName.Location = new System.Drawing.Point(280, 271);
            this.labelPhoneName.Name = "labelPhoneName";
            this.labelPhoneName.Text = global::CyroDor.Properties.Resources.Name;
            // 
            // textPhoneName
            // 
            this.textPhoneName.Location = new System.Drawing.Point(390, 268);
            this.textPhoneName.Name = "textPhoneName";
            this.textPhoneName.Size = new System.Drawing.Size(120, 20);
            this.textPhoneName.TabIndex = 64;
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.AutoSize = true;
            this.labelPhoneNumber.Location = new System.Drawing.Point(280, 297);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Text = global::CyroDor.Properties.Resources.Phones;
            // 
            // textPhoneNumber
            // 
            this.textPhoneNumber.Location = new System.Drawing.Point(390, 294);
            this.textPhoneNumber.Name = "textPhoneNumber";
            this.textPhoneNumber.Size = new System.Drawing.Size(120, 20);
            this.textPhoneNumber.TabIndex = 65;
            // 
            // buttonAddPhn
            // 
            this.buttonAddPhn.Location = new System.Drawing.Point(520, 267);
            this.buttonAddPhn.Name = "buttonAddPhn";
            this.buttonAddPhn.Size = new System.Drawing.Size(100, 23);
            this.buttonAddPhn.TabIndex = 66;
            this.buttonAddPhn.Text = global::CyroDor.Properties.Resources.AddPhn;
            this.buttonAddPhn.UseVisualStyleBackColor = true;
            this.buttonAddPhn.Click += new System.EventHandler(this.buttonAddPhn_Click);
            // 
            // gridService
            // 
            this.gridService.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnParamName,
            this.columnParamVal});
            this.gridService.AllowUserToAddRows = false;
            this.gridService.AllowUserToDeleteRows = false;
            this.gridService.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridService.Enabled = true;
            this.gridService.Location = new System.Drawing.Point(630, 10);
            this.gridService.Name = "gridService";
            this.gridService.RowHeadersVisible = false;
            this.gridService.Size = new System.Drawing.Size(135, 120);
            this.gridService.TabIndex = 67;
            this.gridService.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridService_CellValueChanged);
            // 
            // columnParamName
            // 
            this.columnParamName.HeaderText = global::CyroDor.Properties.Resources.ParamName;
            this.columnParamName.Name = "columnParamName";
            this.columnParamName.ReadOnly = true;
            this.columnParamName.Width = 60;
            // 
            // columnParamVal
            // 
            this.columnParamVal.HeaderText = global::CyroDor.Properties.Resources.ParamVal;
            this.columnParamVal.Name = "columnParamVal";
            this.columnParamVal.Width = 72;
            // 
            // tabInterfaceSett
            // 
            this.tabInterfaceSett.Controls.Add(this.labelServer);
            this.tabInterfaceSett.Controls.Add(this.textServer);
            this.tabInterfaceSett.Controls.Add(this.labelDataBase);
            this.tabInterfaceSett.Controls.Add(this.textDataBase);
            this.tabInterfaceSett.Controls.Add(this.labelUser);
            this.tabInterfaceSett.Controls.Add(this.textUser);
            this.tabInterfaceSett.Controls.Add(this.labelPassword);
            this.tabInterfaceSett.Controls.Add(this.textPassword);
            this.tabInterfaceSett.Controls.Add(this.labelDBType);
            this.tabInterfaceSett.Controls.Add(this.comboDBType);
            this.tabInterfaceSett.Controls.Add(this.labelAuthentication);
            this.tabInterfaceSett.Controls.Add(this.comboAuthentication);
            this.tabInterfaceSett.Controls.Add(this.labelCommandTimeout);
            this.tabInterfaceSett.Controls.Add(this.numberCommandTimeout);
            this.tabInterfaceSett.Location = new System.Drawing.Point(4, 22);
            this.tabInterfaceSett.Name = "tabInterfaceSett";
            this.tabInterfaceSett.Padding = new System.Windows.Forms.Padding(3);
            this.tabInterfaceSett.Size = new System.Drawing.Size(768, 400);
            this.tabInterfaceSett.TabIndex = 76;
            this.tabInterfaceSett.Text = global::CyroDor.Properties.Resources.InterfaceSett;
            this.tabInterfaceSett.UseVisualStyleBackColor = true;
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new System.Drawing.Point(10, 15);
            this.labelServer.Name = "labelServer";
            this.labelServer.Text = global::CyroDor.Properties.Resources.Server;
            // 
            // textServer
            // 
            this.textServer.Location = new System.Drawing.Point(130, 12);
            this.textServer.Name = "textServer";
            this.textServer.Size = new System.Drawing.Size(150, 20);
            this.textServer.TabIndex = 69;
            // 
            // labelDataBase
            // 
            this.labelDataBase.AutoSize = true;
            this.labelDataBase.Location = new System.Drawing.Point(10, 41);
            this.labelDataBase.Name = "labelDataBase";
            this.labelDataBase.Text = "DataBase";
            // 
            // textDataBase
            // 
            this.textDataBase.Location = new System.Drawing.Point(130, 38);
            this.textDataBase.Name = "textDataBase";
            this.textDataBase.Size = new System.Drawing.Size(150, 20);
            this.textDataBase.TabIndex = 70;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(10, 67);
            this.labelUser.Name = "labelUser";
            this.labelUser.Text = global::CyroDor.Properties.Resources.Login;
            // 
            // textUser
            // 
            this.textUser.Location = new System.Drawing.Point(130, 64);
            this.textUser.Name = "textUser";
            this.textUser.Size = new System.Drawing.Size(150, 20);
            this.textUser.TabIndex = 71;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(10, 93);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = global::CyroDor.Properties.Resources.Passw;
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(130, 90);
            this.textPassword.Name = "textPassword";
            this.textPassword.Size = new System.Drawing.Size(150, 20);
            this.textPassword.TabIndex = 72;
            // 
            // labelDBType
            // 
            this.labelDBType.AutoSize = true;
            this.labelDBType.Location = new System.Drawing.Point(10, 119);
            this.labelDBType.Name = "labelDBType";
            this.labelDBType.Text = "DBType";
            // 
            // comboDBType
            // 
            this.comboDBType.Items.AddRange(new object[] {
            "MYSQL",
            "MSSQL"});
            this.comboDBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDBType.Location = new System.Drawing.Point(130, 116);
            this.comboDBType.Name = "comboDBType";
            this.comboDBType.Size = new System.Drawing.Size(150, 21);
            this.comboDBType.TabIndex = 73;
            // 
            // labelAuthentication
            // 
            this.labelAuthentication.AutoSize = true;
            this.labelAuthentication.Location = new System.Drawing.Point(10, 145);
            this.labelAuthentication.Name = "labelAuthentication";
            this.labelAuthentication.Text = "Authentication";
            // 
            // comboAuthentication
            // 
            this.comboAuthentication.Items.AddRange(new object[] {
            "Windows",
            "SQL"});
            this.comboAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboAuthentication.Location = new System.Drawing.Point(130, 142);
            this.comboAuthentication.Name = "comboAuthentication";
            this.comboAuthentication.Size = new System.Drawing.Size(150, 21);
            this.comboAuthentication.TabIndex = 74;
            // 
            // labelCommandTimeout
            // 
            this.labelCommandTimeout.AutoSize = true;
            this.labelCommandTimeout.Location = new System.Drawing.Point(10, 171);
            this.labelCommandTimeout.Name = "labelCommandTimeout";
            this.labelCommandTimeout.Text = "CommandTimeout";
            // 
            // numberCommandTimeout
            // 
            this.numberCommandTimeout.Location = new System.Drawing.Point(130, 168);
            this.numberCommandTimeout.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numberCommandTimeout.Name = "numberCommandTimeout";
            this.numberCommandTimeout.Size = new System.Drawing.Size(90, 20);
            this.numberCommandTimeout.TabIndex = 75;
            // 
            // groupComSett
            // 
            this.groupComSett.Controls.Add(this.labelComPort);
            this.groupComSett.Controls.Add(this.comboComPort);
            this.groupComSett.Controls.Add(this.buttonConn);
            this.groupComSett.Controls.Add(this.buttonDisconn);
            this.groupComSett.Controls.Add(this.buttonPing);
            this.groupComSett.Controls.Add(this.labelShortid);
            this.groupComSett.Controls.Add(this.textShortid);
            this.groupComSett.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupComSett.Location = new System.Drawing.Point(0, 25);
            this.groupComSett.Name = "groupComSett";
            this.groupComSett.Size = new System.Drawing.Size(784, 52);
            this.groupComSett.TabIndex = 108;
            this.groupComSett.TabStop = false;
            this.groupComSett.Text = global::CyroDor.Properties.Resources.ComSett;
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(8, 22);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Text = global::CyroDor.Properties.Resources.ComPort;
            // 
            // comboComPort
            // 
            this.comboComPort.Location = new System.Drawing.Point(80, 18);
            this.comboComPort.Name = "comboComPort";
            this.comboComPort.Size = new System.Drawing.Size(150, 21);
            this.comboComPort.TabIndex = 103;
            // 
            // buttonConn
            // 
            this.buttonConn.Location = new System.Drawing.Point(240, 17);
            this.buttonConn.Name = "buttonConn";
            this.buttonConn.Size = new System.Drawing.Size(100, 23);
            this.buttonConn.TabIndex = 104;
            this.buttonConn.Text = global::CyroDor.Properties.Resources.Conn;
            this.buttonConn.UseVisualStyleBackColor = true;
            this.buttonConn.Click += new System.EventHandler(this.buttonConn_Click);
            // 
            // buttonDisconn
            // 
            this.buttonDisconn.Enabled = false;
            this.buttonDisconn.Location = new System.Drawing.Point(345, 17);
            this.buttonDisconn.Name = "buttonDisconn";
            this.buttonDisconn.Size = new System.Drawing.Size(100, 23);
            this.buttonDisconn.TabIndex = 105;
            this.buttonDisconn.Text = global::CyroDor.Properties.Resources.Disconn;
            this.buttonDisconn.UseVisualStyleBackColor = true;
            this.buttonDisconn.Click += new System.EventHandler(this.buttonDisconn_Click);
            // 
            // buttonPing
            // 
            this.buttonPing.Location = new System.Drawing.Point(450, 17);
            this.buttonPing.Name = "buttonPing";
            this.buttonPing.Size = new System.Drawing.Size(75, 23);
            this.buttonPing.TabIndex = 106;
            this.buttonPing.Text = global::CyroDor.Properties.Resources.Ping;
            this.buttonPing.UseVisualStyleBackColor = true;
            this.buttonPing.Click += new System.EventHandler(this.buttonPing_Click);
            // 
            // labelShortid
            // 
            this.labelShortid.AutoSize = true;
            this.labelShortid.Location = new System.Drawing.Point(540, 22);
            this.labelShortid.Name = "labelShortid";
            this.labelShortid.Text = global::CyroDor.Properties.Resources.Shortid;
            // 
            // textShortid
            // 
            this.textShortid.Location = new System.Drawing.Point(640, 18);
            this.textShortid.Name = "textShortid";
            this.textShortid.ReadOnly = true;
            this.textShortid.Size = new System.Drawing.Size(60, 20);
            this.textShortid.TabIndex = 107;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolOpen,
            this.toolSave,
            this.toolDBSett});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 102;
            // 
            // toolOpen
            // 
            this.toolOpen.Image = global::CyroDor.Properties.Resources.Folder_Open_icon;
            this.toolOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolOpen.Name = "toolOpen";
            this.toolOpen.Text = global::CyroDor.Properties.Resources.Open;
            this.toolOpen.Click += new System.EventHandler(this.toolOpen_Click);
            // 
            // toolSave
            // 
            this.toolSave.Image = global::CyroDor.Properties.Resources.Save_icon;
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Text = global::CyroDor.Properties.Resources.Save;
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolDBSett
            // 
            this.toolDBSett.Image = global::CyroDor.Properties.Resources.database_gear_icon;
            this.toolDBSett.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDBSett.Name = "toolDBSett";
            this.toolDBSett.Text = global::CyroDor.Properties.Resources.DBSett;
            this.toolDBSett.Click += new System.EventHandler(this.toolDBSett_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 22);
            this.statusStrip.TabIndex = 109;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            // 
            // timerExchange
            // 
            this.timerExchange.Enabled = true;
            this.timerExchange.Tick += new System.EventHandler(this.timerExchange_Tick);
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.groupComSett);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Name = "FormBase";
            this.Text = global::CyroDor.Properties.Resources.TeltrConf;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBase_FormClosing);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.groupComSett.ResumeLayout(false);
            this.groupComSett.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberCommandTimeout)).EndInit();
            this.tabInterfaceSett.ResumeLayout(false);
            this.tabInterfaceSett.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridService)).EndInit();
            this.tabTeletr.ResumeLayout(false);
            this.tabTeletr.PerformLayout();
            this.groupTextCmd.ResumeLayout(false);
            this.groupTextCmd.PerformLayout();
            this.tabTxtComm.ResumeLayout(false);
            this.tabTxtComm.PerformLayout();
            this.groupSensors.ResumeLayout(false);
            this.groupSensors.PerformLayout();
            this.groupGps.ResumeLayout(false);
            this.groupGps.PerformLayout();
            this.tabOnline.ResumeLayout(false);
            this.tabOnline.PerformLayout();
            this.panelConfig.ResumeLayout(false);
            this.panelConfig.PerformLayout();
            this.groupPop3.ResumeLayout(false);
            this.groupPop3.PerformLayout();
            this.groupSmtp.ResumeLayout(false);
            this.groupSmtp.PerformLayout();
            this.tabSrvSett.ResumeLayout(false);
            this.tabSrvSett.PerformLayout();
            this.tabPhones.ResumeLayout(false);
            this.tabPhones.PerformLayout();
            this.groupOperatorSett.ResumeLayout(false);
            this.groupOperatorSett.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberMode)).EndInit();
            this.tabGprs.ResumeLayout(false);
            this.tabGprs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberCourseBend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberSpeedChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberMinSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberDistance2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberDistance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTimer1)).EndInit();
            this.tabEvents.ResumeLayout(false);
            this.tabEvents.PerformLayout();
            this.tabConfig.ResumeLayout(false);
            this.tabTeltrConf.ResumeLayout(false);
            this.tabTeltrConf.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.TabControl tabMain;
        internal System.Windows.Forms.TabPage tabTeltrConf;
        internal System.Windows.Forms.TabControl tabConfig;
        internal System.Windows.Forms.TabPage tabEvents;
        internal System.Windows.Forms.Label labelTimer1;
        internal System.Windows.Forms.NumericUpDown numberTimer1;
        internal System.Windows.Forms.Label labelTimer2;
        internal System.Windows.Forms.NumericUpDown numberTimer2;
        internal System.Windows.Forms.Label labelDistance1;
        internal System.Windows.Forms.NumericUpDown numberDistance1;
        internal System.Windows.Forms.Label labelDistance2;
        internal System.Windows.Forms.NumericUpDown numberDistance2;
        internal System.Windows.Forms.Label labelMinSpeed;
        internal System.Windows.Forms.NumericUpDown numberMinSpeed;
        internal System.Windows.Forms.Label labelSpeedChange;
        internal System.Windows.Forms.NumericUpDown numberSpeedChange;
        internal System.Windows.Forms.Label labelCourseBend;
        internal System.Windows.Forms.NumericUpDown numberCourseBend;
        internal System.Windows.Forms.DataGridView gridEventMask;
        internal System.Windows.Forms.DataGridViewTextBoxColumn columnEvent;
        internal System.Windows.Forms.DataGridViewTextBoxColumn columnVal;
        internal System.Windows.Forms.Button buttonRequestEvents;
        internal System.Windows.Forms.Button buttonSetEvents;
        internal System.Windows.Forms.TabPage tabGprs;
        internal System.Windows.Forms.Label labelMode;
        internal System.Windows.Forms.NumericUpDown numberMode;
        internal System.Windows.Forms.Label labelApnServer;
        internal System.Windows.Forms.TextBox textApnServer;
        internal System.Windows.Forms.Label labelApnLogin;
        internal System.Windows.Forms.TextBox textApnLogin;
        internal System.Windows.Forms.Label labelApnPassword;
        internal System.Windows.Forms.TextBox textApnPassword;
        internal System.Windows.Forms.Label labelDnsServer;
        internal System.Windows.Forms.TextBox textDnsServer;
        internal System.Windows.Forms.Label labelDialNumber;
        internal System.Windows.Forms.TextBox textDialNumber;
        internal System.Windows.Forms.Label labelGprsLogin;
        internal System.Windows.Forms.TextBox textGprsLogin;
        internal System.Windows.Forms.Label labelGprsPassword;
        internal System.Windows.Forms.TextBox textGprsPassword;
        internal System.Windows.Forms.GroupBox groupOperatorSett;
        internal System.Windows.Forms.Label labelGsmApper;
        internal System.Windows.Forms.ComboBox comboGsmApper;
        internal System.Windows.Forms.Button buttonAddOperator;
        internal System.Windows.Forms.Button buttonRequestGprs;
        internal System.Windows.Forms.Button buttonSetGprs;
        internal System.Windows.Forms.TabPage tabPhones;
        internal System.Windows.Forms.Label labelNumberSOS;
        internal System.Windows.Forms.TextBox textNumberSOS;
        internal System.Windows.Forms.Label labelNumberDspt;
        internal System.Windows.Forms.TextBox textNumberDspt;
        internal System.Windows.Forms.Label labelNumberAccept1;
        internal System.Windows.Forms.TextBox textNumberAccept1;
        internal System.Windows.Forms.Label labelNumberAccept2;
        internal System.Windows.Forms.TextBox textNumberAccept2;
        internal System.Windows.Forms.Label labelNumberAccept3;
        internal System.Windows.Forms.TextBox textNumberAccept3;
        internal System.Windows.Forms.Label labelName1;
        internal System.Windows.Forms.TextBox textName1;
        internal System.Windows.Forms.Label labelName2;
        internal System.Windows.Forms.TextBox textName2;
        internal System.Windows.Forms.Label labelName3;
        internal System.Windows.Forms.TextBox textName3;
        internal System.Windows.Forms.Button buttonRequestPhones;
        internal System.Windows.Forms.Button buttonSetPhones;
        internal System.Windows.Forms.TabPage tabSrvSett;
        internal System.Windows.Forms.GroupBox groupSmtp;
        internal System.Windows.Forms.Label labelSmtpServer;
        internal System.Windows.Forms.TextBox textSmtpServer;
        internal System.Windows.Forms.Label labelSmtpLogin;
        internal System.Windows.Forms.TextBox textSmtpLogin;
        internal System.Windows.Forms.Label labelSmtpPassword;
        internal System.Windows.Forms.TextBox textSmtpPassword;
        internal System.Windows.Forms.GroupBox groupPop3;
        internal System.Windows.Forms.Label labelPop3Server;
        internal System.Windows.Forms.TextBox textPop3Server;
        internal System.Windows.Forms.Label labelPop3Login;
        internal System.Windows.Forms.TextBox textPop3Login;
        internal System.Windows.Forms.Label labelPop3Password;
        internal System.Windows.Forms.TextBox textPop3Password;
        internal System.Windows.Forms.Button buttonRequestServer;
        internal System.Windows.Forms.Button buttonSetServer;
        internal System.Windows.Forms.Panel panelConfig;
        internal System.Windows.Forms.Button buttonRequeAll;
        internal System.Windows.Forms.Button buttonSetFrFile;
        internal System.Windows.Forms.Button buttonReadParam;
        internal System.Windows.Forms.Button buttonWrParam;
        internal System.Windows.Forms.TabPage tabOnline;
        internal System.Windows.Forms.GroupBox groupGps;
        internal System.Windows.Forms.Label labelTime;
        internal System.Windows.Forms.TextBox textTime;
        internal System.Windows.Forms.Label labelLatitude;
        internal System.Windows.Forms.TextBox textLatitude;
        internal System.Windows.Forms.Label labelLongitude;
        internal System.Windows.Forms.TextBox textLongitude;
        internal System.Windows.Forms.Label labelSpeed;
        internal System.Windows.Forms.TextBox textSpeed;
        internal System.Windows.Forms.Label labelAltitude;
        internal System.Windows.Forms.TextBox textAltitude;
        internal System.Windows.Forms.Label labelDirection;
        internal System.Windows.Forms.TextBox textDirection;
        internal System.Windows.Forms.Label labelValid;
        internal System.Windows.Forms.TextBox textValid;
        internal System.Windows.Forms.GroupBox groupSensors;
        internal System.Windows.Forms.Label labelSensor1;
        internal System.Windows.Forms.TextBox textSensor1;
        internal System.Windows.Forms.Label labelSensor2;
        internal System.Windows.Forms.TextBox textSensor2;
        internal System.Windows.Forms.Label labelSensor3;
        internal System.Windows.Forms.TextBox textSensor3;
        internal System.Windows.Forms.Label labelSensor4;
        internal System.Windows.Forms.TextBox textSensor4;
        internal System.Windows.Forms.Label labelSensor5;
        internal System.Windows.Forms.TextBox textSensor5;
        internal System.Windows.Forms.Label labelSensor6;
        internal System.Windows.Forms.TextBox textSensor6;
        internal System.Windows.Forms.Label labelSensor7;
        internal System.Windows.Forms.TextBox textSensor7;
        internal System.Windows.Forms.Label labelSensor8;
        internal System.Windows.Forms.TextBox textSensor8;
        internal System.Windows.Forms.Button buttonRequestGpsData;
        internal System.Windows.Forms.TabPage tabTxtComm;
        internal System.Windows.Forms.GroupBox groupTextCmd;
        internal System.Windows.Forms.Label labelTxtReque;
        internal System.Windows.Forms.TextBox textTextCmd;
        internal System.Windows.Forms.Button buttonRunTextCommand;
        internal System.Windows.Forms.Label labelTherecomm;
        internal System.Windows.Forms.TextBox textTherecomm;
        internal System.Windows.Forms.TabPage tabTeletr;
        internal System.Windows.Forms.ListView listTeletr;
        internal System.Windows.Forms.ColumnHeader columnTeletrShortid;
        internal System.Windows.Forms.ColumnHeader columnTeletrName;
        internal System.Windows.Forms.Label labelTeletrShortid;
        internal System.Windows.Forms.TextBox textTeletrShortid;
        internal System.Windows.Forms.Label labelTeletrName;
        internal System.Windows.Forms.TextBox textTeletrName;
        internal System.Windows.Forms.Button buttonAddNewTele;
        internal System.Windows.Forms.Button buttonEditName;
        internal System.Windows.Forms.Button buttonDeleteTeletr;
        internal System.Windows.Forms.Label labelSimPhone;
        internal System.Windows.Forms.ComboBox comboSimPhone;
        internal System.Windows.Forms.Button buttonSetPhn;
        internal System.Windows.Forms.ListView listPhones;
        internal System.Windows.Forms.ColumnHeader columnPhoneName;
        internal System.Windows.Forms.ColumnHeader columnPhoneNumber;
        internal System.Windows.Forms.Label labelPhoneName;
        internal System.Windows.Forms.TextBox textPhoneName;
        internal System.Windows.Forms.Label labelPhoneNumber;
        internal System.Windows.Forms.TextBox textPhoneNumber;
        internal System.Windows.Forms.Button buttonAddPhn;
        internal System.Windows.Forms.DataGridView gridService;
        internal System.Windows.Forms.DataGridViewTextBoxColumn columnParamName;
        internal System.Windows.Forms.DataGridViewTextBoxColumn columnParamVal;
        internal System.Windows.Forms.TabPage tabInterfaceSett;
        internal System.Windows.Forms.Label labelServer;
        internal System.Windows.Forms.TextBox textServer;
        internal System.Windows.Forms.Label labelDataBase;
        internal System.Windows.Forms.TextBox textDataBase;
        internal System.Windows.Forms.Label labelUser;
        internal System.Windows.Forms.TextBox textUser;
        internal System.Windows.Forms.Label labelPassword;
        internal System.Windows.Forms.TextBox textPassword;
        internal System.Windows.Forms.Label labelDBType;
        internal System.Windows.Forms.ComboBox comboDBType;
        internal System.Windows.Forms.Label labelAuthentication;
        internal System.Windows.Forms.ComboBox comboAuthentication;
        internal System.Windows.Forms.Label labelCommandTimeout;
        internal System.Windows.Forms.NumericUpDown numberCommandTimeout;
        internal System.Windows.Forms.GroupBox groupComSett;
        internal System.Windows.Forms.Label labelComPort;
        internal System.Windows.Forms.ComboBox comboComPort;
        internal System.Windows.Forms.Button buttonConn;
        internal System.Windows.Forms.Button buttonDisconn;
        internal System.Windows.Forms.Button buttonPing;
        internal System.Windows.Forms.Label labelShortid;
        internal System.Windows.Forms.TextBox textShortid;
        internal System.Windows.Forms.ToolStrip toolStrip;
        internal System.Windows.Forms.ToolStripButton toolOpen;
        internal System.Windows.Forms.ToolStripButton toolSave;
        internal System.Windows.Forms.ToolStripButton toolDBSett;
        internal System.Windows.Forms.StatusStrip statusStrip;
        internal System.Windows.Forms.ToolStripStatusLabel statusLabel;
        internal System.Windows.Forms.Timer timerExchange;
    }
}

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
            this.groupComSett = new System.Windows.Forms.GroupBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboComPort = new System.Windows.Forms.ComboBox();
            this.buttonConn = new System.Windows.Forms.Button();
            this.buttonDisconn = new System.Windows.Forms.Button();
            this.buttonPing = new System.Windows.Forms.Button();
            this.labelShortid = new System.Windows.Forms.Label();
            this.textShortid = new System.Windows.Forms.TextBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerExchange = new System.Windows.Forms.Timer(this.components);
            this.groupComSett.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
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
            this.groupComSett.Location = new System.Drawing.Point(0, 0);
            this.groupComSett.Name = "groupComSett";
            this.groupComSett.Size = new System.Drawing.Size(784, 52);
            this.groupComSett.TabIndex = 0;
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
            this.comboComPort.TabIndex = 1;
            // 
            // buttonConn
            // 
            this.buttonConn.Location = new System.Drawing.Point(240, 17);
            this.buttonConn.Name = "buttonConn";
            this.buttonConn.Size = new System.Drawing.Size(100, 23);
            this.buttonConn.TabIndex = 2;
            this.buttonConn.Text = global::CyroDor.Properties.Resources.Conn;
            this.buttonConn.Click += new System.EventHandler(this.buttonConn_Click);
            // 
            // buttonDisconn
            // 
            this.buttonDisconn.Enabled = false;
            this.buttonDisconn.Location = new System.Drawing.Point(345, 17);
            this.buttonDisconn.Name = "buttonDisconn";
            this.buttonDisconn.Size = new System.Drawing.Size(100, 23);
            this.buttonDisconn.TabIndex = 3;
            this.buttonDisconn.Text = global::CyroDor.Properties.Resources.Disconn;
            this.buttonDisconn.Click += new System.EventHandler(this.buttonDisconn_Click);
            // 
            // buttonPing
            // 
            this.buttonPing.Location = new System.Drawing.Point(450, 17);
            this.buttonPing.Name = "buttonPing";
            this.buttonPing.Size = new System.Drawing.Size(75, 23);
            this.buttonPing.TabIndex = 4;
            this.buttonPing.Text = global::CyroDor.Properties.Resources.Ping;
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
            this.textShortid.TabIndex = 5;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.TabIndex = 9;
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
            this.Controls.Add(this.groupComSett);
            this.Controls.Add(this.statusStrip);
            this.Name = "FormBase";
            this.Text = global::CyroDor.Properties.Resources.TeltrConf;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBase_FormClosing);
            this.groupComSett.ResumeLayout(false);
            this.groupComSett.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.GroupBox groupComSett;
        internal System.Windows.Forms.Label labelComPort;
        internal System.Windows.Forms.ComboBox comboComPort;
        internal System.Windows.Forms.Button buttonConn;
        internal System.Windows.Forms.Button buttonDisconn;
        internal System.Windows.Forms.Button buttonPing;
        internal System.Windows.Forms.Label labelShortid;
        internal System.Windows.Forms.TextBox textShortid;
        internal System.Windows.Forms.StatusStrip statusStrip;
        internal System.Windows.Forms.ToolStripStatusLabel statusLabel;
        internal System.Windows.Forms.Timer timerExchange;
    }
}

namespace FormAccessL2_Setup_Tool
{
    partial class FormUpdate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdate));
            this.groupBoxLOG = new System.Windows.Forms.GroupBox();
            this.progressBarLOG = new System.Windows.Forms.ProgressBar();
            this.richTextBoxLOG = new System.Windows.Forms.RichTextBox();
            this.groupBoxCommands = new System.Windows.Forms.GroupBox();
            this.progressBarLoadFW = new System.Windows.Forms.ProgressBar();
            this.buttonUpdateExec = new System.Windows.Forms.Button();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.buttonSerialPort = new System.Windows.Forms.Button();
            this.buttonUpdateBoot = new System.Windows.Forms.Button();
            this.buttonLoadFW = new System.Windows.Forms.Button();
            this.groupBoxLOG.SuspendLayout();
            this.groupBoxCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxLOG
            // 
            this.groupBoxLOG.Controls.Add(this.progressBarLOG);
            this.groupBoxLOG.Controls.Add(this.richTextBoxLOG);
            this.groupBoxLOG.Enabled = false;
            this.groupBoxLOG.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBoxLOG.Location = new System.Drawing.Point(153, 12);
            this.groupBoxLOG.Name = "groupBoxLOG";
            this.groupBoxLOG.Size = new System.Drawing.Size(212, 247);
            this.groupBoxLOG.TabIndex = 9;
            this.groupBoxLOG.TabStop = false;
            this.groupBoxLOG.Text = "LOG";
            // 
            // progressBarLOG
            // 
            this.progressBarLOG.Location = new System.Drawing.Point(3, 231);
            this.progressBarLOG.Name = "progressBarLOG";
            this.progressBarLOG.Size = new System.Drawing.Size(206, 10);
            this.progressBarLOG.TabIndex = 6;
            // 
            // richTextBoxLOG
            // 
            this.richTextBoxLOG.Location = new System.Drawing.Point(3, 18);
            this.richTextBoxLOG.Name = "richTextBoxLOG";
            this.richTextBoxLOG.ReadOnly = true;
            this.richTextBoxLOG.Size = new System.Drawing.Size(206, 207);
            this.richTextBoxLOG.TabIndex = 0;
            this.richTextBoxLOG.Text = "";
            // 
            // groupBoxCommands
            // 
            this.groupBoxCommands.Controls.Add(this.progressBarLoadFW);
            this.groupBoxCommands.Controls.Add(this.buttonUpdateExec);
            this.groupBoxCommands.Controls.Add(this.comboBoxSerialPort);
            this.groupBoxCommands.Controls.Add(this.buttonSerialPort);
            this.groupBoxCommands.Controls.Add(this.buttonUpdateBoot);
            this.groupBoxCommands.Controls.Add(this.buttonLoadFW);
            this.groupBoxCommands.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBoxCommands.Location = new System.Drawing.Point(12, 12);
            this.groupBoxCommands.Name = "groupBoxCommands";
            this.groupBoxCommands.Size = new System.Drawing.Size(135, 247);
            this.groupBoxCommands.TabIndex = 8;
            this.groupBoxCommands.TabStop = false;
            this.groupBoxCommands.Text = "Comandos";
            // 
            // progressBarLoadFW
            // 
            this.progressBarLoadFW.Enabled = false;
            this.progressBarLoadFW.Location = new System.Drawing.Point(6, 127);
            this.progressBarLoadFW.Name = "progressBarLoadFW";
            this.progressBarLoadFW.Size = new System.Drawing.Size(121, 10);
            this.progressBarLoadFW.TabIndex = 4;
            // 
            // buttonUpdateExec
            // 
            this.buttonUpdateExec.Enabled = false;
            this.buttonUpdateExec.Location = new System.Drawing.Point(6, 193);
            this.buttonUpdateExec.Name = "buttonUpdateExec";
            this.buttonUpdateExec.Size = new System.Drawing.Size(121, 44);
            this.buttonUpdateExec.TabIndex = 5;
            this.buttonUpdateExec.Text = "Atualizar em Execução";
            this.buttonUpdateExec.UseVisualStyleBackColor = true;
            this.buttonUpdateExec.Click += new System.EventHandler(this.buttonUpdateExec_Click);
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.FormattingEnabled = true;
            this.comboBoxSerialPort.Location = new System.Drawing.Point(6, 21);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.DropDown += new System.EventHandler(this.comboBoxSerialPort_DropDown);
            this.comboBoxSerialPort.Size = new System.Drawing.Size(121, 23);
            this.comboBoxSerialPort.TabIndex = 0;
            // 
            // buttonSerialPort
            // 
            this.buttonSerialPort.Location = new System.Drawing.Point(6, 49);
            this.buttonSerialPort.Name = "buttonSerialPort";
            this.buttonSerialPort.Size = new System.Drawing.Size(121, 22);
            this.buttonSerialPort.TabIndex = 1;
            this.buttonSerialPort.Text = "Abrir Porta";
            this.buttonSerialPort.UseVisualStyleBackColor = true;
            this.buttonSerialPort.Click += new System.EventHandler(this.buttonSerialPort_Click);
            // 
            // buttonUpdateBoot
            // 
            this.buttonUpdateBoot.Enabled = false;
            this.buttonUpdateBoot.Location = new System.Drawing.Point(6, 143);
            this.buttonUpdateBoot.Name = "buttonUpdateBoot";
            this.buttonUpdateBoot.Size = new System.Drawing.Size(121, 44);
            this.buttonUpdateBoot.TabIndex = 3;
            this.buttonUpdateBoot.Text = "Atualizar via Bootloader";
            this.buttonUpdateBoot.UseVisualStyleBackColor = true;
            this.buttonUpdateBoot.Click += new System.EventHandler(this.buttonUpdateBoot_Click);
            // 
            // buttonLoadFW
            // 
            this.buttonLoadFW.Enabled = false;
            this.buttonLoadFW.Location = new System.Drawing.Point(6, 77);
            this.buttonLoadFW.Name = "buttonLoadFW";
            this.buttonLoadFW.Size = new System.Drawing.Size(121, 44);
            this.buttonLoadFW.TabIndex = 2;
            this.buttonLoadFW.Text = "Carregar Firmware";
            this.buttonLoadFW.UseVisualStyleBackColor = true;
            this.buttonLoadFW.Click += new System.EventHandler(this.buttonLoadFW_Click);
            // 
            // FormUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 266);
            this.Controls.Add(this.groupBoxLOG);
            this.Controls.Add(this.groupBoxCommands);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(394, 305);
            this.MinimumSize = new System.Drawing.Size(394, 305);
            this.Name = "FormUpdate";
            this.Text = "FormUpdate";
            this.Load += new System.EventHandler(this.FormUpdate_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUpdate_FormClosed);
            this.groupBoxLOG.ResumeLayout(false);
            this.groupBoxCommands.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxLOG;
        private System.Windows.Forms.ProgressBar progressBarLOG;
        private System.Windows.Forms.RichTextBox richTextBoxLOG;
        private System.Windows.Forms.GroupBox groupBoxCommands;
        private System.Windows.Forms.ProgressBar progressBarLoadFW;
        private System.Windows.Forms.Button buttonUpdateExec;
        private System.Windows.Forms.ComboBox comboBoxSerialPort;
        private System.Windows.Forms.Button buttonSerialPort;
        private System.Windows.Forms.Button buttonUpdateBoot;
        private System.Windows.Forms.Button buttonLoadFW;
    }
}

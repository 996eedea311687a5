namespace Access_ID_L2_Setup_Tool
{
    partial class FormAccessL2
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccessL2));
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.groupBoxSerial = new System.Windows.Forms.GroupBox();
            this.progressBarConnect = new System.Windows.Forms.ProgressBar();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.buttonEnviarCFG = new System.Windows.Forms.Button();
            this.buttonLerCFG = new System.Windows.Forms.Button();
            this.buttonSerialConnect = new System.Windows.Forms.Button();
            this.labelSerialPort = new System.Windows.Forms.Label();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.groupBoxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.labelSerialNumberValue = new System.Windows.Forms.Label();
            this.labelFwVersionValue = new System.Windows.Forms.Label();
            this.labelHwVersionValue = new System.Windows.Forms.Label();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.labelFWVersion = new System.Windows.Forms.Label();
            this.labelHWVersion = new System.Windows.Forms.Label();
            this.menuStripMenu = new System.Windows.Forms.MenuStrip();
            this.arquivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.salvarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ferramentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.ajudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.numericUpDownIgnOff = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIgnOn = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTimeoutLogout = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTimeoutLogin = new System.Windows.Forms.NumericUpDown();
            this.comboBoxConfBuzzer = new System.Windows.Forms.ComboBox();
            this.comboBoxStatus1 = new System.Windows.Forms.ComboBox();
            this.comboBoxModoFuncionamento1 = new System.Windows.Forms.ComboBox();
            this.numericUpDownPeriodoBloqueio1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDutyOn1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTimer1 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxStatus2 = new System.Windows.Forms.ComboBox();
            this.comboBoxModoFuncionamento2 = new System.Windows.Forms.ComboBox();
            this.numericUpDownPeriodoBloqueio2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDutyOn2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTimer2 = new System.Windows.Forms.NumericUpDown();
            this.buttonEvtAct = new System.Windows.Forms.Button();
            this.groupBoxDebounceIgn = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxTimeout = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxSaida1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBoxSaida2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxSerial.SuspendLayout();
            this.groupBoxDeviceInfo.SuspendLayout();
            this.menuStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIgnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIgnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeoutLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeoutLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodoBloqueio1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDutyOn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodoBloqueio2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDutyOn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimer2)).BeginInit();
            this.groupBoxDebounceIgn.SuspendLayout();
            this.groupBoxTimeout.SuspendLayout();
            this.groupBoxSaida1.SuspendLayout();
            this.groupBoxSaida2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 35);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(157, 68);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLogo.TabIndex = 3;
            this.pictureBoxLogo.TabStop = false;
            // 
            // groupBoxSerial
            // 
            this.groupBoxSerial.Controls.Add(this.progressBarConnect);
            this.groupBoxSerial.Controls.Add(this.labelBaudRate);
            this.groupBoxSerial.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxSerial.Controls.Add(this.buttonEnviarCFG);
            this.groupBoxSerial.Controls.Add(this.buttonLerCFG);
            this.groupBoxSerial.Controls.Add(this.buttonSerialConnect);
            this.groupBoxSerial.Controls.Add(this.labelSerialPort);
            this.groupBoxSerial.Controls.Add(this.comboBoxSerialPort);
            this.groupBoxSerial.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSerial.Location = new System.Drawing.Point(12, 109);
            this.groupBoxSerial.Name = "groupBoxSerial";
            this.groupBoxSerial.Size = new System.Drawing.Size(157, 283);
            this.groupBoxSerial.TabIndex = 4;
            this.groupBoxSerial.TabStop = false;
            this.groupBoxSerial.Text = "Serial";
            // 
            // progressBarConnect
            // 
            this.progressBarConnect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.progressBarConnect.Location = new System.Drawing.Point(9, 143);
            this.progressBarConnect.Name = "progressBarConnect";
            this.progressBarConnect.Size = new System.Drawing.Size(139, 10);
            this.progressBarConnect.TabIndex = 20;
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(6, 62);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(70, 15);
            this.labelBaudRate.TabIndex = 7;
            this.labelBaudRate.Text = "Baud Rate";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(9, 80);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(139, 23);
            this.comboBoxBaudRate.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBoxBaudRate, "Selecione o Baud Rate");
            this.comboBoxBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudRate_SelectedIndexChanged);
            // 
            // buttonEnviarCFG
            // 
            this.buttonEnviarCFG.Enabled = false;
            this.buttonEnviarCFG.Location = new System.Drawing.Point(9, 216);
            this.buttonEnviarCFG.Name = "buttonEnviarCFG";
            this.buttonEnviarCFG.Size = new System.Drawing.Size(139, 23);
            this.buttonEnviarCFG.TabIndex = 17;
            this.buttonEnviarCFG.Text = "Enviar Config";
            this.toolTip1.SetToolTip(this.buttonEnviarCFG, "Enviar configuração ao Access ID L2");
            this.buttonEnviarCFG.UseVisualStyleBackColor = true;
            this.buttonEnviarCFG.Click += new System.EventHandler(this.buttonEnviarCFG_Click);
            // 
            // buttonLerCFG
            // 
            this.buttonLerCFG.Enabled = false;
            this.buttonLerCFG.Location = new System.Drawing.Point(9, 187);
            this.buttonLerCFG.Name = "buttonLerCFG";
            this.buttonLerCFG.Size = new System.Drawing.Size(139, 23);
            this.buttonLerCFG.TabIndex = 16;
            this.buttonLerCFG.Text = "Ler Config";
            this.toolTip1.SetToolTip(this.buttonLerCFG, "Requisistar configuração gravada no Access ID L2");
            this.buttonLerCFG.UseVisualStyleBackColor = true;
            this.buttonLerCFG.Click += new System.EventHandler(this.buttonLerCFG_Click);
            // 
            // buttonSerialConnect
            // 
            this.buttonSerialConnect.Enabled = false;
            this.buttonSerialConnect.Location = new System.Drawing.Point(9, 114);
            this.buttonSerialConnect.Name = "buttonSerialConnect";
            this.buttonSerialConnect.Size = new System.Drawing.Size(139, 23);
            this.buttonSerialConnect.TabIndex = 2;
            this.buttonSerialConnect.Text = "Conectar";
            this.toolTip1.SetToolTip(this.buttonSerialConnect, "Iniciar comunicação serial com o Access ID L2");
            this.buttonSerialConnect.UseVisualStyleBackColor = true;
            this.buttonSerialConnect.Click += new System.EventHandler(this.buttonSerialConnect_Click);
            // 
            // labelSerialPort
            // 
            this.labelSerialPort.AutoSize = true;
            this.labelSerialPort.Location = new System.Drawing.Point(6, 19);
            this.labelSerialPort.Name = "labelSerialPort";
            this.labelSerialPort.Size = new System.Drawing.Size(42, 15);
            this.labelSerialPort.TabIndex = 3;
            this.labelSerialPort.Text = "Porta";
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialPort.FormattingEnabled = true;
            this.comboBoxSerialPort.Location = new System.Drawing.Point(9, 37);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.Size = new System.Drawing.Size(139, 23);
            this.comboBoxSerialPort.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBoxSerialPort, "Selecione a porta serial conectada ao Access ID L2");
            this.comboBoxSerialPort.DropDown += new System.EventHandler(this.comboBoxSerialPort_DropDown);
            // 
            // groupBoxDeviceInfo
            // 
            this.groupBoxDeviceInfo.Controls.Add(this.labelSerialNumberValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelFwVersionValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelHwVersionValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelSerialNumber);
            this.groupBoxDeviceInfo.Controls.Add(this.labelFWVersion);
            this.groupBoxDeviceInfo.Controls.Add(this.labelHWVersion);
            this.groupBoxDeviceInfo.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDeviceInfo.Location = new System.Drawing.Point(196, 27);
            this.groupBoxDeviceInfo.Name = "groupBoxDeviceInfo";
            this.groupBoxDeviceInfo.Size = new System.Drawing.Size(412, 76);
            this.groupBoxDeviceInfo.TabIndex = 5;
            this.groupBoxDeviceInfo.TabStop = false;
            this.groupBoxDeviceInfo.Text = "Informações do Dispositivo";
            // 
            // labelSerialNumberValue
            // 
            this.labelSerialNumberValue.AutoSize = true;
            this.labelSerialNumberValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerialNumberValue.Location = new System.Drawing.Point(344, 32);
            this.labelSerialNumberValue.Name = "labelSerialNumberValue";
            this.labelSerialNumberValue.Size = new System.Drawing.Size(63, 15);
            this.labelSerialNumberValue.TabIndex = 6;
            this.labelSerialNumberValue.Text = "________";
            // 
            // labelFwVersionValue
            // 
            this.labelFwVersionValue.AutoSize = true;
            this.labelFwVersionValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFwVersionValue.Location = new System.Drawing.Point(163, 44);
            this.labelFwVersionValue.Name = "labelFwVersionValue";
            this.labelFwVersionValue.Size = new System.Drawing.Size(35, 15);
            this.labelFwVersionValue.TabIndex = 5;
            this.labelFwVersionValue.Text = "v_._";
            // 
            // labelHwVersionValue
            // 
            this.labelHwVersionValue.AutoSize = true;
            this.labelHwVersionValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHwVersionValue.Location = new System.Drawing.Point(163, 19);
            this.labelHwVersionValue.Name = "labelHwVersionValue";
            this.labelHwVersionValue.Size = new System.Drawing.Size(35, 15);
            this.labelHwVersionValue.TabIndex = 4;
            this.labelHwVersionValue.Text = "v_._";
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(204, 32);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(119, 15);
            this.labelSerialNumber.TabIndex = 2;
            this.labelSerialNumber.Text = "Número de Série:";
            // 
            // labelFWVersion
            // 
            this.labelFWVersion.AutoSize = true;
            this.labelFWVersion.Location = new System.Drawing.Point(17, 44);
            this.labelFWVersion.Name = "labelFWVersion";
            this.labelFWVersion.Size = new System.Drawing.Size(140, 15);
            this.labelFWVersion.TabIndex = 1;
            this.labelFWVersion.Text = "Versão de Firmware:";
            // 
            // labelHWVersion
            // 
            this.labelHWVersion.AutoSize = true;
            this.labelHWVersion.Location = new System.Drawing.Point(17, 19);
            this.labelHWVersion.Name = "labelHWVersion";
            this.labelHWVersion.Size = new System.Drawing.Size(140, 15);
            this.labelHWVersion.TabIndex = 0;
            this.labelHWVersion.Text = "Versão de Hardware:";
            // 
            // menuStripMenu
            // 
            this.menuStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivoToolStripMenuItem,
            this.ferramentasToolStripMenuItem,
            this.ajudaToolStripMenuItem});
            this.menuStripMenu.Location = new System.Drawing.Point(0, 0);
            this.menuStripMenu.Name = "menuStripMenu";
            this.menuStripMenu.Size = new System.Drawing.Size(623, 24);
            this.menuStripMenu.TabIndex = 6;
            this.menuStripMenu.Text = "menuStrip1";
            // 
            // arquivoToolStripMenuItem
            // 
            this.arquivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novoToolStripMenuItem,
            this.abrirDefaultToolStripMenuItem,
            this.toolStripSeparator,
            this.salvarToolStripMenuItem,
            this.abrirToolStripMenuItem,
            this.toolStripSeparator2,
            this.sairToolStripMenuItem});
            this.arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
            this.arquivoToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.arquivoToolStripMenuItem.Text = "&Arquivo";
            // 
            // novoToolStripMenuItem
            // 
            this.novoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("novoToolStripMenuItem.Image")));
            this.novoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.novoToolStripMenuItem.Name = "novoToolStripMenuItem";
            this.novoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.novoToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.novoToolStripMenuItem.Text = "&Nova configuração";
            this.novoToolStripMenuItem.Click += new System.EventHandler(this.novoToolStripMenuItem_Click);
            // 
            // abrirDefaultToolStripMenuItem
            // 
            this.abrirDefaultToolStripMenuItem.Name = "abrirDefaultToolStripMenuItem";
            this.abrirDefaultToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.abrirDefaultToolStripMenuItem.Text = "Abrir configuração default";
            this.abrirDefaultToolStripMenuItem.Click += new System.EventHandler(this.abrirDefaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(215, 6);
            // 
            // salvarToolStripMenuItem
            // 
            this.salvarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salvarToolStripMenuItem.Image")));
            this.salvarToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.salvarToolStripMenuItem.Name = "salvarToolStripMenuItem";
            this.salvarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.salvarToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.salvarToolStripMenuItem.Text = "&Salvar configuração";
            this.salvarToolStripMenuItem.Click += new System.EventHandler(this.salvarToolStripMenuItem_Click);
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("abrirToolStripMenuItem.Image")));
            this.abrirToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            this.abrirToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.abrirToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.abrirToolStripMenuItem.Text = "&Abrir configuração";
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.abrirToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(215, 6);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.sairToolStripMenuItem.Text = "Sai&r";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // ferramentasToolStripMenuItem
            // 
            this.ferramentasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTest,
            this.toolStripMenuItemUpdate});
            this.ferramentasToolStripMenuItem.Name = "ferramentasToolStripMenuItem";
            this.ferramentasToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.ferramentasToolStripMenuItem.Text = "Ferra&mentas";
            // 
            // toolStripMenuItemTest
            // 
            this.toolStripMenuItemTest.Enabled = false;
            this.toolStripMenuItemTest.Name = "toolStripMenuItemTest";
            this.toolStripMenuItemTest.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemTest.Text = "Ferramenta de Testes";
            this.toolStripMenuItemTest.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemUpdate
            // 
            this.toolStripMenuItemUpdate.Enabled = false;
            this.toolStripMenuItemUpdate.Name = "toolStripMenuItemUpdate";
            this.toolStripMenuItemUpdate.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemUpdate.Text = "Atualização de Firmware";
            this.toolStripMenuItemUpdate.Click += new System.EventHandler(this.toolStripMenuItemUpdate_Click);
            // 
            // ajudaToolStripMenuItem
            // 
            this.ajudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreToolStripMenuItem});
            this.ajudaToolStripMenuItem.Name = "ajudaToolStripMenuItem";
            this.ajudaToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.ajudaToolStripMenuItem.Text = "Aj&uda";
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.sobreToolStripMenuItem.Text = "&Sobre...";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // numericUpDownIgnOff
            // 
            this.numericUpDownIgnOff.Location = new System.Drawing.Point(202, 37);
            this.numericUpDownIgnOff.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownIgnOff.Name = "numericUpDownIgnOff";
            this.numericUpDownIgnOff.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownIgnOff.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericUpDownIgnOff, "Valor em Segundos Para Debounce na Detecção da Ignição Desligada");
            // 
            // numericUpDownIgnOn
            // 
            this.numericUpDownIgnOn.Location = new System.Drawing.Point(18, 37);
            this.numericUpDownIgnOn.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownIgnOn.Name = "numericUpDownIgnOn";
            this.numericUpDownIgnOn.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownIgnOn.TabIndex = 0;
            this.toolTip1.SetToolTip(this.numericUpDownIgnOn, "Valor em Segundos Para Debounce na Detecção da Ignição Ligada");
            // 
            // numericUpDownTimeoutLogout
            // 
            this.numericUpDownTimeoutLogout.Location = new System.Drawing.Point(138, 37);
            this.numericUpDownTimeoutLogout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTimeoutLogout.Name = "numericUpDownTimeoutLogout";
            this.numericUpDownTimeoutLogout.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownTimeoutLogout.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericUpDownTimeoutLogout, "Timeout de Logout em Segundos. Se Estiver Zerado o Timeout é Infinito");
            // 
            // numericUpDownTimeoutLogin
            // 
            this.numericUpDownTimeoutLogin.Location = new System.Drawing.Point(6, 37);
            this.numericUpDownTimeoutLogin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTimeoutLogin.Name = "numericUpDownTimeoutLogin";
            this.numericUpDownTimeoutLogin.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownTimeoutLogin.TabIndex = 0;
            this.toolTip1.SetToolTip(this.numericUpDownTimeoutLogin, "Timeout de Login em Segundos. Se Estiver Zerado o Timeout é Infinito");
            // 
            // comboBoxConfBuzzer
            // 
            this.comboBoxConfBuzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfBuzzer.FormattingEnabled = true;
            this.comboBoxConfBuzzer.Items.AddRange(new object[] {
            "Buzzer Inativo",
            "Buzzer Ativo"});
            this.comboBoxConfBuzzer.Location = new System.Drawing.Point(264, 37);
            this.comboBoxConfBuzzer.Name = "comboBoxConfBuzzer";
            this.comboBoxConfBuzzer.Size = new System.Drawing.Size(125, 23);
            this.comboBoxConfBuzzer.TabIndex = 14;
            this.toolTip1.SetToolTip(this.comboBoxConfBuzzer, "Status do Buzzer no Modo Passageiro");
            // 
            // comboBoxStatus1
            // 
            this.comboBoxStatus1.AutoCompleteCustomSource.AddRange(new string[] {
            "Saída Inativa",
            "Saída Ativa"});
            this.comboBoxStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus1.FormattingEnabled = true;
            this.comboBoxStatus1.Items.AddRange(new object[] {
            "Saída Inativa",
            "Saída Ativa"});
            this.comboBoxStatus1.Location = new System.Drawing.Point(222, 85);
            this.comboBoxStatus1.Name = "comboBoxStatus1";
            this.comboBoxStatus1.Size = new System.Drawing.Size(130, 23);
            this.comboBoxStatus1.TabIndex = 17;
            this.toolTip1.SetToolTip(this.comboBoxStatus1, "Habilita/Desabilita Saída 2");
            // 
            // comboBoxModoFuncionamento1
            // 
            this.comboBoxModoFuncionamento1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModoFuncionamento1.FormattingEnabled = true;
            this.comboBoxModoFuncionamento1.Items.AddRange(new object[] {
            "Modo Normal",
            "Modo PWM",
            "Modo Progressivo"});
            this.comboBoxModoFuncionamento1.Location = new System.Drawing.Point(38, 85);
            this.comboBoxModoFuncionamento1.Name = "comboBoxModoFuncionamento1";
            this.comboBoxModoFuncionamento1.Size = new System.Drawing.Size(130, 23);
            this.comboBoxModoFuncionamento1.TabIndex = 16;
            this.toolTip1.SetToolTip(this.comboBoxModoFuncionamento1, "Modo de Funcionamento da Saída 1");
            // 
            // numericUpDownPeriodoBloqueio1
            // 
            this.numericUpDownPeriodoBloqueio1.Location = new System.Drawing.Point(264, 41);
            this.numericUpDownPeriodoBloqueio1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPeriodoBloqueio1.Name = "numericUpDownPeriodoBloqueio1";
            this.numericUpDownPeriodoBloqueio1.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownPeriodoBloqueio1.TabIndex = 14;
            this.toolTip1.SetToolTip(this.numericUpDownPeriodoBloqueio1, "Período em Segundos para o Bloqueio progressivo na Saída 1");
            // 
            // numericUpDownDutyOn1
            // 
            this.numericUpDownDutyOn1.Location = new System.Drawing.Point(135, 41);
            this.numericUpDownDutyOn1.Name = "numericUpDownDutyOn1";
            this.numericUpDownDutyOn1.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownDutyOn1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericUpDownDutyOn1, "Configuração do Duty Cycle para Modo PWM da Saída 1");
            // 
            // numericUpDownTimer1
            // 
            this.numericUpDownTimer1.Location = new System.Drawing.Point(6, 41);
            this.numericUpDownTimer1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTimer1.Name = "numericUpDownTimer1";
            this.numericUpDownTimer1.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownTimer1.TabIndex = 0;
            this.toolTip1.SetToolTip(this.numericUpDownTimer1, "Período em ms do PWM na Saída 1");
            // 
            // comboBoxStatus2
            // 
            this.comboBoxStatus2.AutoCompleteCustomSource.AddRange(new string[] {
            "Saída Inativa",
            "Saída Ativa"});
            this.comboBoxStatus2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus2.FormattingEnabled = true;
            this.comboBoxStatus2.Items.AddRange(new object[] {
            "Saída Inativa",
            "Saída Ativa"});
            this.comboBoxStatus2.Location = new System.Drawing.Point(222, 85);
            this.comboBoxStatus2.Name = "comboBoxStatus2";
            this.comboBoxStatus2.Size = new System.Drawing.Size(130, 23);
            this.comboBoxStatus2.TabIndex = 17;
            this.toolTip1.SetToolTip(this.comboBoxStatus2, "Habilita/Desabilita Saída 2");
            // 
            // comboBoxModoFuncionamento2
            // 
            this.comboBoxModoFuncionamento2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModoFuncionamento2.FormattingEnabled = true;
            this.comboBoxModoFuncionamento2.Items.AddRange(new object[] {
            "Modo Normal",
            "Modo PWM",
            "Modo Progressivo"});
            this.comboBoxModoFuncionamento2.Location = new System.Drawing.Point(38, 85);
            this.comboBoxModoFuncionamento2.Name = "comboBoxModoFuncionamento2";
            this.comboBoxModoFuncionamento2.Size = new System.Drawing.Size(130, 23);
            this.comboBoxModoFuncionamento2.TabIndex = 16;
            this.toolTip1.SetToolTip(this.comboBoxModoFuncionamento2, "Modo de Funcionamento da Saída 2");
            // 
            // numericUpDownPeriodoBloqueio2
            // 
            this.numericUpDownPeriodoBloqueio2.Location = new System.Drawing.Point(264, 41);
            this.numericUpDownPeriodoBloqueio2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPeriodoBloqueio2.Name = "numericUpDownPeriodoBloqueio2";
            this.numericUpDownPeriodoBloqueio2.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownPeriodoBloqueio2.TabIndex = 14;
            this.toolTip1.SetToolTip(this.numericUpDownPeriodoBloqueio2, "Período em Segundos para o Bloqueio progressivo na Saída 1");
            // 
            // numericUpDownDutyOn2
            // 
            this.numericUpDownDutyOn2.Location = new System.Drawing.Point(135, 41);
            this.numericUpDownDutyOn2.Name = "numericUpDownDutyOn2";
            this.numericUpDownDutyOn2.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownDutyOn2.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericUpDownDutyOn2, "Configuração do Duty Cycle para Modo PWM da Saída 2");
            // 
            // numericUpDownTimer2
            // 
            this.numericUpDownTimer2.Location = new System.Drawing.Point(6, 41);
            this.numericUpDownTimer2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTimer2.Name = "numericUpDownTimer2";
            this.numericUpDownTimer2.Size = new System.Drawing.Size(115, 23);
            this.numericUpDownTimer2.TabIndex = 0;
            this.toolTip1.SetToolTip(this.numericUpDownTimer2, "Período em ms do PWM na Saída 2");
            // 
            // buttonEvtAct
            // 
            this.buttonEvtAct.Enabled = false;
            this.buttonEvtAct.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonEvtAct.Location = new System.Drawing.Point(21, 468);
            this.buttonEvtAct.Name = "buttonEvtAct";
            this.buttonEvtAct.Size = new System.Drawing.Size(139, 23);
            this.buttonEvtAct.TabIndex = 17;
            this.buttonEvtAct.Text = "Eventos e Ações";
            this.toolTip1.SetToolTip(this.buttonEvtAct, "Abrir Aba de Eventos e Ações");
            this.buttonEvtAct.UseVisualStyleBackColor = true;
            this.buttonEvtAct.Click += new System.EventHandler(this.buttonEvtAct_Click);
            // 
            // groupBoxDebounceIgn
            // 
            this.groupBoxDebounceIgn.Controls.Add(this.label2);
            this.groupBoxDebounceIgn.Controls.Add(this.numericUpDownIgnOff);
            this.groupBoxDebounceIgn.Controls.Add(this.label1);
            this.groupBoxDebounceIgn.Controls.Add(this.numericUpDownIgnOn);
            this.groupBoxDebounceIgn.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDebounceIgn.Location = new System.Drawing.Point(216, 109);
            this.groupBoxDebounceIgn.Name = "groupBoxDebounceIgn";
            this.groupBoxDebounceIgn.Size = new System.Drawing.Size(359, 70);
            this.groupBoxDebounceIgn.TabIndex = 11;
            this.groupBoxDebounceIgn.TabStop = false;
            this.groupBoxDebounceIgn.Text = "Debounce Ignição (s)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(199, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 15);
            this.label2.TabIndex = 13;
            this.label2.Text = "Desligada";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 12;
            this.label1.Text = "Ligada";
            // 
            // groupBoxTimeout
            // 
            this.groupBoxTimeout.Controls.Add(this.label15);
            this.groupBoxTimeout.Controls.Add(this.comboBoxConfBuzzer);
            this.groupBoxTimeout.Controls.Add(this.label3);
            this.groupBoxTimeout.Controls.Add(this.numericUpDownTimeoutLogout);
            this.groupBoxTimeout.Controls.Add(this.label4);
            this.groupBoxTimeout.Controls.Add(this.numericUpDownTimeoutLogin);
            this.groupBoxTimeout.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTimeout.Location = new System.Drawing.Point(196, 433);
            this.groupBoxTimeout.Name = "groupBoxTimeout";
            this.groupBoxTimeout.Size = new System.Drawing.Size(412, 70);
            this.groupBoxTimeout.TabIndex = 13;
            this.groupBoxTimeout.TabStop = false;
            this.groupBoxTimeout.Text = "Modo Passageiro";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(261, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 15);
            this.label15.TabIndex = 15;
            this.label15.Text = "Configuração Buzzer";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(142, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 15);
            this.label3.TabIndex = 13;
            this.label3.Text = "Logout (s)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "Login (s)";
            // 
            // groupBoxSaida1
            // 
            this.groupBoxSaida1.Controls.Add(this.label9);
            this.groupBoxSaida1.Controls.Add(this.label8);
            this.groupBoxSaida1.Controls.Add(this.comboBoxStatus1);
            this.groupBoxSaida1.Controls.Add(this.comboBoxModoFuncionamento1);
            this.groupBoxSaida1.Controls.Add(this.label7);
            this.groupBoxSaida1.Controls.Add(this.numericUpDownPeriodoBloqueio1);
            this.groupBoxSaida1.Controls.Add(this.label5);
            this.groupBoxSaida1.Controls.Add(this.numericUpDownDutyOn1);
            this.groupBoxSaida1.Controls.Add(this.label6);
            this.groupBoxSaida1.Controls.Add(this.numericUpDownTimer1);
            this.groupBoxSaida1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSaida1.Location = new System.Drawing.Point(196, 185);
            this.groupBoxSaida1.Name = "groupBoxSaida1";
            this.groupBoxSaida1.Size = new System.Drawing.Size(412, 118);
            this.groupBoxSaida1.TabIndex = 15;
            this.groupBoxSaida1.TabStop = false;
            this.groupBoxSaida1.Text = "Configuração Saída 1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(221, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 15);
            this.label9.TabIndex = 19;
            this.label9.Text = "Status";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(154, 15);
            this.label8.TabIndex = 18;
            this.label8.Text = "Modo de Funcionamento";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(261, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(147, 15);
            this.label7.TabIndex = 15;
            this.label7.Text = "Período Bloqueio (s)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(135, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 15);
            this.label5.TabIndex = 13;
            this.label5.Text = "Duty ON (%)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 15);
            this.label6.TabIndex = 12;
            this.label6.Text = "Timer (ms)";
            // 
            // groupBoxSaida2
            // 
            this.groupBoxSaida2.Controls.Add(this.label10);
            this.groupBoxSaida2.Controls.Add(this.label11);
            this.groupBoxSaida2.Controls.Add(this.comboBoxStatus2);
            this.groupBoxSaida2.Controls.Add(this.comboBoxModoFuncionamento2);
            this.groupBoxSaida2.Controls.Add(this.label12);
            this.groupBoxSaida2.Controls.Add(this.numericUpDownPeriodoBloqueio2);
            this.groupBoxSaida2.Controls.Add(this.label13);
            this.groupBoxSaida2.Controls.Add(this.numericUpDownDutyOn2);
            this.groupBoxSaida2.Controls.Add(this.label14);
            this.groupBoxSaida2.Controls.Add(this.numericUpDownTimer2);
            this.groupBoxSaida2.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSaida2.Location = new System.Drawing.Point(196, 309);
            this.groupBoxSaida2.Name = "groupBoxSaida2";
            this.groupBoxSaida2.Size = new System.Drawing.Size(412, 118);
            this.groupBoxSaida2.TabIndex = 16;
            this.groupBoxSaida2.TabStop = false;
            this.groupBoxSaida2.Text = "Configuração Saída 2";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(221, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 15);
            this.label10.TabIndex = 19;
            this.label10.Text = "Status";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(37, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(154, 15);
            this.label11.TabIndex = 18;
            this.label11.Text = "Modo de Funcionamento";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(261, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(147, 15);
            this.label12.TabIndex = 15;
            this.label12.Text = "Período Bloqueio (s)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(135, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 15);
            this.label13.TabIndex = 13;
            this.label13.Text = "Duty ON (%)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 15);
            this.label14.TabIndex = 12;
            this.label14.Text = "Timer (ms)";
            // 
            // FormAccessL2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 519);
            this.Controls.Add(this.buttonEvtAct);
            this.Controls.Add(this.groupBoxSaida2);
            this.Controls.Add(this.groupBoxSaida1);
            this.Controls.Add(this.groupBoxTimeout);
            this.Controls.Add(this.groupBoxDebounceIgn);
            this.Controls.Add(this.menuStripMenu);
            this.Controls.Add(this.groupBoxDeviceInfo);
            this.Controls.Add(this.groupBoxSerial);
            this.Controls.Add(this.pictureBoxLogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(639, 558);
            this.MinimumSize = new System.Drawing.Size(639, 558);
            this.Name = "FormAccessL2";
            this.Text = "Access ID L2 Setup Tool";
            this.Load += new System.EventHandler(this.FormAccessL2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxSerial.ResumeLayout(false);
            this.groupBoxSerial.PerformLayout();
            this.groupBoxDeviceInfo.ResumeLayout(false);
            this.groupBoxDeviceInfo.PerformLayout();
            this.menuStripMenu.ResumeLayout(false);
            this.menuStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIgnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIgnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeoutLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeoutLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodoBloqueio1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDutyOn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodoBloqueio2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDutyOn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimer2)).EndInit();
            this.groupBoxDebounceIgn.ResumeLayout(false);
            this.groupBoxDebounceIgn.PerformLayout();
            this.groupBoxTimeout.ResumeLayout(false);
            this.groupBoxTimeout.PerformLayout();
            this.groupBoxSaida1.ResumeLayout(false);
            this.groupBoxSaida1.PerformLayout();
            this.groupBoxSaida2.ResumeLayout(false);
            this.groupBoxSaida2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox pictureBoxLogo;
        public System.Windows.Forms.GroupBox groupBoxSerial;
        public System.Windows.Forms.ProgressBar progressBarConnect;
        public System.Windows.Forms.Label labelBaudRate;
        public System.Windows.Forms.ComboBox comboBoxBaudRate;
        public System.Windows.Forms.Button buttonEnviarCFG;
        public System.Windows.Forms.Button buttonLerCFG;
        public System.Windows.Forms.Button buttonSerialConnect;
        public System.Windows.Forms.Label labelSerialPort;
        public System.Windows.Forms.ComboBox comboBoxSerialPort;
        public System.Windows.Forms.GroupBox groupBoxDeviceInfo;
        public System.Windows.Forms.Label labelSerialNumberValue;
        public System.Windows.Forms.Label labelFwVersionValue;
        public System.Windows.Forms.Label labelHwVersionValue;
        public System.Windows.Forms.Label labelSerialNumber;
        public System.Windows.Forms.Label labelFWVersion;
        public System.Windows.Forms.Label labelHWVersion;
        public System.Windows.Forms.MenuStrip menuStripMenu;
        public System.Windows.Forms.ToolStripMenuItem arquivoToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem novoToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem abrirDefaultToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        public System.Windows.Forms.ToolStripMenuItem salvarToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ferramentasToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTest;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUpdate;
        public System.Windows.Forms.ToolStripMenuItem ajudaToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem;
        public System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.GroupBox groupBoxDebounceIgn;
        public System.Windows.Forms.NumericUpDown numericUpDownIgnOff;
        public System.Windows.Forms.NumericUpDown numericUpDownIgnOn;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.GroupBox groupBoxTimeout;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown numericUpDownTimeoutLogout;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown numericUpDownTimeoutLogin;
        public System.Windows.Forms.ComboBox comboBoxConfBuzzer;
        public System.Windows.Forms.GroupBox groupBoxSaida1;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox comboBoxStatus1;
        public System.Windows.Forms.ComboBox comboBoxModoFuncionamento1;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.NumericUpDown numericUpDownPeriodoBloqueio1;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.NumericUpDown numericUpDownDutyOn1;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.NumericUpDown numericUpDownTimer1;
        public System.Windows.Forms.GroupBox groupBoxSaida2;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.ComboBox comboBoxStatus2;
        public System.Windows.Forms.ComboBox comboBoxModoFuncionamento2;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.NumericUpDown numericUpDownPeriodoBloqueio2;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.NumericUpDown numericUpDownDutyOn2;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.NumericUpDown numericUpDownTimer2;
        public System.Windows.Forms.Button buttonEvtAct;
        public System.Windows.Forms.Label label15;
    }
}

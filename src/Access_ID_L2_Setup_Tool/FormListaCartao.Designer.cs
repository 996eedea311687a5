namespace Access_ID_L2_Setup_Tool
{
    partial class FormListaCartao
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownNumCartao = new System.Windows.Forms.NumericUpDown();
            this.buttonAdicionar = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.radioButtonSobreescreve = new System.Windows.Forms.RadioButton();
            this.radioButtonAdiciona = new System.Windows.Forms.RadioButton();
            this.radioButtonDelete = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumCartao)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "Número do Cartão";
            this.label1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(58, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 15);
            this.label1.TabIndex = 0;
            // 
            // numericUpDownNumCartao
            // 
            this.numericUpDownNumCartao.Maximum = new decimal(new int[] {
            -1,
            -1,
            0,
            0});
            this.numericUpDownNumCartao.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.numericUpDownNumCartao.Location = new System.Drawing.Point(6, 33);
            this.numericUpDownNumCartao.Name = "numericUpDownNumCartao";
            this.numericUpDownNumCartao.Size = new System.Drawing.Size(155, 23);
            this.numericUpDownNumCartao.TabIndex = 1;
            // 
            // buttonAdicionar
            // 
            this.buttonAdicionar.Text = "Adicionar";
            this.buttonAdicionar.UseVisualStyleBackColor = true;
            this.buttonAdicionar.Click += new System.EventHandler(this.buttonAdicionar_Click);
            this.buttonAdicionar.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonAdicionar.Location = new System.Drawing.Point(167, 32);
            this.buttonAdicionar.Name = "buttonAdicionar";
            this.buttonAdicionar.Size = new System.Drawing.Size(75, 23);
            this.buttonAdicionar.TabIndex = 2;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.listBox1.Location = new System.Drawing.Point(6, 62);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(236, 160);
            this.listBox1.TabIndex = 3;
            // 
            // radioButtonSobreescreve
            // 
            this.radioButtonSobreescreve.AutoSize = true;
            this.radioButtonSobreescreve.Checked = true;
            this.radioButtonSobreescreve.TabStop = true;
            this.radioButtonSobreescreve.Text = "Sobrescrever Lista";
            this.radioButtonSobreescreve.UseVisualStyleBackColor = true;
            this.radioButtonSobreescreve.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.radioButtonSobreescreve.Location = new System.Drawing.Point(6, 238);
            this.radioButtonSobreescreve.Name = "radioButtonSobreescreve";
            this.radioButtonSobreescreve.Size = new System.Drawing.Size(200, 19);
            this.radioButtonSobreescreve.TabIndex = 4;
            // 
            // radioButtonAdiciona
            // 
            this.radioButtonAdiciona.AutoSize = true;
            this.radioButtonAdiciona.TabStop = true;
            this.radioButtonAdiciona.Text = "Adicionar à Lista";
            this.radioButtonAdiciona.UseVisualStyleBackColor = true;
            this.radioButtonAdiciona.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.radioButtonAdiciona.Location = new System.Drawing.Point(6, 262);
            this.radioButtonAdiciona.Name = "radioButtonAdiciona";
            this.radioButtonAdiciona.Size = new System.Drawing.Size(200, 19);
            this.radioButtonAdiciona.TabIndex = 5;
            // 
            // radioButtonDelete
            // 
            this.radioButtonDelete.AutoSize = true;
            this.radioButtonDelete.TabStop = true;
            this.radioButtonDelete.Text = "Apagar da Lista";
            this.radioButtonDelete.UseVisualStyleBackColor = true;
            this.radioButtonDelete.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.radioButtonDelete.Location = new System.Drawing.Point(6, 286);
            this.radioButtonDelete.Name = "radioButtonDelete";
            this.radioButtonDelete.Size = new System.Drawing.Size(200, 19);
            this.radioButtonDelete.TabIndex = 6;
            // 
            // buttonOk
            // 
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonOk.Location = new System.Drawing.Point(6, 310);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 7;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Location = new System.Drawing.Point(167, 310);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            // 
            // FormListaCartao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 345);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownNumCartao);
            this.Controls.Add(this.buttonAdicionar);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.radioButtonSobreescreve);
            this.Controls.Add(this.radioButtonAdiciona);
            this.Controls.Add(this.radioButtonDelete);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaCartao";
            this.Text = "Lista de Cartões";
            this.Load += new System.EventHandler(this.FormListaCartao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumCartao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown numericUpDownNumCartao;
        public System.Windows.Forms.Button buttonAdicionar;
        public System.Windows.Forms.ListBox listBox1;
        public System.Windows.Forms.RadioButton radioButtonSobreescreve;
        public System.Windows.Forms.RadioButton radioButtonAdiciona;
        public System.Windows.Forms.RadioButton radioButtonDelete;
        public System.Windows.Forms.Button buttonOk;
        public System.Windows.Forms.Button buttonCancel;
    }
}

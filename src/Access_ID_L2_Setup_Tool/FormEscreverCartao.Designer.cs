namespace Access_ID_L2_Setup_Tool
{
    partial class FormEscreverCartao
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
            this.radioButtonAdiciona = new System.Windows.Forms.RadioButton();
            this.radioButtonApaga = new System.Windows.Forms.RadioButton();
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
            this.numericUpDownNumCartao.Size = new System.Drawing.Size(236, 23);
            this.numericUpDownNumCartao.TabIndex = 1;
            // 
            // radioButtonAdiciona
            // 
            this.radioButtonAdiciona.AutoSize = true;
            this.radioButtonAdiciona.Checked = true;
            this.radioButtonAdiciona.TabStop = true;
            this.radioButtonAdiciona.Text = "Adicionar Cartão";
            this.radioButtonAdiciona.UseVisualStyleBackColor = true;
            this.radioButtonAdiciona.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.radioButtonAdiciona.Location = new System.Drawing.Point(6, 62);
            this.radioButtonAdiciona.Name = "radioButtonAdiciona";
            this.radioButtonAdiciona.Size = new System.Drawing.Size(200, 19);
            this.radioButtonAdiciona.TabIndex = 2;
            // 
            // radioButtonApaga
            // 
            this.radioButtonApaga.AutoSize = true;
            this.radioButtonApaga.TabStop = true;
            this.radioButtonApaga.Text = "Apagar Cartão";
            this.radioButtonApaga.UseVisualStyleBackColor = true;
            this.radioButtonApaga.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.radioButtonApaga.Location = new System.Drawing.Point(6, 86);
            this.radioButtonApaga.Name = "radioButtonApaga";
            this.radioButtonApaga.Size = new System.Drawing.Size(200, 19);
            this.radioButtonApaga.TabIndex = 3;
            // 
            // buttonOk
            // 
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonOk.Location = new System.Drawing.Point(6, 110);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 4;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Location = new System.Drawing.Point(167, 110);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            // 
            // FormEscreverCartao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownNumCartao);
            this.Controls.Add(this.radioButtonAdiciona);
            this.Controls.Add(this.radioButtonApaga);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEscreverCartao";
            this.Text = "Escrever Cartão";
            this.Load += new System.EventHandler(this.FormEscreverCartao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumCartao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown numericUpDownNumCartao;
        public System.Windows.Forms.RadioButton radioButtonAdiciona;
        public System.Windows.Forms.RadioButton radioButtonApaga;
        public System.Windows.Forms.Button buttonOk;
        public System.Windows.Forms.Button buttonCancel;
    }
}

namespace Access_ID_L2_Setup_Tool
{
    partial class FormEscreverCartaoREAD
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEscreverCartaoREAD));
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownNumCartao = new System.Windows.Forms.NumericUpDown();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumCartao)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(58, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 15);
            this.label1.TabIndex = 18;
            this.label1.Text = "Número do Cartão";
            this.toolTip1.SetToolTip(this.label1, "Número no Formato Decimal do Cartão");
            // 
            // numericUpDownNumCartao
            // 
            this.numericUpDownNumCartao.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.numericUpDownNumCartao.Location = new System.Drawing.Point(6, 33);
            this.numericUpDownNumCartao.Maximum = new decimal(new int[] {
            -1,
            -1,
            0,
            0});
            this.numericUpDownNumCartao.Name = "numericUpDownNumCartao";
            this.numericUpDownNumCartao.Size = new System.Drawing.Size(236, 23);
            this.numericUpDownNumCartao.TabIndex = 17;
            this.toolTip1.SetToolTip(this.numericUpDownNumCartao, "Número no Formato Decimal do Cartão");
            this.numericUpDownNumCartao.ValueChanged += new System.EventHandler(this.numericUpDownNumCartao_ValueChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Location = new System.Drawing.Point(167, 62);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 20;
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonOk.Location = new System.Drawing.Point(6, 62);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 19;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormEscreverCartaoREAD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 97);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownNumCartao);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(272, 136);
            this.MinimumSize = new System.Drawing.Size(272, 136);
            this.Name = "FormEscreverCartaoREAD";
            this.Load += new System.EventHandler(this.FormEscreverCartaoREAD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumCartao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown numericUpDownNumCartao;
        public System.Windows.Forms.Button buttonCancel;
        public System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}

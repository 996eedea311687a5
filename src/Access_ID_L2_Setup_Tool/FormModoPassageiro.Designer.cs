namespace Access_ID_L2_Setup_Tool
{
    partial class FormModoPassageiro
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
            this.radioButtonPassHab = new System.Windows.Forms.RadioButton();
            this.radioButtonPassDes = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButtonPassHab
            // 
            this.radioButtonPassHab.AutoSize = true;
            this.radioButtonPassHab.Checked = true;
            this.radioButtonPassHab.TabStop = true;
            this.radioButtonPassHab.Text = "Habilitar Modo Passageiro";
            this.radioButtonPassHab.UseVisualStyleBackColor = true;
            this.radioButtonPassHab.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.radioButtonPassHab.Location = new System.Drawing.Point(6, 9);
            this.radioButtonPassHab.Name = "radioButtonPassHab";
            this.radioButtonPassHab.Size = new System.Drawing.Size(200, 19);
            this.radioButtonPassHab.TabIndex = 0;
            // 
            // radioButtonPassDes
            // 
            this.radioButtonPassDes.AutoSize = true;
            this.radioButtonPassDes.TabStop = true;
            this.radioButtonPassDes.Text = "Desabilitar Modo Passageiro";
            this.radioButtonPassDes.UseVisualStyleBackColor = true;
            this.radioButtonPassDes.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.radioButtonPassDes.Location = new System.Drawing.Point(6, 33);
            this.radioButtonPassDes.Name = "radioButtonPassDes";
            this.radioButtonPassDes.Size = new System.Drawing.Size(200, 19);
            this.radioButtonPassDes.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonOk.Location = new System.Drawing.Point(6, 62);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Location = new System.Drawing.Point(167, 62);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            // 
            // FormModoPassageiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 97);
            this.Controls.Add(this.radioButtonPassHab);
            this.Controls.Add(this.radioButtonPassDes);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormModoPassageiro";
            this.Text = "Modo Passageiro";
            this.Load += new System.EventHandler(this.FormModoPassageiro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.RadioButton radioButtonPassHab;
        public System.Windows.Forms.RadioButton radioButtonPassDes;
        public System.Windows.Forms.Button buttonOk;
        public System.Windows.Forms.Button buttonCancel;
    }
}

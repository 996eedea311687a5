namespace Access_ID_L2_Setup_Tool
{
    partial class FormConfLogout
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
            this.radioButtonHab = new System.Windows.Forms.RadioButton();
            this.radioButtonDes = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButtonHab
            // 
            this.radioButtonHab.AutoSize = true;
            this.radioButtonHab.Checked = true;
            this.radioButtonHab.TabStop = true;
            this.radioButtonHab.Text = "Habilitar Logout";
            this.radioButtonHab.UseVisualStyleBackColor = true;
            this.radioButtonHab.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.radioButtonHab.Location = new System.Drawing.Point(6, 9);
            this.radioButtonHab.Name = "radioButtonHab";
            this.radioButtonHab.Size = new System.Drawing.Size(200, 19);
            this.radioButtonHab.TabIndex = 0;
            // 
            // radioButtonDes
            // 
            this.radioButtonDes.AutoSize = true;
            this.radioButtonDes.TabStop = true;
            this.radioButtonDes.Text = "Desabilitar Logout";
            this.radioButtonDes.UseVisualStyleBackColor = true;
            this.radioButtonDes.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.radioButtonDes.Location = new System.Drawing.Point(6, 33);
            this.radioButtonDes.Name = "radioButtonDes";
            this.radioButtonDes.Size = new System.Drawing.Size(200, 19);
            this.radioButtonDes.TabIndex = 1;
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
            // FormConfLogout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 97);
            this.Controls.Add(this.radioButtonHab);
            this.Controls.Add(this.radioButtonDes);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfLogout";
            this.Text = "Configuração do Logout";
            this.Load += new System.EventHandler(this.FormConfLogout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.RadioButton radioButtonHab;
        public System.Windows.Forms.RadioButton radioButtonDes;
        public System.Windows.Forms.Button buttonOk;
        public System.Windows.Forms.Button buttonCancel;
    }
}

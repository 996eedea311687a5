/*
 * Dialog to add or erase one card number, chosen by radio button; the picker's Maximum, built from
 * two all-ones low words, equals ulong.MaxValue.
 */
using System;
using System.Windows.Forms;

namespace Access_ID_L2_Setup_Tool
{
    public partial class FormEscreverCartao : Form
    {
        /// <summary>
        /// True only after Ok; Load and Cancel leave it false.
        /// </summary>
        public bool verifica = false;

        public FormEscreverCartao()
        {
            InitializeComponent();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            verifica = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            verifica = false;
            this.Close();
        }

        private void FormEscreverCartao_Load(object sender, EventArgs e)
        {
            verifica = false;
        }
    }
}

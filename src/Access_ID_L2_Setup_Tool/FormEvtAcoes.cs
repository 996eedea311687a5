using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Access_ID_L2_Setup_Tool
{
    public partial class FormEvtAcoes : Form
    {
        public FormEvtAcoes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so it is built once for the form type. Its constructor adds the events to
        /// Eventos.EventList.
        /// </summary>
        public static Eventos eventos = new Eventos();

        public static Acoes acoes = new Acoes();

        private void FormEvtAcoes_Load(object sender, EventArgs e)
        {
            //populando as combobox com eventos e ações
            comboBoxEvt.Items.Clear();              //limpando as opções de eventos
            // Replaces the designer's items, so the combo holds the same string objects as the
            // array, which the pair check relies on.
            comboBoxEvt.Items.AddRange(eventos.Names);   //adicionando os Eventos na ComboBoxEvt

            comboBoxAct.Items.Clear();              //limpando as opções de ações
            comboBoxAct.Items.AddRange(acoes.Names); //adicionando as ações na comboBoxAct
        }


        /// <summary>
        /// Refuses only a short circuit on an output paired with enabling that same output. == on
        /// object compares references, so both arguments must be the array elements themselves. A
        /// null selection passes.
        /// </summary>
        public bool Verificar_Par_Evento_Acao(object evento, object acao)
        {
            //verifica se o par de evento e ação é válido

            bool aprovado = true;

            if (evento == eventos.Names[2])          //Curto Circuito Saída 1
            {
                if (acao == acoes.Names[1])          //Habilitar Saída 1
                {
                    aprovado = false;
                }
            }
            else if (evento == eventos.Names[3])     //Curto Circuito Saída 2
            {
                if (acao == acoes.Names[3])          //Habilitar Saída 2
                {
                    aprovado = false;
                }
            }

            return aprovado;
        }

        private void buttonClearEvtAct_Click(object sender, EventArgs e)
        {
            //apagar todos os pares de eventos e ações da tabela
            foreach (ListViewItem item in new System.Collections.ArrayList(listViewEvtAct.Items))
            {
                listViewEvtAct.Items.Remove(item);
            }
        }

        private void buttonEvtActClose_Click(object sender, EventArgs e)
        {
            //fechar o formulário
            this.Close();
        }

        private void buttonRemoveEvtAct_Click(object sender, EventArgs e)
        {
            //remover somente os pares de evento e ação que estão selecionados
            foreach (ListViewItem item in listViewEvtAct.SelectedItems)
            {
                listViewEvtAct.Items.Remove(item);
            }
        }

        private void buttonAddEvtAct_Click(object sender, EventArgs e)
        {
            //adicionar par de evento e ação na tabela

            //Verifica se o par é permitido
            if (!Verificar_Par_Evento_Acao(comboBoxEvt.SelectedItem, comboBoxAct.SelectedItem))
            {
                MessageBox.Show("Ação incompatível com o evento", "Configuração não permitida!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //Caso tenha escolhido algo nos comboboxs de evento e ação
                //então será adicionado o item na tabela
                if (comboBoxEvt.Text != "" && comboBoxAct.Text != "")
                {
                    // Stores the display text only. The same pair can be added more than once.
                    ListViewItem lvis = new ListViewItem(new string[] { comboBoxEvt.Text, comboBoxAct.Text });
                    listViewEvtAct.Items.Add(lvis);
                }
            }   
        }
    }
}

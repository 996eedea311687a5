/*
 * Exercises the event/action editor three ways: through its buttons in the modal dialog, through
 * its pair check called directly, and through the conversions between rows, the per-event strings
 * of FormAccessL2.Eventos and a table report frame parsed by Leaf232. Each per-event string lists
 * its actions as "ac", the action index and a comma.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Access_ID_L2_Setup_Tool.Tests
{
    public class EventTableTests
    {
        static void Add(FormEvtAcoes editor, int evento, int acao)
        {
            editor.comboBoxEvt.SelectedIndex = evento;
            editor.comboBoxAct.SelectedIndex = acao;
            editor.buttonAddEvtAct.PerformClick();
        }

        [Fact]
        public void The_editor_adds_refuses_removes_and_clears_pairs_that_travel_with_the_configuration()
        {
            Ui.Run(() =>
            {
                FormAccessL2 main = Device.Connect();
                Ui.Modal(() => main.buttonEvtAct.PerformClick(), form =>
                {
                    FormEvtAcoes editor = (FormEvtAcoes)form;
                    // Starts from an empty list. With no event or action selected, the add click
                    // must add nothing, and the count of 3 below confirms this together with the
                    // refused pair.
                    editor.buttonClearEvtAct.PerformClick();
                    editor.comboBoxEvt.SelectedIndex = -1;
                    editor.comboBoxAct.SelectedIndex = -1;
                    editor.buttonAddEvtAct.PerformClick();
                    Add(editor, 2, 1);
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Contains("Ação incompatível com o evento")));
                    Add(editor, 0, 9);
                    Add(editor, 2, 2);
                    Add(editor, 4, 10);
                    Assert.Equal(3, editor.listViewEvtAct.Items.Count);

                    // Row 1 is the (2, 2) pair, so event 2's string, evtCurtoSaida1, comes back
                    // empty, while events 0 and 4 keep "ac9," and "ac10,".
                    editor.listViewEvtAct.Items[1].Selected = true;
                    editor.buttonRemoveEvtAct.PerformClick();

                    FormAccessL2.Eventos table = main.Read_Config_From_UI().eventos;
                    Assert.Equal("ac9,", table.evtIgnLigada);
                    Assert.Equal("", table.evtCurtoSaida1);
                    Assert.Equal("ac10,", table.evtIdentificacaoOkLogin);

                    editor.buttonClearEvtAct.PerformClick();
                    Assert.Equal(0, editor.listViewEvtAct.Items.Count);
                    editor.buttonEvtActClose.PerformClick();
                    // Close only hides the dialog; the same editor stays shared through
                    // FormAccessL2.formEvtAcoes.
                    Assert.False(editor.Visible);
                });
            });
        }

        [Fact]
        public void Only_a_short_circuit_paired_with_enabling_the_same_output_is_refused()
        {
            // The check takes the name objects themselves, not indices, and runs without a UI
            // loop.
            FormEvtAcoes editor = FormAccessL2.formEvtAcoes;
            object[] eventos = FormEvtAcoes.eventos.Names, acoes = FormEvtAcoes.acoes.Names;

            Assert.False(editor.Verificar_Par_Evento_Acao(eventos[2], acoes[1]));
            Assert.False(editor.Verificar_Par_Evento_Acao(eventos[3], acoes[3]));
            Assert.True(editor.Verificar_Par_Evento_Acao(eventos[2], acoes[3]));
        }

        [Fact]
        public void Table_strings_rows_and_the_device_table_frame_agree()
        {
            Ui.Run(() =>
            {
                FormAccessL2 main = Ui.Main;
                // "ac1," must not match inside "ac10,".
                main.Write_Table_To_UI(new FormAccessL2.Eventos { evtIgnLigada = "ac10,ac1,", evtTimeoutPassLogout = "ac0," });

                ListView rows = FormAccessL2.formEvtAcoes.listViewEvtAct;
                // Rows follow action order, not string order: ac1 comes before ac10 although the
                // string lists ac10 first, and reading back gives "ac1,ac10,".
                Assert.Equal(new[] { "Habilitar Saída 1", "Habilita Modo Passageiro", "Requisitar Identificação" }, rows.Items.Cast<ListViewItem>().Select(row => row.SubItems[1].Text));
                FormAccessL2.Eventos back = main.Read_Config_From_UI().eventos;
                Assert.Equal("ac1,ac10,", back.evtIgnLigada);
                Assert.Equal("ac0,", back.evtTimeoutPassLogout);

                // A table report: counts for the 12 events, then (event, action) pairs.
                byte[] data = new byte[16];
                // Events 1 and 5 each get one pair, (1, 4) and (5, 11). The whole frame is type
                // 0x02, command 0x3B, with 16 data bytes.
                data[1] = 1;
                data[5] = 1;
                data[12] = 1; data[13] = 4;
                data[14] = 5; data[15] = 11;
                Leaf232.Parser(FormAccessL2.leaf232.Format_Message(new Leaf232.Command(16, 0x02, 0x3B, data)));

                // The report replaces the three rows written above with its own two pairs.
                Assert.Equal(new[] { "Ignição Off / Desabilitar Saída 2", "Identificação Correta Logout / Desabilita Modo Passageiro" }, rows.Items.Cast<ListViewItem>().Select(row => row.Text + " / " + row.SubItems[1].Text));
            });
        }
    }
}

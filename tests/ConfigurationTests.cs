using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Access_ID_L2_Setup_Tool.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// Replaces every row of the shared editor list with one pair, looked up by index in the
        /// editor's name lists, so the sent table holds exactly that pair.
        /// </summary>
        static void OneTableRow(int evento, int acao)
        {
            ListView table = FormAccessL2.formEvtAcoes.listViewEvtAct;
            table.Items.Clear();
            table.Items.Add(new ListViewItem(new[] { (string)FormEvtAcoes.eventos.Names[evento], (string)FormEvtAcoes.acoes.Names[acao] }));
        }

        [Fact]
        public void Send_configuration_writes_both_frames_and_both_are_acknowledged()
        {
            Ui.Run(() =>
            {
                FormAccessL2 main = Device.Connect();
                // New zeroes the parameters first, so every byte of the expected frames comes
                // either from the three values set here or from zero.
                main.novoToolStripMenuItem.PerformClick();
                main.numericUpDownIgnOn.Value = 300;
                main.numericUpDownDutyOn1.Value = 50;
                main.numericUpDownDutyOn2.Value = 100;
                OneTableRow(0, 9);
                Device.Forget();

                main.buttonEnviarCFG.PerformClick();

                // The data opens with 01 2C, which is 300, the value set on numericUpDownIgnOn.
                // The expected text stops before the closing bracket, and Saw accepts any line
                // containing it, so only this prefix is checked.
                Assert.True(Device.Saw("tipo 0x08 comando 0x003A dados [01 2C 00 00 01 00 00 00 80 00 00 01 00 00 00 FF"));
                // Fourteen data bytes: a count for each of the 12 events (one for event 0, zero
                // for the rest), then the pair (0, 9) set by OneTableRow.
                Assert.True(Device.Saw("tipo 0x08 comando 0x003B dados [01 00 00 00 00 00 00 00 00 00 00 00 00 09]"));
                Assert.Contains("Configuração Realizada Com Sucesso!", Ui.Messages);
            });
        }

        [Fact]
        public void Read_configuration_puts_what_the_device_holds_back_on_screen()
        {
            Ui.Run(() =>
            {
                FormAccessL2 main = Device.Connect();
                main.numericUpDownTimeoutLogin.Value = 1234;
                main.comboBoxConfBuzzer.SelectedIndex = 1;
                // The pair is added in the editor, as a user does; the read must still reach its table afterwards.
                Ui.Modal(() => main.buttonEvtAct.PerformClick(), form =>
                {
                    FormEvtAcoes editor = (FormEvtAcoes)form;
                    editor.buttonClearEvtAct.PerformClick();
                    editor.comboBoxEvt.SelectedIndex = 3;
                    editor.comboBoxAct.SelectedIndex = 4;
                    editor.buttonAddEvtAct.PerformClick();
                    editor.buttonEvtActClose.PerformClick();
                });
                main.buttonEnviarCFG.PerformClick();
                // New and the cleared list wipe what was sent, so anything on screen after the
                // read must come from the device.
                main.novoToolStripMenuItem.PerformClick();
                FormAccessL2.formEvtAcoes.listViewEvtAct.Items.Clear();

                main.buttonLerCFG.PerformClick();

                Assert.Contains("Tabela de Eventos e Ações recebida com sucesso", Ui.Messages);
                Assert.Equal(1234, main.numericUpDownTimeoutLogin.Value);
                Assert.Equal(1, main.comboBoxConfBuzzer.SelectedIndex);
                Assert.True(Ui.WaitFor(() => FormAccessL2.formEvtAcoes.listViewEvtAct.Items.Count == 1));
                ListViewItem row = FormAccessL2.formEvtAcoes.listViewEvtAct.Items[0];
                Assert.Equal("Curto Circuito Saída 2", row.Text);
                Assert.Equal("Desabilitar Saída 2", row.SubItems[1].Text);
            });
        }
    }
}

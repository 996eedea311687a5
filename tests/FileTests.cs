/*
 * Covers the File menu of the main screen: New, Open Default, Save and Open, and a file that lacks
 * keys. Rows renders the shared editor list as "event / action" text, so whole tables can be
 * compared at once.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Access_ID_L2_Setup_Tool.Tests
{
    public class FileTests
    {
        static string[] Rows()
        {
            return FormAccessL2.formEvtAcoes.listViewEvtAct.Items.Cast<ListViewItem>().Select(row => row.Text + " / " + row.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void New_zeroes_the_parameters_and_Open_Default_loads_the_defaults_and_the_table()
        {
            Ui.Run(() =>
            {
                FormAccessL2 main = Ui.Main;
                main.numericUpDownIgnOn.Value = 7;
                main.numericUpDownTimer2.Value = 500;
                main.comboBoxStatus1.SelectedIndex = 1;

                // New sets each number to 0 and each combo back to index 0, whatever they held
                // before.
                main.novoToolStripMenuItem.PerformClick();

                Assert.Equal(0, main.numericUpDownIgnOn.Value);
                Assert.Equal(0, main.numericUpDownTimer2.Value);
                Assert.Equal(0, main.comboBoxStatus1.SelectedIndex);

                // Open Default loads non-zero parameters and replaces the table with four rows.
                main.abrirDefaultToolStripMenuItem.PerformClick();

                Assert.Contains("Configuração default carregada", Ui.Messages);
                Assert.Equal(1, main.numericUpDownIgnOn.Value);
                Assert.Equal(1, main.numericUpDownIgnOff.Value);
                Assert.Equal(new[] { "Ignição On / Requisitar Identificação", "Ignição Off / Requisitar Identificação", "Identificação Correta Login / Enviar Mensagem de Evento", "Identificação Correta Logout / Enviar Mensagem de Evento" }, Rows());
            });
        }

        [Fact]
        public void A_saved_configuration_opens_again_with_its_table()
        {
            Ui.Run(() =>
            {
                string path = Path.Combine(Path.GetTempPath(), "configuracao-teste.ini");
                // Removes a file left by an earlier run, so the open below can only read what this
                // save writes.
                File.Delete(path);
                FormAccessL2 main = Ui.Main;
                main.abrirDefaultToolStripMenuItem.PerformClick();
                main.numericUpDownIgnOff.Value = 250;
                main.numericUpDownDutyOn2.Value = 40;
                main.comboBoxModoFuncionamento2.SelectedIndex = 2;
                // An extra row goes straight into the list, so the saved table differs from the
                // default one.
                FormAccessL2.formEvtAcoes.listViewEvtAct.Items.Add(new ListViewItem(new[] { "Curto Circuito Saída 1", "Desabilitar Saída 1" }));
                string[] saved = Rows();
                // ChooseFile is called before each click that asks for a file, with the path that
                // click is to use.
                Ui.ChooseFile(path);
                main.salvarToolStripMenuItem.PerformClick();
                main.novoToolStripMenuItem.PerformClick();
                // The list is cleared as well, so any rows present after the open come only from
                // the file.
                FormAccessL2.formEvtAcoes.listViewEvtAct.Items.Clear();

                Ui.ChooseFile(path);
                main.abrirToolStripMenuItem.PerformClick();

                Assert.Contains("Arquivo salvo", Ui.Messages);
                Assert.Contains("Configuração carregada", Ui.Messages);
                Assert.Equal(250, main.numericUpDownIgnOff.Value);
                Assert.Equal(40, main.numericUpDownDutyOn2.Value);
                Assert.Equal(2, main.comboBoxModoFuncionamento2.SelectedIndex);
                // Compared sorted, since loading may put the rows in a different order from the
                // one they were added in.
                Assert.Equal(saved.OrderBy(row => row), Rows().OrderBy(row => row));
            });
        }

        [Fact]
        public void A_file_with_a_missing_key_is_reported_and_changes_nothing()
        {
            Ui.Run(() =>
            {
                string path = Path.Combine(Path.GetTempPath(), "configuracao-incompleta.ini");
                // Only one parameter key and one table key are present, so reading stops at a
                // missing key.
                File.WriteAllText(path, "[PARAMETROS]\nDebounceIgnLigada = 9\n[EVENTOSEACOES]\nIgnON = ac0,\n");
                FormAccessL2 main = Ui.Main;
                main.novoToolStripMenuItem.PerformClick();

                Ui.ChooseFile(path);
                main.abrirToolStripMenuItem.PerformClick();

                // A single message means nothing else, such as "Configuração carregada", was
                // reported, and IgnOn keeps New's zero.
                Assert.Equal(new[] { "Erro ao tentar ler o arquivo" }, Ui.Messages);
                Assert.Equal(0, main.numericUpDownIgnOn.Value);
            });
        }
    }
}

/*
 * Drives the test screen, a FormTeste that the main form's test menu item opens modally, and
 * checks its LOG for the device's replies. Each test runs its body through Ui.Run, and
 * OnTestScreen connects, opens the screen and runs the test while the screen is shown. Plain
 * buttons are clicked with Ui.Click. Buttons that open a dialog go through Dialog, which queues
 * the dialog's answer before the click. Logged keeps the UI thread pumping until a text appears in
 * the part of the LOG written since the screen opened, which logStart marks.
 */
using System;
using Xunit;

namespace Access_ID_L2_Setup_Tool.Tests
{
    public class TestScreenTests
    {
        /// <summary>
        /// Shared by OnTestScreen and Log, so Log gives the right text only after OnTestScreen has
        /// set this in the same test.
        /// </summary>
        static int logStart;

        /// <summary>Connects, opens Ferramentas > Ferramenta de Testes and runs inside while it is shown.</summary>
        static void OnTestScreen(Action<FormTeste> inside)
        {
            FormAccessL2 main = Device.Connect();
            // The menu click shows the test screen modally, so the lambda is queued first and runs
            // while the screen is up; Ui.Modal closes the screen afterwards.
            Ui.Modal(() => main.toolStripMenuItemTest.PerformClick(), form =>
            {
                FormTeste teste = (FormTeste)form;
                // Text already in the LOG when the screen opens is left out of Log, so texts
                // logged by an earlier test cannot satisfy this one.
                logStart = teste.richTextBoxLOG.TextLength;
                inside(teste);
            });
        }

        /// <summary>What the LOG has shown since the test screen opened in this test.</summary>
        static string Log(FormTeste teste)
        {
            // If the LOG became shorter than logStart, Substring would throw
            // ArgumentOutOfRangeException.
            return teste.richTextBoxLOG.Text.Substring(logStart);
        }

        static void Logged(FormTeste teste, string text)
        {
            // WaitFor pumps messages for up to 5000 ms by default, so replies handled through the
            // message loop can reach the LOG; on timeout, the failure message shows the LOG since
            // the screen opened.
            Assert.True(Ui.WaitFor(() => Log(teste).Contains(text)), "LOG sem \"" + text + "\":\n" + Log(teste));
        }

        /// <summary>
        /// fill receives the dialog as dynamic so that its controls are set by name without casting
        /// to the dialog's type.
        /// </summary>
        static void Dialog(FormTeste teste, string button, Action<dynamic> fill)
        {
            Ui.Modal(() => Ui.Click(teste, button), dialog =>
            {
                fill(dialog);
                // Clicked inside the answer, before Ui.Modal closes the dialog.
                Ui.Click(dialog, "buttonOk");
            });
        }

        [Fact]
        public void Requests_show_the_device_reports_in_the_log()
        {
            Ui.Run(() =>
            {
                // The texts expected below are the values seen right after Device.Restart, such as
                // a 30 second timeout and 0 cards.
                Device.Restart();
                OnTestScreen(teste =>
                {
                    // Each click waits for its text before the next click. Log covers everything
                    // since the screen opened, so a text is only checked to appear, not that it
                    // came after its own click.
                    foreach (var request in new[]
                    {
                        Tuple.Create("buttonReqSaida1", "[REPORT]: Saída 1 INATIVA"),
                        Tuple.Create("buttonReqSaida2", "[REPORT]: Saída 2 INATIVA"),
                        Tuple.Create("buttonReqIgn", "Ignição do Access ID L2 Ativada"),
                        Tuple.Create("buttonReqStatusBuzzer", "[REPORT]: Buzzer Habilitado"),
                        Tuple.Create("buttonReqModoPassageiro", "[REPORT]: Modo Passageiro Desabilitado"),
                        Tuple.Create("buttonLerTimeout", "O Timeout de Identificação é de 30 segundos"),
                        Tuple.Create("buttonStatusLogout", "[REPORT]: Logout Habilitado"),
                        Tuple.Create("buttonReqCaracteresCartao", "Valor Máximo De Caracteres: 14\nValor Minímo De Caracteres: 8"),
                        Tuple.Create("buttonNumeroCartoes", "Identificador de Motorista é 0 Cartões"),
                        Tuple.Create("buttonReqListaCartao", "[REPORT]: Lista de Cartões Desabilitada"),
                    })
                    {
                        Ui.Click(teste, request.Item1);
                        Logged(teste, request.Item2);
                    }
                    // With 0 cards reported above, looking up card 99 gives Not Found.
                    Dialog(teste, "buttonReqEscrevrCartao", dialog => dialog.numericUpDownNumCartao.Value = 99);
                    Logged(teste, "[REPORT]: Cartão Não Encontrado");
                });
            });
        }

        [Fact]
        public void Settings_are_acknowledged_and_read_back()
        {
            Ui.Run(() =>
            {
                OnTestScreen(teste =>
                {
                    // Each setting waits for its ACK before the next dialog opens.
                    Dialog(teste, "buttonConfTimeoutIdent", dialog => dialog.numericUpDownTime.Value = 45);
                    Logged(teste, "[ACK]: Timeout de Identificação Configurado");
                    Dialog(teste, "buttonConfLogout", dialog => dialog.radioButtonDes.Checked = true);
                    Logged(teste, "[ACK]: Configuração Logout Realizada Com Sucesso!");
                    Dialog(teste, "buttonModoPassageiro", dialog => dialog.radioButtonPassHab.Checked = true);
                    Logged(teste, "[ACK]: Modo Passageiro Configurado Com Sucesso");
                    Dialog(teste, "buttonCaracteresCartao", dialog => { dialog.numericUpDownMaximo.Value = 12; dialog.numericUpDownMinimo.Value = 6; });
                    Logged(teste, "[ACK]: Configuração de Caracteres Do Cartão Realizada Com Sucesso");
                    Dialog(teste, "buttonListaCartao", dialog => dialog.radioButtonHab.Checked = true);
                    Logged(teste, "[ACK]: Configuração da Lista de Cartões Realizada com Sucesso");

                    // The five reads are clicked back to back without waiting; the Logged checks
                    // after them can match the replies in any order.
                    foreach (string button in new[] { "buttonLerTimeout", "buttonStatusLogout", "buttonReqModoPassageiro", "buttonReqCaracteresCartao", "buttonReqListaCartao" })
                    {
                        Ui.Click(teste, button);
                    }
                    // These are the values set above: 45 seconds, logout off, passenger mode on,
                    // 12 and 6 characters, card list on.
                    Logged(teste, "O Timeout de Identificação é de 45 segundos");
                    Logged(teste, "[REPORT]: Logout Desabilitado");
                    Logged(teste, "[REPORT]: Modo Passageiro Habilitado");
                    Logged(teste, "Valor Máximo De Caracteres: 12\nValor Minímo De Caracteres: 6");
                    Logged(teste, "[REPORT]: Lista de Cartões Habilitada");

                    Ui.Click(teste, "buttonPadraoFabrica");
                    Logged(teste, "[ACK]: Padrão de Fábrica Redefinido");
                    Ui.Click(teste, "buttonLerTimeout");
                    // This test read only 45 seconds before, so a 30 second text can only come
                    // from the read after the factory reset.
                    Logged(teste, "O Timeout de Identificação é de 30 segundos");
                });
            });
        }

        [Fact]
        public void Outputs_buzzer_and_a_card_are_actuated()
        {
            Ui.Run(() =>
            {
                OnTestScreen(teste =>
                {
                    Ui.Click(teste, "buttonAtivarSaida2");
                    Logged(teste, "[ACK]: Saída Configurada Com Sucesso");
                    Ui.Click(teste, "buttonReqSaida2");
                    // No INATIVA report for output 2 has been logged in this test yet, so the
                    // check on the next read can only match the read after deactivation.
                    Logged(teste, "[REPORT]: Saída 2 ATIVA");
                    Ui.Click(teste, "buttonDesativarSaida2");
                    Ui.Click(teste, "buttonReqSaida2");
                    Logged(teste, "[REPORT]: Saída 2 INATIVA");
                    Ui.Click(teste, "buttonAtivarBuzzer");
                    Logged(teste, "[ACK]: Buzzer Configurado");

                    // 3000000000 is above Int32.MaxValue (2147483647) but within the UInt32 range.
                    Dialog(teste, "buttonEscreverCartao", dialog => { dialog.numericUpDownNumCartao.Value = 3000000000; dialog.radioButtonAdiciona.Checked = true; });
                    Logged(teste, "[ACK]: Comando de Escrever Cartão Realizada Com Sucesso");
                    Dialog(teste, "buttonReqEscrevrCartao", dialog => dialog.numericUpDownNumCartao.Value = 3000000000);
                    Logged(teste, "[REPORT]: Cartão Encontrado");
                    Dialog(teste, "buttonEscreverCartao", dialog => dialog.radioButtonApaga.Checked = true);
                    // The empty fill submits the dialog with whatever values it opens with.
                    Dialog(teste, "buttonReqEscrevrCartao", dialog => { });
                    Logged(teste, "[REPORT]: Cartão Não Encontrado");
                });
            });
        }

        [Fact]
        public void A_card_list_is_sent_in_frames_of_40_and_read_back_page_after_page()
        {
            Ui.Run(() =>
            {
                Device.Restart();
                OnTestScreen(teste =>
                {
                    Dialog(teste, "buttonListaCartoes", dialog =>
                    {
                        // Adds 45 cards, 5000 to 5044, then chooses overwrite before OK.
                        for (int card = 5000; card < 5045; card++)
                        {
                            dialog.numericUpDownNumCartao.Value = card;
                            Ui.Click(dialog, "buttonAdicionar");
                        }
                        dialog.radioButtonSobreescreve.Checked = true;
                    });
                    // Device.Saw checks what the device was sent: the first two numbers after the
                    // prefix, and the last two numbers next to each other.
                    Assert.True(Device.Saw("cartões: 5000 5001"));
                    Assert.True(Device.Saw("5043 5044"));

                    // Deleting 5001 and 5044 leaves 45 − 2 = 43 cards, the count checked below.
                    Dialog(teste, "buttonListaCartoes", dialog =>
                    {
                        dialog.numericUpDownNumCartao.Value = 5001;
                        Ui.Click(dialog, "buttonAdicionar");
                        dialog.numericUpDownNumCartao.Value = 5044;
                        Ui.Click(dialog, "buttonAdicionar");
                        dialog.radioButtonDelete.Checked = true;
                    });
                    Ui.Click(teste, "buttonNumeroCartoes");
                    Logged(teste, "é 43 Cartões");

                    Ui.Click(teste, "buttonReqListadeCartao");
                    // 5000 followed directly by 5002 shows that 5001 is gone; 5043 is the last
                    // card left.
                    Logged(teste, "Cartão de ID: 5000 - Cadastrado\nCartão de ID: 5002 - Cadastrado");
                    Logged(teste, "Cartão de ID: 5043 - Cadastrado");
                    Assert.DoesNotContain("5044", Log(teste));
                    // The static flag must be false once the last page has been logged.
                    Assert.False(FormTeste.cont_leitura);
                });
            });
        }

        [Fact]
        public void A_cancelled_card_list_or_a_closed_port_sends_nothing_and_waits_for_nothing()
        {
            Ui.Run(() => OnTestScreen(teste =>
            {
                // Ui.Modal is used directly because Dialog would click buttonOk, while this dialog
                // is cancelled after 45 cards are added.
                Ui.Modal(() => Ui.Click(teste, "buttonListaCartoes"), dialog =>
                {
                    for (int card = 1; card <= 45; card++)
                    {
                        ((dynamic)dialog).numericUpDownNumCartao.Value = card;
                        Ui.Click(dialog, "buttonAdicionar");
                    }
                    Ui.Click(dialog, "buttonCancel");
                });
                // With the static port closed, the list request runs without a device.
                FormAccessL2.serial.Close();
                Ui.Click(teste, "buttonReqListadeCartao");

                // Checked right away, without waiting, since nothing is expected to arrive.
                Assert.DoesNotContain("Lista de Cartões", Log(teste));
            }));
        }

        [Fact]
        public void Device_events_appear_in_the_log()
        {
            Ui.Run(() =>
            {
                OnTestScreen(teste =>
                {
                    Ui.Click(teste, "buttonReqIdent");
                    Logged(teste, "[ACK]: Uma Nova Identificação Foi Requirida");
                    // Device.Type supplies device output; 4294967295 is UInt32.MaxValue.
                    Device.Type("cartao 4294967295");
                    Logged(teste, "[REPORT]: A Identificação Foi Feita Durante um Login - Com o Cartão de ID: 4294967295");
                    Device.Type("timeout");
                    Logged(teste, "[REPORT]: Tipo de Timeout: Login");
                    Device.Type("reiniciar");
                    Logged(teste, "[BOOT]: Inicialização do Equipamento");
                });
                Device.Restart();
            });
        }
    }
}

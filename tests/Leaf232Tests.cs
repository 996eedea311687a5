/*
 * Tests the Leaf232 framing: how Format_Message builds and escapes a frame, how Validar_Mensagem
 * checks and unescapes it, and how Parser and RegexHandleData route received frames into the main
 * screen's labels and the test screen's log. Frame calls the formatter with the data length as the
 * length field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Access_ID_L2_Setup_Tool.Tests
{
    public class Leaf232Tests
    {
        static byte[] Frame(byte type, ushort cmd, params byte[] data)
        {
            return FormAccessL2.leaf232.Format_Message(new Leaf232.Command((ushort)data.Length, type, cmd, data));
        }

        /// <summary>Runs inside while the test screen is shown, once the program has started: its reports need it open.</summary>
        static void OnTestScreen(Action<FormTeste> inside)
        {
            FormAccessL2 main = Ui.Main;
            Ui.Modal(() => FormTeste.form.ShowDialog(), form => inside((FormTeste)form));
        }

        static byte[] Bytes(string hex)
        {
            return hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        [Fact]
        public void A_request_frame_has_its_length_CRC_and_EOF_with_markers_escaped()
        {
            // 01 opens the frame and 00 03 counts the type and command bytes. Type 04 and command
            // 10 01 are each escaped as 0x10 followed by the byte plus 0x20. Two CRC bytes and the
            // 04 EOF follow.
            Assert.Equal(Bytes("01 00 03 10 24 10 30 10 21 54 4E 04"), Frame(0x04, 0x1001));
        }

        [Fact]
        public void Markers_in_the_data_and_the_CRC_are_escaped_and_come_back_unescaped()
        {
            byte[] frame = Frame(0x08, 0x36, 0x01, 0x10, 0x04, 0x42);

            // Length 00 07 covers the type, two command bytes and four data bytes. The data's 01,
            // 10 and 04 are escaped, and so is the CRC's first byte, 04.
            Assert.Equal(Bytes("01 00 07 08 00 36 10 21 10 30 10 24 42 10 24 4B 04"), frame);
            Assert.True(Leaf232.Validar_Mensagem(ref frame));
            // Validation rewrites the frame in place without its escapes, leaving the plain CRC 04
            // 4B before the EOF.
            Assert.Equal(Bytes("01 00 07 08 00 36 01 10 04 42 04 4B 04"), frame);
        }

        [Fact]
        public void A_frame_with_a_wrong_CRC_is_dropped_and_two_frames_that_arrive_together_are_both_handled()
        {
            Ui.Run(() =>
            {
                FormAccessL2 main = Ui.Main;
                main.labelSerialNumberValue.Text = "________";
                byte[] report = Frame(0x02, 0x1001, 0, 0x01, 0x02, 0x03);
                byte[] damaged = (byte[])report.Clone();
                // Flips a bit in the byte just before the EOF, so the CRC no longer matches.
                damaged[damaged.Length - 2] ^= 0x01;

                Leaf232.Parser(damaged);
                Assert.Equal("________", main.labelSerialNumberValue.Text);

                List<byte> received = report.Concat(Frame(0x02, 0x05, 3, 7, 2, 9)).ToList();
                FormAccessL2.leaf232.RegexHandleData(ref received);
                // Serial data 01 02 03 is 0x010203, which is 66051.
                Assert.Equal("66051", main.labelSerialNumberValue.Text);
                Assert.True(Ui.WaitFor(() => main.labelHwVersionValue.Text == "v2.9"));
                Assert.Equal("v3.7", main.labelFwVersionValue.Text);
            });
        }

        [Fact]
        public void Frames_are_cut_at_byte_boundaries_and_the_start_of_the_next_frame_is_kept()
        {
            Ui.Run(() =>
            {
                FormAccessL2 main = Ui.Main;
                // The serial number 0xA0401B spells "04" and then "01" across its byte pairs.
                List<byte> received = Frame(0x02, 0x1001, 0, 0xA0, 0x40, 0x1B).Concat(Frame(0x02, 0x05, 4, 1, 6, 2)).ToList();
                // The last 5 bytes of the second frame arrive later.
                List<byte> rest = received.Skip(received.Count - 5).ToList();
                received.RemoveRange(received.Count - 5, 5);

                // received is passed by ref and keeps the bytes not yet handled, so appending the
                // rest completes the second frame on the next call.
                FormAccessL2.leaf232.RegexHandleData(ref received);
                // 0xA0401B is 10502171.
                Assert.Equal("10502171", main.labelSerialNumberValue.Text);
                received.AddRange(rest);
                FormAccessL2.leaf232.RegexHandleData(ref received);
                Assert.True(Ui.WaitFor(() => main.labelHwVersionValue.Text == "v6.2"));
            });
        }

        /// <summary>
        /// For 0x15, the first byte is 01 for login or 02 for logout, with 0x80 added in passenger
        /// mode, and the last four bytes are the card ID (00 00 01 2C is 300). For 0x36, the output
        /// number is followed by 00 inactive, 01 active or 02 short circuit.
        /// </summary>
        [Theory]
        [InlineData(0x15, "01 00 00 01 2C", "A Identificação Foi Feita Durante um Login - Com o Cartão de ID: 300")]
        [InlineData(0x15, "02 00 00 01 2C", "A Identificação Foi Feita Durante um Logout - Com")]
        [InlineData(0x15, "81 00 00 01 2C", "Modo Passageiro: A Identificação Foi Feita Durante um Login - Com")]
        [InlineData(0x15, "82 00 00 01 2C", "Modo Passageiro: A Identificação Foi Feita Durante um Logout - Com")]
        [InlineData(0x36, "01 00", "Saída 1 INATIVA")]
        [InlineData(0x36, "02 01", "Saída 2 ATIVA")]
        [InlineData(0x36, "01 02", "CURTO-CIRCUITO detectado na Saída 1")]
        [InlineData(0x2A, "00 00", "O Timeout de Identificação Está Desabilitado")]
        [InlineData(0x30, "00 00 00 05 01", "Cartão Encontrado")]
        [InlineData(0x30, "00 00 00 05 00", "Cartão Não Encontrado")]
        public void Reports_are_told_in_the_log_by_their_data(ushort cmd, string data, string text)
        {
            Ui.Run(() => OnTestScreen(teste =>
            {
                // Only text added after this point is searched, so reports from earlier cannot
                // satisfy the check.
                int start = teste.richTextBoxLOG.TextLength;

                Leaf232.Parser(Frame(0x02, cmd, Bytes(data)));

                Assert.Contains("[REPORT]: " + text, teste.richTextBoxLOG.Text.Substring(start));
            }));
        }

        [Fact]
        public void Only_a_full_page_of_40_cards_asks_for_the_next_page()
        {
            Ui.Run(() => OnTestScreen(teste =>
            {
                byte[] page = new byte[1 + 40 * 4];
                page[0] = 40;
                Leaf232.Parser(Frame(0x02, 0x31, page));
                Assert.True(FormTeste.cont_leitura);

                // Reset by hand, so the false below shows that the shorter page did not set it.
                FormTeste.cont_leitura = false;
                Leaf232.Parser(Frame(0x02, 0x31, 39, 0, 0, 0, 1));
                Assert.False(FormTeste.cont_leitura);
            }));
        }
    }
}

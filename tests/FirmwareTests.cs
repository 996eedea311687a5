using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FormAccessL2_Setup_Tool;
using Xunit;

namespace Access_ID_L2_Setup_Tool.Tests
{
    public class FirmwareTests
    {
        /// <summary>1000 bytes: packets of 400, 400 and 200; their CRC-32 is 17bc2a46.</summary>
        static readonly byte[] image = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7 + 3)).ToArray();

        /// <summary>
        /// The image as Intel HEX, lines ended by CRLF: an extended linear address record, data
        /// records of 16 bytes (the last one of 8), a start linear address record and an end record.
        /// </summary>
        static string HexFile()
        {
            // An Intel HEX extended linear address record setting the upper address bits to 0x0800
            // for the data records that follow.
            StringBuilder hex = new StringBuilder(":020000040800F2\r\n");
            for (int offset = 0; offset < image.Length; offset += 16)
            {
                // Each record is a byte count, two address bytes and type 0, then the data. The
                // last one, at offset 992 (0x03E0), holds min(16, 8) = 8 bytes, after 62 full
                // records.
                byte[] record = new byte[] { (byte)Math.Min(16, image.Length - offset), (byte)(offset >> 8), (byte)offset, 0 }.Concat(image.Skip(offset).Take(16)).ToArray();
                // The checksum is the two's complement of the byte sum, so all bytes of a record
                // add up to zero modulo 256.
                hex.Append(":" + BitConverter.ToString(record).Replace("-", "") + ((byte)-record.Sum(b => b)).ToString("X2") + "\r\n");
            }
            string path = Path.Combine(Path.GetTempPath(), "firmware-teste.hex");
            File.WriteAllText(path, hex + ":0400000508000000EF\r\n:00000001FF\r\n");
            return path;
        }

        static Control Find(Form form, string name)
        {
            // Searches nested controls too and takes the first match; a missing name throws on the
            // empty array.
            return form.Controls.Find(name, true)[0];
        }

        /// <summary>Connects, opens Ferramentas > Atualização de Firmware, opens the port and loads the file.</summary>
        static void OnUpdateScreen(string file, Action<Form> inside, string port = Device.Port)
        {
            FormAccessL2 main = Device.Connect();
            Ui.Modal(() => main.toolStripMenuItemUpdate.PerformClick(), form =>
            {
                Find(form, "comboBoxSerialPort").Text = port;
                Ui.Click(form, "buttonSerialPort");
                Ui.ChooseFile(file);
                Ui.Click(form, "buttonLoadFW");
                // Loading is over once the in-execution update button turns enabled.
                Assert.True(Ui.WaitFor(() => Find(form, "buttonUpdateExec").Enabled));
                inside(form);
                // This second click on the same button closes the port the first click opened.
                Ui.Click(form, "buttonSerialPort");
            });
        }

        static void Logged(Form form, string text, int milliseconds = 5000)
        {
            Assert.True(Ui.WaitFor(() => Find(form, "richTextBoxLOG").Text.Contains(text), milliseconds), "LOG sem \"" + text + "\":\n" + Find(form, "richTextBoxLOG").Text);
        }

        [Fact]
        public void A_hex_file_loads_as_its_records_data_joined()
        {
            Ui.Run(() => OnUpdateScreen(HexFile(), form =>
            {
                // The HEX loader keeps only the data records' bytes, in order, so the result
                // equals the image.
                Assert.Equal(image, FormUpdate.firmware.firmware);
                Logged(form, "Firmware carregado.\nTamanho: 1000 Bytes.\nNum de pacotes: 3\nCRC: 17bc2a46.\n");
            }));
        }

        [Fact]
        public void A_binary_of_whole_packets_counts_no_extra_packet()
        {
            string path = Path.Combine(Path.GetTempPath(), "firmware-teste.bin");
            File.WriteAllBytes(path, image.Take(800).ToArray());
            // 800 is exactly two packets of 400, so no partial third packet is counted.
            Ui.Run(() => OnUpdateScreen(path, form => Logged(form, "Tamanho: 800 Bytes.\nNum de pacotes: 2\n")));
        }

        [Fact]
        public void A_port_that_cannot_open_and_a_file_that_is_not_firmware_are_reported_and_closing_releases_the_port()
        {
            string path = Path.Combine(Path.GetTempPath(), "firmware-texto.hex");
            File.WriteAllText(path, "isto não é firmware\r\n");
            Ui.Run(() =>
            {
                FormAccessL2 main = Device.Connect();
                Ui.Modal(() => main.toolStripMenuItemUpdate.PerformClick(), form =>
                {
                    // This port cannot be opened, so an error is shown and the button still offers
                    // to open.
                    Find(form, "comboBoxSerialPort").Text = "/dev/ttyUSB7";
                    Ui.Click(form, "buttonSerialPort");
                    Assert.Contains("Erro Ao Configurar a Comunicação Serial", Ui.Messages);
                    Assert.Equal("Abrir Porta", Find(form, "buttonSerialPort").Text);

                    Find(form, "comboBoxSerialPort").Text = Device.Port;
                    Ui.Click(form, "buttonSerialPort");
                    Ui.ChooseFile(path);
                    Ui.Click(form, "buttonLoadFW");
                    // Loading a text file ends in this message, and neither update button becomes
                    // enabled.
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Contains("Arquivo não carregado.")));
                    Assert.False(Find(form, "buttonUpdateBoot").Enabled || Find(form, "buttonUpdateExec").Enabled);
                });
                // The screen was closed with its port open; closing releases it.
                Assert.False(((dynamic)typeof(FormUpdate).GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FormUpdate.form)).IsOpen);
            });
        }

        [Fact]
        public void The_CRC_is_the_standard_CRC_32()
        {
            FormUpdate.Firmware firmware = new FormUpdate.Firmware { firmware = Encoding.ASCII.GetBytes("123456789") };
            firmware.Calc_CRC32();
            // 0xCBF43926 is the standard CRC-32 check value for the ASCII digits 1 to 9.
            Assert.Equal(0xCBF43926, firmware.CRC_FW);
        }

        [Fact]
        public void Update_in_execution_sends_every_packet_and_the_device_accepts_the_image()
        {
            Ui.Run(() => OnUpdateScreen(HexFile(), form =>
            {
                Device.Forget();
                Ui.Click(form, "buttonUpdateExec");

                Logged(form, "Pacote 3 de 3\nACK recebido. Envio de pacotes finalizado.\n\nEnviando comando de Atualização.\nACK recebido.");
                Assert.True(Device.Saw("imagem de 1000 bytes, CRC-32 17bc2a46, esperado 17bc2a46: igual"));
                Assert.Equal(100, ((ProgressBar)Find(form, "progressBarLOG")).Value);
            }));
        }

        [Fact]
        public void Update_via_bootloader_starts_when_the_restarted_device_announces_it()
        {
            Ui.Run(() => OnUpdateScreen(HexFile(), form =>
            {
                Device.Forget();
                Ui.Click(form, "buttonUpdateBoot");
                // The worker first asks for the restart in a message box.
                Assert.True(Ui.WaitFor(() => Ui.Messages.Count == 1));
                Device.Type("reiniciar");

                // The longer wait covers the restart. This log has no period after "Atualização",
                // unlike the in-execution log.
                Logged(form, "Pacote 3 de 3\nACK recebido. Envio de pacotes finalizado.\n\nEnviando comando de Atualização\nACK recebido.", 10000);
                Assert.True(Device.Saw("imagem de 1000 bytes, CRC-32 17bc2a46, esperado 17bc2a46: igual"));
                Assert.Equal(100, ((ProgressBar)Find(form, "progressBarLOG")).Value);
            }));
        }

        /// <summary>A bootloader frame as the update screen builds them.</summary>
        static byte[] BootFrame(params byte[] payload)
        {
            // Calls the screen's private frame builder by reflection on FormUpdate.form, so the
            // scripted replies are framed exactly as the screen frames its own messages.
            return (byte[])typeof(FormUpdate).GetMethod("Montar_mensagem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(FormUpdate.form, new object[] { payload });
        }

        static byte[] Ack(ushort cmd)
        {
            return FormAccessL2.leaf232.Format_Message(new Leaf232.Command(0, 0x40, cmd, new byte[0]));
        }

        [Fact]
        public void An_update_command_that_gets_no_ACK_is_not_taken_as_acknowledged()
        {
            Ui.Run(() => OnUpdateScreen(HexFile(), form =>
            {
                // Four replies are queued, one for each of the first four frames the screen sends,
                // so the update command after the three packets gets none.
                Device.Answer(Ack(0x01), Ack(0x02), Ack(0x02), Ack(0x02));
                Ui.Click(form, "buttonUpdateExec");
                // A second update cannot start while one runs.
                Ui.Click(form, "buttonUpdateBoot");
                Assert.Equal("Atualizar via Bootloader", Find(form, "buttonUpdateBoot").Text);

                // The question appears only after the wait for the update command's ACK runs out,
                // hence the 15-second limit.
                Assert.True(Ui.WaitFor(() => Ui.Messages.Contains("ACK não recebido. Reenviar Comando?"), 15000));
                Assert.True(Ui.WaitFor(() => Find(form, "buttonUpdateExec").Text == "Atualizar em Execução"));
                // The log ends right after the update command line, with no "ACK recebido." after
                // it.
                Assert.EndsWith("Pacote 3 de 3\nACK recebido. Envio de pacotes finalizado.\n\nEnviando comando de Atualização.\n", Find(form, "richTextBoxLOG").Text);

                Ui.Messages.Clear();
                Device.Answer(BootFrame(0x0A, 0x00), BootFrame(0x0A, 0x01, 0, 0), BootFrame(0x0A, 0x01, 0, 1), BootFrame(0x0A, 0x01, 0, 2));
                Ui.Click(form, "buttonUpdateBoot");
                Assert.True(Ui.WaitFor(() => Ui.Messages.Count == 1));
                // Tell bypasses the reply queue, so these unasked bytes use up none of the four
                // bootloader replies.
                Device.Tell(new byte[] { 0xB0, 0x07, 1, 0, 1, 0 });

                Assert.True(Ui.WaitFor(() => Ui.Messages.Contains("ACK não recebido. Reenviar Comando?"), 20000));
                Assert.True(Ui.WaitFor(() => Find(form, "buttonUpdateBoot").Text == "Atualizar via Bootloader"));
                Assert.EndsWith("Pacote 3 de 3\nACK recebido. Envio de pacotes finalizado.\n\nEnviando comando de Atualização\n", Find(form, "richTextBoxLOG").Text);
            }, Device.Scripted));
        }
    }
}

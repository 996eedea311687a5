using System;
using System.IO;
using System.Linq;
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

        /// <summary>The image as Intel HEX records of 16 bytes (the last one of 8) and an end record, lines ended by CRLF.</summary>
        static string HexFile()
        {
            StringBuilder hex = new StringBuilder();
            for (int offset = 0; offset < image.Length; offset += 16)
            {
                byte[] record = new byte[] { (byte)Math.Min(16, image.Length - offset), (byte)(offset >> 8), (byte)offset, 0 }.Concat(image.Skip(offset).Take(16)).ToArray();
                hex.Append(":" + BitConverter.ToString(record).Replace("-", "") + ((byte)-record.Sum(b => b)).ToString("X2") + "\r\n");
            }
            string path = Path.Combine(Path.GetTempPath(), "firmware-teste.hex");
            File.WriteAllText(path, hex + ":00000001FF\r\n");
            return path;
        }

        static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        /// <summary>Connects, opens Ferramentas > Atualização de Firmware, opens the port and loads the file.</summary>
        static void OnUpdateScreen(string file, Action<Form> inside)
        {
            FormAccessL2 main = Device.Connect();
            Ui.Modal(() => main.toolStripMenuItemUpdate.PerformClick(), form =>
            {
                Find(form, "comboBoxSerialPort").Text = Device.Port;
                Ui.Click(form, "buttonSerialPort");
                Ui.ChooseFile(file);
                Ui.Click(form, "buttonLoadFW");
                Assert.True(Ui.WaitFor(() => Find(form, "buttonUpdateExec").Enabled));
                inside(form);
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
                Assert.Equal(image, FormUpdate.firmware.firmware);
                Logged(form, "Firmware carregado.\nTamanho: 1000 Bytes.\nNum de pacotes: 3\nCRC: 17bc2a46.\n");
            }));
        }

        [Fact]
        public void A_binary_of_whole_packets_counts_no_extra_packet()
        {
            string path = Path.Combine(Path.GetTempPath(), "firmware-teste.bin");
            File.WriteAllBytes(path, image.Take(800).ToArray());
            Ui.Run(() => OnUpdateScreen(path, form => Logged(form, "Tamanho: 800 Bytes.\nNum de pacotes: 2\n")));
        }

        [Fact]
        public void The_CRC_is_the_standard_CRC_32()
        {
            FormUpdate.Firmware firmware = new FormUpdate.Firmware { firmware = Encoding.ASCII.GetBytes("123456789") };
            firmware.Calc_CRC32();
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

                Logged(form, "Pacote 3 de 3\nACK recebido. Envio de pacotes finalizado.\n\nEnviando comando de Atualização\nACK recebido.", 10000);
                Assert.True(Device.Saw("imagem de 1000 bytes, CRC-32 17bc2a46, esperado 17bc2a46: igual"));
                Assert.Equal(100, ((ProgressBar)Find(form, "progressBarLOG")).Value);
            }));
        }
    }
}

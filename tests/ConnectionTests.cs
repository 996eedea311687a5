using System.Diagnostics;
using System.IO;
using Xunit;

namespace Access_ID_L2_Setup_Tool.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void Connect_shows_the_device_identity_and_disconnect_resets_it()
        {
            Ui.Run(() =>
            {
                FormAccessL2 main = Device.Connect();

                Assert.Equal("654321", main.labelSerialNumberValue.Text);
                Assert.Equal("v2.5", main.labelFwVersionValue.Text);
                Assert.Equal("v1.3", main.labelHwVersionValue.Text);
                Assert.True(main.buttonEnviarCFG.Enabled && main.buttonLerCFG.Enabled && main.buttonEvtAct.Enabled);
                Assert.True(main.toolStripMenuItemTest.Enabled && main.toolStripMenuItemUpdate.Enabled);

                main.buttonSerialConnect.PerformClick();

                Assert.Equal("Conectar", main.buttonSerialConnect.Text);
                Assert.Equal("________", main.labelSerialNumberValue.Text);
                Assert.Equal("v_._", main.labelFwVersionValue.Text);
                Assert.False(main.buttonEnviarCFG.Enabled || main.toolStripMenuItemTest.Enabled);
            });
        }

        [Fact]
        public void A_device_that_does_not_answer_and_a_port_that_cannot_open_are_reported()
        {
            Ui.Run(() =>
            {
                // Nothing answers on Silent, so the identity request gets no reply and the port is
                // left closed.
                FormAccessL2 main = Device.Connect(Device.Silent);

                Assert.Contains("Erro na comunicação com o equipamento", Ui.Messages);
                Assert.Equal("Conectar", main.buttonSerialConnect.Text);
                Assert.False(FormAccessL2.serial.IsOpen);

                // A port still listed after its device is gone.
                Process.Start("ln", "-sf /nonexistent /dev/ttyUSB7").WaitForExit();
                // The port differs from Port, so Connect does not wait for the hardware label.
                Device.Connect("/dev/ttyUSB7");
                // The link is removed at once, so no later port listing shows it.
                File.Delete("/dev/ttyUSB7");

                Assert.Contains("Erro Ao Configurar a Comunicação Serial", Ui.Messages);
                Assert.Equal("Conectar", main.buttonSerialConnect.Text);
            });
        }
    }
}

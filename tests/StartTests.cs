/*
 * Checks, on the shared UI thread, that the setup screen is shown, is the static form field, and
 * has at least two manualReset entries.
 */
using Xunit;

namespace Access_ID_L2_Setup_Tool.Tests
{
    public class StartTests
    {
        [Fact]
        public void The_setup_screen_opens_with_its_Load_run()
        {
            Ui.Run(() =>
            {
                FormAccessL2 form = Ui.Main;

                Assert.True(form.Visible);
                Assert.Same(form, FormAccessL2.form);
                Assert.True(FormAccessL2.manualReset.Count >= 2);
            });
        }
    }
}

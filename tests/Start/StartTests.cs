/*
 * Starts the program the way the launcher does, inside a fresh temporary data root, and reads the
 * main form's company back through reflection because CreateMainForm's result is only cast to
 * Form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Melralia.Interface.Business.Object;
using Xunit;

namespace Tests.Start
{
    public class StartTests
    {
        /// <summary>The start as the launcher does it: seeded data root, login, the shell's MainForm from its factory.</summary>
        [Fact]
        public void MainFormOfTheFactoryHoldsTheSeededCompany()
        {
            // The "N" format gives 32 hex digits without hyphens, so each run gets its own folder.
            string root = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
            try
            {
                Launcher.Host.CreateDataRoot(root, Launcher.Host.FindDbFolder());
                // The company code passed here is the one asserted below.
                Launcher.Host.BuildWorkspace(root, "1001", "ADMIN", "1");

                Form form = (Form)Launcher.Host.CreateMainForm();
                form.Show();
                // Processes the messages queued by Show before the property is read.
                Application.DoEvents();
                // If the form has no 회사 property, GetProperty returns null and the call throws,
                // failing the test.
                I회사 company = (I회사)form.GetType().GetProperty("회사").GetValue(form, null);

                Assert.Equal("1001", company.회사코드);
                Assert.Equal("(주)한빛상사", company.회사명);
                Assert.Equal("5", company.기수);
                Assert.Equal("20240101", company.회계기간시작년월일);
                form.Dispose();
            }
            finally
            {
                // Recursive delete runs even when an assertion throws.
                Directory.Delete(root, true);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuateZo.Tests
{
    public class InstallFormTests : IClassFixture<CdnStub>
    {
        private readonly CdnStub cdn;

        public InstallFormTests(CdnStub cdn)
        {
            this.cdn = cdn;
        }

        /// <summary>
        /// Private fields are read by name, so renaming one in InstallForm breaks these tests at
        /// run time.
        /// </summary>
        private static T Get<T>(InstallForm form, string name)
        {
            return (T)typeof(InstallForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(Control control)
        {
            // Raising OnClick directly also works for PictureBox and Label, which have no
            // PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ClickingTheBoxTicksTheAgreementAndClickingItsLabelUnticksIt()
        {
            using (var form = new InstallForm())
            {
                var box = Get<PictureBox>(form, "zCbImage");
                Click(box);
                // The box's Tag holds the agreement state as a bool.
                Assert.Equal(true, box.Tag);
                Click(Get<Label>(form, "zCbLabel"));
                Assert.Equal(false, box.Tag);
            }
        }

        [Fact]
        public void ClickingCloseClosesTheShownForm()
        {
            var form = new InstallForm();
            // PerformClick does nothing unless the button is visible and enabled.
            form.Show();
            Get<Button>(form, "zClose").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void StartDownloadsTheInstallerStartsItAndCloses()
        {
            // The served installer is expected to leave this marker in the current directory when
            // it runs.
            string ran = Path.Combine(Environment.CurrentDirectory, "zhichiku.ran");
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Removes a marker left by an earlier run.
            File.Delete(ran);
            // OnProcess is static and may still hold the handler set in FileHelperTests.
            FileHelper.OnProcess = null;
            var form = new InstallForm();
            form.Show();
            Click(Get<PictureBox>(form, "zCbImage"));
            Get<TextBox>(form, "zPath").Text = dir;

            // an error box would hold the test in its own loop: close it when time is up
            var timeUp = new System.Windows.Forms.Timer { Interval = 30000 };
            timeUp.Tick += (s, e) => Array.ForEach(Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray(), f => f.Close());
            timeUp.Start();

            Get<Button>(form, "zStart").PerformClick();
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // Pumps messages so the form can download and close itself. All waits share one
            // 30-second deadline.
            while (!form.IsDisposed && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The installer runs on its own, so the marker can appear after the form is gone.
            while (!File.Exists(ran) && DateTime.Now < deadline)
            {
                Thread.Sleep(50);
            }

            timeUp.Stop();
            Assert.True(form.IsDisposed);
            Assert.Equal(File.ReadAllBytes(Path.Combine(cdn.Folder, "zhichiku.exe")), File.ReadAllBytes(Path.Combine(dir, "zhichiku.exe")));
            Assert.True(File.Exists(ran));
            Directory.Delete(dir, true);
        }
    }
}

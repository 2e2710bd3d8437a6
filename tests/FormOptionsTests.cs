/*
 * xUnit tests drive a FormOptions window against the ddraw.ini file in the startup folder and
 * check what it reads, shows and writes. Each test begins and ends with that file deleted, can
 * seed it with INI text, then opens the window. The tests either read controls by name or raise
 * their protected On* methods through reflection to imitate user input. A timer closes every other
 * open form and counts it in messages, so the tests can assert how many popups each step produced.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MixMaster_Online.Tests
{
    public class FormOptionsTests : IDisposable
    {
        /// <summary>
        /// The form under test is expected to use this same path, which is why every test can read
        /// the file it saved.
        /// </summary>
        private readonly string configPath = Application.StartupPath + "\\ddraw.ini";
        /// <summary>
        /// This is a Windows Forms timer, so it ticks on the UI thread whenever messages are
        /// pumped, including inside a modal loop.
        /// </summary>
        private readonly Timer closer = new Timer { Interval = 50 };
        private FormOptions form;
        private int messages;

        // Closes each MessageBox that the window opens.
        public FormOptionsTests()
        {
            // File.Delete does not throw when the file is absent, so a clean start needs no
            // existence check.
            File.Delete(configPath);
            closer.Tick += (s, e) =>
            {
                // ToList copies the list before closing anything, because Close changes OpenForms
                // while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    f.Close();
                    messages++;
                }
            };
        }

        public void Dispose()
        {
            closer.Dispose();
            form?.Dispose();
            File.Delete(configPath);
        }

        private void Open(string ini = null)
        {
            // The file is written before the form is built, so the form finds it when it loads.
            if (ini != null)
                File.WriteAllText(configPath, ini);
            form = new FormOptions();
            // The closer starts before Show, so popups raised while the window loads are caught
            // and counted.
            closer.Start();
            form.Show();
        }

        private T Get<T>(string name) where T : Control
        {
            // With searchAllChildren true, nested controls are found too; a missing name throws
            // IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The On* methods fire the control's event handlers. Any exception from a handler
            // comes back wrapped in a TargetInvocationException, which the restore test unwraps.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private void AssertDefaultsShown()
        {
            Assert.Equal("1024 X 768 (par défaut)", Get<ComboBox>("comboBoxResolution").SelectedItem);
            Assert.Equal("Mode fenêtré", Get<ComboBox>("comboBoxModeDAffichage").SelectedItem);
            Assert.True(Get<CheckBox>("checkBoxMaintenirRatio").Checked);
            Assert.True(Get<CheckBox>("checkBoxSauvegarderALaFermetureDuJeu").Checked);
            Assert.True(Get<CheckBox>("checkBoxRedimentionnable").Checked);
            Assert.False(Get<TextBox>("textBoxLargeur").Visible);
        }

        [Fact]
        public void FirstStartWritesDefaultFileAndShowsIt()
        {
            Open();

            string[] lines = File.ReadAllLines(configPath);
            Assert.Contains("width=1024", lines);
            Assert.Contains("height=768", lines);
            Assert.Contains("windowed=true", lines);
            Assert.Contains("savesettings=1", lines);
            // The missing file leads to exactly one popup, alongside the newly written defaults.
            Assert.Equal(1, messages);
            AssertDefaultsShown();
            Assert.False(form.groupBoxParametresOptions.Visible);
        }

        [Fact]
        public void OpeningShowsTheSavedSettings()
        {
            // fullscreen=true with windowed=false maps to the extended fullscreen mode. No popup
            // is expected because the file already exists.
            Open("[ddraw]\nwidth=1280\nheight=960\nfullscreen=true\nwindowed=false\nmaintas=false\nsavesettings=0\nresizable=false");
            Assert.Equal("1280 X 960", Get<ComboBox>("comboBoxResolution").SelectedItem);
            Assert.Equal("Plein écran étendu", Get<ComboBox>("comboBoxModeDAffichage").SelectedItem);
            Assert.False(Get<CheckBox>("checkBoxSauvegarderALaFermetureDuJeu").Checked);
            Assert.False(Get<CheckBox>("checkBoxRedimentionnable").Checked);
            Assert.Equal(0, messages);
            // The first window is disposed before Open replaces the field, so it does not stay in
            // OpenForms and get closed by the timer.
            form.Dispose();

            // A size missing from the list selects the custom entry and fills the boxes, even with
            // no [ddraw] header.
            Open("width=1366\nheight=700");
            Assert.Equal("Personnalisée", Get<ComboBox>("comboBoxResolution").SelectedItem);
            Assert.True(Get<TextBox>("textBoxLargeur").Visible);
            Assert.Equal("1366", Get<TextBox>("textBoxLargeur").Text);
            Assert.Equal("700", Get<TextBox>("textBoxHauteur").Text);
        }

        [Fact]
        public void ChoosingCustomResolutionShowsEmptySizeBoxes()
        {
            Open("width=1366\nheight=700");
            var resolution = Get<ComboBox>("comboBoxResolution");

            resolution.SelectedItem = "1600 X 1200";
            Assert.False(Get<Label>("labelLargeur").Visible);
            Assert.False(Get<TextBox>("textBoxHauteur").Visible);

            resolution.SelectedItem = "Personnalisée";
            Assert.True(Get<Label>("labelHauteur").Visible);
            Assert.True(Get<TextBox>("textBoxLargeur").Visible);
            // Coming back to the custom entry clears the 1366 and 700 that were loaded earlier.
            Assert.Equal("", Get<TextBox>("textBoxLargeur").Text);
            Assert.Equal("", Get<TextBox>("textBoxHauteur").Text);
        }

        [Fact]
        public void SavingWritesTheChoicesAndClosesTheWindow()
        {
            Open();
            Get<ComboBox>("comboBoxResolution").SelectedItem = "Personnalisée";
            Get<TextBox>("textBoxLargeur").Text = "1366";
            Get<TextBox>("textBoxHauteur").Text = "700";
            Get<ComboBox>("comboBoxModeDAffichage").SelectedItem = "Plein écran";
            Get<CheckBox>("checkBoxMaintenirRatio").Checked = false;
            Get<CheckBox>("checkBoxSauvegarderALaFermetureDuJeu").Checked = false;

            form.buttonSauvegarderParametres.PerformClick();

            string[] lines = File.ReadAllLines(configPath);
            // Booleans are written as True/False and the first six lines keep this order. Choosing
            // "Plein écran" gives fullscreen=True and windowed=False.
            Assert.Equal(new[] { "[ddraw]", "width=1366", "height=700", "fullscreen=True", "windowed=False", "maintas=True" }, lines.Take(6));
            Assert.Contains("savesettings=0", lines);
            Assert.Contains("resizable=True", lines);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void RestoringWritesAndShowsTheDefaults()
        {
            Open("width=1366\nheight=700\nfullscreen=true\nsavesettings=0");

            // The restore button is exercised through MouseClick, not through PerformClick, which
            // raises only Click.
            Raise(form.buttonRestaurerParametres, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

            Assert.Contains("width=1024", File.ReadAllLines(configPath));
            Assert.Equal(1, messages);
            AssertDefaultsShown();

            // A file that can be written but not read makes Restaurer pass on the read error.
            using (new FileStream(configPath, FileMode.Open, FileAccess.Read, FileShare.Write))
            {
                var error = Assert.Throws<TargetInvocationException>(() => Raise(form.buttonRestaurerParametres, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                Assert.IsType<IOException>(error.InnerException);
            }
        }

        [Fact]
        public void IdentifiantKeepsOnlyLettersAndDigits()
        {
            Open();
            foreach (char c in "aZ09")
            {
                var press = new KeyPressEventArgs(c);
                Raise(form.textBoxIdentifiant, "OnKeyPress", press);
                Assert.False(press.Handled);
            }
            // The hyphen, accented letter, space and backspace are all blocked at KeyPress.
            foreach (char c in "-é \b")
            {
                var press = new KeyPressEventArgs(c);
                Raise(form.textBoxIdentifiant, "OnKeyPress", press);
                Assert.True(press.Handled);
            }

            form.textBoxIdentifiant.Text = "abc1";
            // Backspace works through KeyDown instead: "abc1" loses its last character and becomes
            // "abc".
            Raise(form.textBoxIdentifiant, "OnKeyDown", new KeyEventArgs(Keys.Back));
            Assert.Equal("abc", form.textBoxIdentifiant.Text);
        }

        [Fact]
        public void DoubleClickShowsServerChoice()
        {
            Open();
            Raise(form, "OnDoubleClick", EventArgs.Empty);
            Assert.True(form.groupBoxParametresOptions.Visible);
            Assert.True(form.radioButtonServeurJeu.Visible);
            Assert.True(form.radioButtonServeurTest.Visible);
        }

        [Fact]
        public void WidthNotANumberLeavesResolutionUnchosen()
        {
            // A width that does not parse leaves the resolution unselected, but the other keys
            // still apply.
            Open("width=abc\nheight=768\nwindowed=true");
            Assert.Null(Get<ComboBox>("comboBoxResolution").SelectedItem);
            Assert.Equal("Mode fenêtré", Get<ComboBox>("comboBoxModeDAffichage").SelectedItem);
        }

        [Fact]
        public void KeysIgnoreCaseLaterWinsAndWindowedBeatsFullscreen()
        {
            // WIDTH=800 is overridden by the later width=1152, the [autre] header does not stop
            // Height from being read, and windowed=TRUE outweighs fullscreen=true.
            Open("[ddraw]\nWIDTH=800\nwidth=1152\n[autre]\nHeight=864\nfullscreen=true\nwindowed=TRUE\nmaintas=true");
            Assert.Equal("1152 X 864", Get<ComboBox>("comboBoxResolution").SelectedItem);
            Assert.Equal("Mode fenêtré", Get<ComboBox>("comboBoxModeDAffichage").SelectedItem);
        }
    }
}

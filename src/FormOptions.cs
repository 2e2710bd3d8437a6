/*
 * Edits the ddraw.ini file in the application's startup folder through this dialog. On load it
 * writes a default file if none exists, parses the file into the shared settings dictionary, and
 * maps width/height, display mode, aspect ratio, save-on-exit and resizable onto the combo boxes
 * and check boxes. Restoring defaults rewrites the file, re-parses it and refreshes the controls.
 * Saving rebuilds the whole file from the controls plus a fixed block of lines, then closes the
 * form. Separately, the identifier text box accepts only ASCII letters and digits, and deletes
 * with Backspace through its own handler.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MixMaster_Online
{
    public partial class FormOptions : Form
    {
        /// <summary>
        /// Restore and save both overwrite this file in full; neither edits single keys in place.
        /// </summary>
        private string configPath = Application.StartupPath + "\\ddraw.ini";
        /// <summary>
        /// Filled once in the constructor and consulted on every key press in the identifier box.
        /// </summary>
        private List<char> AutorizedChar;
        /// <summary>
        /// Keys compare ignoring case; the whole dictionary is replaced by each load or restore,
        /// never merged.
        /// </summary>
        private Dictionary<string, string> settings;

        public FormOptions()
        {
            try
            {
                InitializeComponent();

                // The list holds 62 characters: a to z, 0 to 9 and A to Z, with no accented
                // letters, punctuation or control characters.
                AutorizedChar = new List<char>();
                AutorizedChar.Add('a');
                AutorizedChar.Add('b');
                AutorizedChar.Add('c');
                AutorizedChar.Add('d');
                AutorizedChar.Add('e');
                AutorizedChar.Add('f');
                AutorizedChar.Add('g');
                AutorizedChar.Add('h');
                AutorizedChar.Add('i');
                AutorizedChar.Add('j');
                AutorizedChar.Add('k');
                AutorizedChar.Add('l');
                AutorizedChar.Add('m');
                AutorizedChar.Add('n');
                AutorizedChar.Add('o');
                AutorizedChar.Add('p');
                AutorizedChar.Add('q');
                AutorizedChar.Add('r');
                AutorizedChar.Add('s');
                AutorizedChar.Add('t');
                AutorizedChar.Add('u');
                AutorizedChar.Add('v');
                AutorizedChar.Add('w');
                AutorizedChar.Add('x');
                AutorizedChar.Add('y');
                AutorizedChar.Add('z');
                AutorizedChar.Add('0');
                AutorizedChar.Add('1');
                AutorizedChar.Add('2');
                AutorizedChar.Add('3');
                AutorizedChar.Add('4');
                AutorizedChar.Add('5');
                AutorizedChar.Add('6');
                AutorizedChar.Add('7');
                AutorizedChar.Add('8');
                AutorizedChar.Add('9');
                AutorizedChar.Add('A');
                AutorizedChar.Add('B');
                AutorizedChar.Add('C');
                AutorizedChar.Add('D');
                AutorizedChar.Add('E');
                AutorizedChar.Add('F');
                AutorizedChar.Add('G');
                AutorizedChar.Add('H');
                AutorizedChar.Add('I');
                AutorizedChar.Add('J');
                AutorizedChar.Add('K');
                AutorizedChar.Add('L');
                AutorizedChar.Add('M');
                AutorizedChar.Add('N');
                AutorizedChar.Add('O');
                AutorizedChar.Add('P');
                AutorizedChar.Add('Q');
                AutorizedChar.Add('R');
                AutorizedChar.Add('S');
                AutorizedChar.Add('T');
                AutorizedChar.Add('U');
                AutorizedChar.Add('V');
                AutorizedChar.Add('W');
                AutorizedChar.Add('X');
                AutorizedChar.Add('Y');
                AutorizedChar.Add('Z');
            }
            catch (Exception e)
            {
                // Any exception is only shown to the user and the constructor still returns, so
                // the form is created even if this setup fails.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Double-clicking the form background makes the server group and both radio buttons
        /// visible; nothing in this class hides them again.
        /// </summary>
        private void FormOptions_DoubleClick(object sender, EventArgs e)
        {
            groupBoxParametresOptions.Visible = true;
            radioButtonServeurJeu.Visible = true;
            radioButtonServeurTest.Visible = true;
        }

        private void textBoxIdentifiant_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as the Backspace character are not in the list either, so
            // they are swallowed here too, which is why Backspace gets its own handling in
            // KeyDown.
            if (!AutorizedChar.Contains(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBoxIdentifiant_KeyDown(object sender, KeyEventArgs e)
        {
            // Deletion always removes the last character and moves the caret to the end, whatever
            // the caret position or selection; for example "ab3" becomes "ab" with SelectionStart
            // 2.
            if (e.KeyCode == Keys.Back)
            {
                if (textBoxIdentifiant.Text.Length > 0)
                {
                    string res = textBoxIdentifiant.Text.Substring(0, textBoxIdentifiant.Text.Length - 1);
                    textBoxIdentifiant.Text = res;
                    textBoxIdentifiant.SelectionStart = res.Length;
                }
            }
        }
        private void FormOptions_Load(object sender, EventArgs e)
        {
            // When the file is missing, restore writes the defaults, loads them and shows its
            // success message; the lines after it then read the file again.
            if (!File.Exists(configPath))
            {
                RestaurerParametresParDefaut();
            }

            settings = LoadConfig(configPath);
            ApplySettingsToUI();
        }

        private Dictionary<string, string> LoadConfig(string path)
        {
            try
            {
                // The file is parsed once here; only if that read throws does the catch below run.
                return LireConfig(path);
            }
            catch
            {
                // On any read error the file is overwritten with defaults and read a second time;
                // if that second read also throws, the exception leaves this method.
                RestaurerParametresParDefaut();
                MessageBox.Show("Fichier de configuration altéré. Les paramètres par défaut ont été appliqués.");
                return LireConfig(path);
            }
        }

        private Dictionary<string, string> LireConfig(string path)
        {
            // A key that appears twice keeps the value from its last line.
            Dictionary<string, string> dico = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var line in File.ReadAllLines(path))
            {
                if (string.IsNullOrWhiteSpace(line)) continue;
                // Section headers such as "[ddraw]" are skipped, but only when the bracket is the
                // very first character of the line.
                if (line.StartsWith("[")) continue;
                // Splitting into at most two parts keeps later '=' in the value: "a=b=c" gives key
                // "a" and value "b=c"; a line with no '=' stores its whole trimmed text as a key
                // with an empty value.
                string[] split = line.Split(new[] { '=' }, 2);
                if (split.Length == 2)
                    dico[split[0].Trim()] = split[1].Trim();
                else if (split.Length == 1)
                    dico[split[0].Trim()] = "";
            }
            return dico;
        }

        private void ApplySettingsToUI()
        {
            // A missing key or any value other than "true" in some letter case counts as false.
            bool fullscreen = settings.TryGetValue("fullscreen", out var f) && f.Equals("true", StringComparison.OrdinalIgnoreCase);
            bool maintainRatio = settings.TryGetValue("maintas", out var m) && m.Equals("true", StringComparison.OrdinalIgnoreCase);
            bool windowed = settings.TryGetValue("windowed", out var w) && w.Equals("true", StringComparison.OrdinalIgnoreCase);

            // Both keys must be present and parse as integers; otherwise, for example with
            // width=abc, the resolution controls keep whatever they showed before.
            if (settings.TryGetValue("width", out var widthString) && settings.TryGetValue("height", out var heightString) &&
                int.TryParse(widthString, out int width) && int.TryParse(heightString, out int height))
            {
                // These labels match the keys of the map used when saving, and must match the
                // combo box entries exactly for SelectedItem to find them.
                var found = new[]
                {
            (1024, 768, "1024 X 768 (par défaut)"),
            (1152, 864, "1152 X 864"),
            (1280, 960, "1280 X 960"),
            (1600, 1200, "1600 X 1200"),
            (1920, 1440, "1920 X 1440"),
            (2048, 1536, "2048 X 1536"),
            (2560, 1920, "2560 X 1920"),
            (2800, 2100, "2800 X 2100"),
            (3200, 2400, "3200 X 2400"),
            (3840, 2880, "3840 X 2880"),
            (4096, 3072, "4096 X 3072")
        }
                .FirstOrDefault(r => r.Item1 == width && r.Item2 == height);

                // FirstOrDefault returns (0, 0, null) when no row matches, so any non-default
                // field means a preset was found: 1280 and 960 selects "1280 X 960", while 1366
                // and 768 falls to the custom branch.
                if (found.Item1 != 0 || found.Item2 != 0 || found.Item3 != null)
                {
                    comboBoxResolution.SelectedItem = found.Item3;
                }
                else
                {
                    labelLargeur.Visible = true;
                    labelHauteur.Visible = true;
                    textBoxLargeur.Visible = true;
                    textBoxHauteur.Visible = true;
                    // Setting the selection raises SelectedIndexChanged, which clears both text
                    // boxes, so the file's width and height are written into them only after this
                    // line.
                    comboBoxResolution.SelectedItem = "Personnalisée";
                    textBoxLargeur.Text = widthString;
                    textBoxHauteur.Text = heightString;
                }
            }

            // Windowed is tested first and wins even if fullscreen is also true; with both false
            // the display mode combo keeps its previous selection.
            if (windowed)
                comboBoxModeDAffichage.SelectedItem = "Mode fenêtré";
            else if (fullscreen && maintainRatio)
            {
                comboBoxModeDAffichage.SelectedItem = "Plein écran";
                maintainRatio = true;
            }
            else if (fullscreen && !maintainRatio)
                comboBoxModeDAffichage.SelectedItem = "Plein écran étendu";

            checkBoxMaintenirRatio.Checked = maintainRatio;

            // This key is stored as 1 or 0 rather than true or false, matching what save writes.
            if (settings.TryGetValue("savesettings", out var s) && s.Equals("1", StringComparison.OrdinalIgnoreCase))
                checkBoxSauvegarderALaFermetureDuJeu.Checked = true;
            else
                checkBoxSauvegarderALaFermetureDuJeu.Checked = false;

            // Same rule as the flags above: only "true" in some letter case checks the box.
            checkBoxRedimentionnable.Checked = settings.TryGetValue("resizable", out var res) && res.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private void comboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both branches clear the size fields, so choosing the custom entry always starts from
            // empty boxes and leaving it discards what was typed.
            if (comboBoxResolution.SelectedItem?.ToString() == "Personnalisée")
            {
                labelLargeur.Visible = true;
                labelHauteur.Visible = true;
                textBoxLargeur.Visible = true;
                textBoxHauteur.Visible = true;
                textBoxLargeur.Text = "";
                textBoxHauteur.Text = "";
            }
            else
            {
                labelLargeur.Visible = false;
                labelHauteur.Visible = false;
                textBoxLargeur.Visible = false;
                textBoxHauteur.Visible = false;
                textBoxLargeur.Text = "";
                textBoxHauteur.Text = "";
            }
        }

        private void buttonRestaurerParametres_MouseClick(object sender, MouseEventArgs e)
        {
            RestaurerParametresParDefaut();
        }

        private void RestaurerParametresParDefaut()
        {
            // The same default lines appear after "resizable" in the text that save writes, so
            // only the keys in the save method's interpolated section differ between a restored
            // and a saved file.
            var contenu = @"[ddraw]
width=1024
height=768
fullscreen=false
windowed=true
maintas=true
aspect_ratio=
boxing=false
maxfps=-1
vsync=false
show_fps=false
show_time=false
adjmouse=true
shader=Shaders\catmull-rom-bilinear.glsl
posX=-32000
posY=-32000
renderer=auto
devmode=true
border=true
savesettings=1
resizable=true
d3d9_filter=2
anti_aliased_fonts_min_size=14
min_font_size=14
center_window=1
inject_resolution=
vhack=true
screenshotdir=.\Capture\
toggle_borderless=true
toggle_upscaled=false
noactivateapp=false
maxgameticks=0
limiter_type=0
minfps=0
nonexclusive=true
singlecpu=true
resolutions=0
fixchilds=2
hook_peekmessage=false
fix_alt_key_stuck=false
game_handles_close=false
fix_not_responding=false
no_compat_warning=false
guard_lines=200
max_resolutions=0
lock_surfaces=false
flipclear=false
rgb555=false
no_dinput_hook=false
center_cursor_fix=false
lock_mouse_top_left=false
hook=4
limit_gdi_handles=false
remove_menu=false
refresh_rate=0
keytogglefullscreen=0x0D
keytogglefullscreen2=0x00
keytogglemaximize=0x22
keytogglemaximize2=0x00
keyunlockcursor1=0x09
keyunlockcursor2=0xA3
keyscreenshot=0x2C
configlang=auto
configtheme=Windows10
hide_compat_tab=false
allow_reset=true";

            // The file is overwritten first, then re-read, so the controls show exactly what was
            // written to disk.
            File.WriteAllText(configPath, contenu);
            settings = LireConfig(configPath);
            ApplySettingsToUI();
            MessageBox.Show("Paramètres réinitialisés avec succès.");
        }

        private void buttonSauvegarderParametres_Click(object sender, EventArgs e)
        {
            // Both combo boxes are read as text and compared with the same labels that
            // ApplySettingsToUI selects.
            string comboResSelected = comboBoxResolution.SelectedItem.ToString();
            string comboModeAffichageSelected = comboBoxModeDAffichage.SelectedItem.ToString();
            bool maintainAspect = checkBoxMaintenirRatio.Checked;
            bool saveOnExit = checkBoxSauvegarderALaFermetureDuJeu.Checked;

            // Written as 1 or 0 because the reader only treats "1" as checked.
            int saveOnExitInt = 0;
            if (saveOnExit)
                saveOnExitInt = 1;

            bool resizable = checkBoxRedimentionnable.Checked;

            // If the mode text matches none of the three labels below, both flags stay true and
            // the aspect ratio keeps the check box value.
            bool fullscreen = true;
            bool windowed = true;

            string newWidth, newHeight;
            var resolutionMap = new Dictionary<string, (string width, string height)>
            {
                {"1024 X 768 (par défaut)", ("1024", "768")},
                {"1152 X 864", ("1152", "864")},
                {"1280 X 960", ("1280", "960")},
                {"1600 X 1200", ("1600", "1200")},
                {"1920 X 1440", ("1920", "1440")},
                {"2048 X 1536", ("2048", "1536")},
                {"2560 X 1920", ("2560", "1920")},
                {"2800 X 2100", ("2800", "2100")},
                {"3200 X 2400", ("3200", "2400")},
                {"3840 X 2880", ("3840", "2880")},
                {"4096 X 3072", ("4096", "3072")}
            };

            // Any selection that is not a preset, including the custom entry, takes width and
            // height from the text boxes exactly as typed.
            if (resolutionMap.TryGetValue(comboResSelected, out var resolution))
            {
                newWidth = resolution.width;
                newHeight = resolution.height;
            }
            else
            {
                newWidth = textBoxLargeur.Text;
                newHeight = textBoxHauteur.Text;
            }

            if (comboModeAffichageSelected == "Mode fenêtré")
            {
                fullscreen = false;
                windowed = true;
            }
            else if (comboModeAffichageSelected == "Plein écran")
            {
                fullscreen = true;
                windowed = false;
                // Plain fullscreen forces aspect ratio on and extended fullscreen forces it off,
                // overriding the check box; windowed mode keeps the check box value.
                maintainAspect = true;
            }
            else if (comboModeAffichageSelected == "Plein écran étendu")
            {
                fullscreen = true;
                windowed = false;
                maintainAspect = false;
            }

            // Booleans interpolate as "True" or "False"; the reader compares ignoring case, so
            // they read back correctly on the next load.
            var contenu = "[ddraw]\r\n" +
                          $"width={newWidth}\r\n" +
                          $"height={newHeight}\r\n" +
                          $"fullscreen={fullscreen}\r\n" +
                          $"windowed={windowed}\r\n" +
                          $"maintas={maintainAspect}\r\n" +
                          "aspect_ratio=\r\n" +
                          "boxing=false\r\n" +
                          "maxfps=-1\r\n" +
                          "vsync=false\r\n" +
                          "show_fps=false\r\n" +
                          "show_time=false\r\n" +
                          "adjmouse=true\r\n" +
                          "shader=Shaders\\catmull-rom-bilinear.glsl\r\n" +
                          "posX=-32000\r\n" +
                          "posY=-32000\r\n" +
                          "renderer=auto\r\n" +
                          "devmode=true\r\n" +
                          "border=true\r\n" +
                          $"savesettings={saveOnExitInt}\r\n" +
                          $"resizable={resizable}\r\n" +
                          @"d3d9_filter=2
anti_aliased_fonts_min_size=14
min_font_size=14
center_window=1
inject_resolution=
vhack=true
screenshotdir=.\Capture\
toggle_borderless=true
toggle_upscaled=false
noactivateapp=false
maxgameticks=0
limiter_type=0
minfps=0
nonexclusive=true
singlecpu=true
resolutions=0
fixchilds=2
hook_peekmessage=false
fix_alt_key_stuck=false
game_handles_close=false
fix_not_responding=false
no_compat_warning=false
guard_lines=200
max_resolutions=0
lock_surfaces=false
flipclear=false
rgb555=false
no_dinput_hook=false
center_cursor_fix=false
lock_mouse_top_left=false
hook=4
limit_gdi_handles=false
remove_menu=false
refresh_rate=0
keytogglefullscreen=0x0D
keytogglefullscreen2=0x00
keytogglemaximize=0x22
keytogglemaximize2=0x00
keyunlockcursor1=0x09
keyunlockcursor2=0xA3
keyscreenshot=0x2C
configlang=auto
configtheme=Windows10
hide_compat_tab=false
allow_reset=true";

            File.WriteAllText(configPath, contenu);
            // The form closes right after writing, so the controls and settings are not refreshed
            // from the new file here.
            this.Close();
        }
    }
}

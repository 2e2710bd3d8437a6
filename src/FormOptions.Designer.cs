using System.ComponentModel;
using System.Windows.Forms;

namespace MixMaster_Online
{
    partial class FormOptions
    {
        private IContainer components;

        public GroupBox groupBoxParametresOptions;
        public GroupBox groupBoxIdentifiant;
        public RadioButton radioButtonServeurTest;
        public RadioButton radioButtonServeurJeu;
        public TextBox textBoxIdentifiant;
        private Label labelInfoIdentifiantParrainage;
        public Button buttonValiderIdentifiant;
        private GroupBox groupBoxResolutionEtAffichage;
        private Label labelResolutionDeLecran;
        private CheckBox checkBoxRedimentionnable;
        private CheckBox checkBoxSauvegarderALaFermetureDuJeu;
        private Label labelMaintenirRatio;
        private Label labelModeDaffichage;
        private ComboBox comboBoxResolution;
        private ComboBox comboBoxModeDAffichage;
        private Label labelLargeur;
        private Label labelRedimentionnable;
        private Label labelSauvegarderConfiguration;
        private TextBox textBoxHauteur;
        private TextBox textBoxLargeur;
        private Label labelHauteur;
        public Button buttonRestaurerParametres;
        public Button buttonSauvegarderParametres;
        private CheckBox checkBoxMaintenirRatio;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormOptions));
            groupBoxParametresOptions = new GroupBox();
            radioButtonServeurTest = new RadioButton();
            radioButtonServeurJeu = new RadioButton();
            groupBoxIdentifiant = new GroupBox();
            buttonValiderIdentifiant = new Button();
            textBoxIdentifiant = new TextBox();
            labelInfoIdentifiantParrainage = new Label();
            groupBoxResolutionEtAffichage = new GroupBox();
            buttonRestaurerParametres = new Button();
            buttonSauvegarderParametres = new Button();
            textBoxHauteur = new TextBox();
            textBoxLargeur = new TextBox();
            labelHauteur = new Label();
            labelLargeur = new Label();
            labelRedimentionnable = new Label();
            labelSauvegarderConfiguration = new Label();
            checkBoxMaintenirRatio = new CheckBox();
            comboBoxModeDAffichage = new ComboBox();
            comboBoxResolution = new ComboBox();
            checkBoxRedimentionnable = new CheckBox();
            checkBoxSauvegarderALaFermetureDuJeu = new CheckBox();
            labelMaintenirRatio = new Label();
            labelModeDaffichage = new Label();
            labelResolutionDeLecran = new Label();
            groupBoxParametresOptions.SuspendLayout();
            groupBoxIdentifiant.SuspendLayout();
            groupBoxResolutionEtAffichage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxParametresOptions
            // 
            groupBoxParametresOptions.Controls.Add(radioButtonServeurTest);
            groupBoxParametresOptions.Controls.Add(radioButtonServeurJeu);
            resources.ApplyResources(groupBoxParametresOptions, "groupBoxParametresOptions");
            groupBoxParametresOptions.Name = "groupBoxParametresOptions";
            groupBoxParametresOptions.TabStop = false;
            // 
            // radioButtonServeurTest
            // 
            resources.ApplyResources(radioButtonServeurTest, "radioButtonServeurTest");
            radioButtonServeurTest.Name = "radioButtonServeurTest";
            radioButtonServeurTest.UseVisualStyleBackColor = true;
            // 
            // radioButtonServeurJeu
            // 
            resources.ApplyResources(radioButtonServeurJeu, "radioButtonServeurJeu");
            radioButtonServeurJeu.Checked = true;
            radioButtonServeurJeu.Name = "radioButtonServeurJeu";
            radioButtonServeurJeu.TabStop = true;
            radioButtonServeurJeu.UseVisualStyleBackColor = true;
            // 
            // groupBoxIdentifiant
            // 
            groupBoxIdentifiant.Controls.Add(buttonValiderIdentifiant);
            groupBoxIdentifiant.Controls.Add(textBoxIdentifiant);
            groupBoxIdentifiant.Controls.Add(labelInfoIdentifiantParrainage);
            resources.ApplyResources(groupBoxIdentifiant, "groupBoxIdentifiant");
            groupBoxIdentifiant.Name = "groupBoxIdentifiant";
            groupBoxIdentifiant.TabStop = false;
            // 
            // buttonValiderIdentifiant
            // 
            resources.ApplyResources(buttonValiderIdentifiant, "buttonValiderIdentifiant");
            buttonValiderIdentifiant.Name = "buttonValiderIdentifiant";
            buttonValiderIdentifiant.UseVisualStyleBackColor = true;
            // 
            // textBoxIdentifiant
            // 
            resources.ApplyResources(textBoxIdentifiant, "textBoxIdentifiant");
            textBoxIdentifiant.Name = "textBoxIdentifiant";
            textBoxIdentifiant.KeyDown += new KeyEventHandler(textBoxIdentifiant_KeyDown);
            textBoxIdentifiant.KeyPress += new KeyPressEventHandler(textBoxIdentifiant_KeyPress);
            // 
            // labelInfoIdentifiantParrainage
            // 
            resources.ApplyResources(labelInfoIdentifiantParrainage, "labelInfoIdentifiantParrainage");
            labelInfoIdentifiantParrainage.Name = "labelInfoIdentifiantParrainage";
            // 
            // groupBoxResolutionEtAffichage
            // 
            groupBoxResolutionEtAffichage.Controls.Add(buttonRestaurerParametres);
            groupBoxResolutionEtAffichage.Controls.Add(buttonSauvegarderParametres);
            groupBoxResolutionEtAffichage.Controls.Add(textBoxHauteur);
            groupBoxResolutionEtAffichage.Controls.Add(textBoxLargeur);
            groupBoxResolutionEtAffichage.Controls.Add(labelHauteur);
            groupBoxResolutionEtAffichage.Controls.Add(labelLargeur);
            groupBoxResolutionEtAffichage.Controls.Add(labelRedimentionnable);
            groupBoxResolutionEtAffichage.Controls.Add(labelSauvegarderConfiguration);
            groupBoxResolutionEtAffichage.Controls.Add(checkBoxMaintenirRatio);
            groupBoxResolutionEtAffichage.Controls.Add(comboBoxModeDAffichage);
            groupBoxResolutionEtAffichage.Controls.Add(comboBoxResolution);
            groupBoxResolutionEtAffichage.Controls.Add(checkBoxRedimentionnable);
            groupBoxResolutionEtAffichage.Controls.Add(checkBoxSauvegarderALaFermetureDuJeu);
            groupBoxResolutionEtAffichage.Controls.Add(labelMaintenirRatio);
            groupBoxResolutionEtAffichage.Controls.Add(labelModeDaffichage);
            groupBoxResolutionEtAffichage.Controls.Add(labelResolutionDeLecran);
            resources.ApplyResources(groupBoxResolutionEtAffichage, "groupBoxResolutionEtAffichage");
            groupBoxResolutionEtAffichage.Name = "groupBoxResolutionEtAffichage";
            groupBoxResolutionEtAffichage.TabStop = false;
            // 
            // buttonRestaurerParametres
            // 
            resources.ApplyResources(buttonRestaurerParametres, "buttonRestaurerParametres");
            buttonRestaurerParametres.Name = "buttonRestaurerParametres";
            buttonRestaurerParametres.UseVisualStyleBackColor = true;
            buttonRestaurerParametres.MouseClick += new MouseEventHandler(buttonRestaurerParametres_MouseClick);
            // 
            // buttonSauvegarderParametres
            // 
            resources.ApplyResources(buttonSauvegarderParametres, "buttonSauvegarderParametres");
            buttonSauvegarderParametres.Name = "buttonSauvegarderParametres";
            buttonSauvegarderParametres.UseVisualStyleBackColor = true;
            buttonSauvegarderParametres.Click += new System.EventHandler(buttonSauvegarderParametres_Click);
            // 
            // textBoxHauteur
            // 
            resources.ApplyResources(textBoxHauteur, "textBoxHauteur");
            textBoxHauteur.Name = "textBoxHauteur";
            // 
            // textBoxLargeur
            // 
            resources.ApplyResources(textBoxLargeur, "textBoxLargeur");
            textBoxLargeur.Name = "textBoxLargeur";
            // 
            // labelHauteur
            // 
            resources.ApplyResources(labelHauteur, "labelHauteur");
            labelHauteur.Name = "labelHauteur";
            // 
            // labelLargeur
            // 
            resources.ApplyResources(labelLargeur, "labelLargeur");
            labelLargeur.Name = "labelLargeur";
            // 
            // labelRedimentionnable
            // 
            resources.ApplyResources(labelRedimentionnable, "labelRedimentionnable");
            labelRedimentionnable.Name = "labelRedimentionnable";
            // 
            // labelSauvegarderConfiguration
            // 
            resources.ApplyResources(labelSauvegarderConfiguration, "labelSauvegarderConfiguration");
            labelSauvegarderConfiguration.Name = "labelSauvegarderConfiguration";
            // 
            // checkBoxMaintenirRatio
            // 
            resources.ApplyResources(checkBoxMaintenirRatio, "checkBoxMaintenirRatio");
            checkBoxMaintenirRatio.Name = "checkBoxMaintenirRatio";
            checkBoxMaintenirRatio.UseVisualStyleBackColor = true;
            // 
            // comboBoxModeDAffichage
            // 
            comboBoxModeDAffichage.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxModeDAffichage.FormattingEnabled = true;
            comboBoxModeDAffichage.Items.AddRange(new object[] {
                resources.GetString("comboBoxModeDAffichage.Items"),
                resources.GetString("comboBoxModeDAffichage.Items1"),
                resources.GetString("comboBoxModeDAffichage.Items2")});
            resources.ApplyResources(comboBoxModeDAffichage, "comboBoxModeDAffichage");
            comboBoxModeDAffichage.Name = "comboBoxModeDAffichage";
            // 
            // comboBoxResolution
            // 
            comboBoxResolution.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxResolution.FormattingEnabled = true;
            comboBoxResolution.Items.AddRange(new object[] {
                resources.GetString("comboBoxResolution.Items"),
                resources.GetString("comboBoxResolution.Items1"),
                resources.GetString("comboBoxResolution.Items2"),
                resources.GetString("comboBoxResolution.Items3"),
                resources.GetString("comboBoxResolution.Items4"),
                resources.GetString("comboBoxResolution.Items5"),
                resources.GetString("comboBoxResolution.Items6"),
                resources.GetString("comboBoxResolution.Items7"),
                resources.GetString("comboBoxResolution.Items8"),
                resources.GetString("comboBoxResolution.Items9"),
                resources.GetString("comboBoxResolution.Items10"),
                resources.GetString("comboBoxResolution.Items11")});
            resources.ApplyResources(comboBoxResolution, "comboBoxResolution");
            comboBoxResolution.Name = "comboBoxResolution";
            comboBoxResolution.SelectedIndexChanged += new System.EventHandler(comboBoxResolution_SelectedIndexChanged);
            // 
            // checkBoxRedimentionnable
            // 
            resources.ApplyResources(checkBoxRedimentionnable, "checkBoxRedimentionnable");
            checkBoxRedimentionnable.Name = "checkBoxRedimentionnable";
            checkBoxRedimentionnable.UseVisualStyleBackColor = true;
            // 
            // checkBoxSauvegarderALaFermetureDuJeu
            // 
            resources.ApplyResources(checkBoxSauvegarderALaFermetureDuJeu, "checkBoxSauvegarderALaFermetureDuJeu");
            checkBoxSauvegarderALaFermetureDuJeu.Name = "checkBoxSauvegarderALaFermetureDuJeu";
            checkBoxSauvegarderALaFermetureDuJeu.UseVisualStyleBackColor = true;
            // 
            // labelMaintenirRatio
            // 
            resources.ApplyResources(labelMaintenirRatio, "labelMaintenirRatio");
            labelMaintenirRatio.Name = "labelMaintenirRatio";
            // 
            // labelModeDaffichage
            // 
            resources.ApplyResources(labelModeDaffichage, "labelModeDaffichage");
            labelModeDaffichage.Name = "labelModeDaffichage";
            // 
            // labelResolutionDeLecran
            // 
            resources.ApplyResources(labelResolutionDeLecran, "labelResolutionDeLecran");
            labelResolutionDeLecran.Name = "labelResolutionDeLecran";
            // 
            // FormOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(groupBoxResolutionEtAffichage);
            this.Controls.Add(groupBoxIdentifiant);
            this.Controls.Add(groupBoxParametresOptions);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.TopMost = true;
            this.Load += new System.EventHandler(FormOptions_Load);
            this.DoubleClick += new System.EventHandler(FormOptions_DoubleClick);
            groupBoxParametresOptions.ResumeLayout(false);
            groupBoxParametresOptions.PerformLayout();
            groupBoxIdentifiant.ResumeLayout(false);
            groupBoxIdentifiant.PerformLayout();
            groupBoxResolutionEtAffichage.ResumeLayout(false);
            groupBoxResolutionEtAffichage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

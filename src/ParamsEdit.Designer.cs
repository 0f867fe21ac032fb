namespace Elvarel.App.Win
{
    partial class ParamsEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabIspop = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.edtIsdsUrl = new DevExpress.XtraEditors.ButtonEdit();
            this.btnTestHodnoty = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtIdSchranky = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtIsdsHeslo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtIsdsLogin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.edtIspopUrl = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtIspopUrlValidace = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtIspopHeslo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtIspopLogin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tabTisk = new DevExpress.XtraTab.XtraTabPage();
            this.grbLandscape = new DevExpress.XtraEditors.GroupControl();
            this.rgLandscape = new DevExpress.XtraEditors.RadioGroup();
            this.grbModalnost = new DevExpress.XtraEditors.GroupControl();
            this.rgModalnost = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtPathUser = new Elvarel.Framework.Windows.Controls.IniButtonEdit.IniButtonEdit(this.components);
            this.edtPathDefault = new Elvarel.Framework.Windows.Controls.IniButtonEdit.IniButtonEdit(this.components);
            this.grbVzhled = new DevExpress.XtraEditors.GroupControl();
            this.rgVzhled = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grbFunkcnost = new DevExpress.XtraEditors.GroupControl();
            this.rgFunkcnost = new DevExpress.XtraEditors.RadioGroup();
            this.tabVzhled = new DevExpress.XtraTab.XtraTabPage();
            this.chkCheckNewerVersion = new DevExpress.XtraEditors.CheckEdit();
            this.chkInfoPanelRss = new DevExpress.XtraEditors.CheckEdit();
            this.cbAfterStarWelcome = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSkinChanger = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabFileAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtFileAttachmentPath = new Elvarel.Framework.Windows.Controls.IniButtonEdit.IniButtonEdit(this.components);
            this.tabPluginOvzdusi = new DevExpress.XtraTab.XtraTabPage();
            this.tcOvzdusi = new DevExpress.XtraTab.XtraTabControl();
            this.Evidence = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup4 = new DevExpress.XtraEditors.RadioGroup();
            this.copyRecordSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup3 = new DevExpress.XtraEditors.RadioGroup();
            this.chkDelitEmiseDoKominuDleRad = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.rgFilterObdobi = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.tabVypoctyHlaseni = new DevExpress.XtraTab.XtraTabPage();
            this.rgVypocty = new DevExpress.XtraEditors.RadioGroup();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOkStorno)).BeginInit();
            this.pnlOkStorno.SuspendLayout();
            this.tabIspop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIsdsUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIdSchranky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIsdsHeslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIsdsLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIspopUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIspopUrlValidace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIspopHeslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIspopLogin.Properties)).BeginInit();
            this.tabTisk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbLandscape)).BeginInit();
            this.grbLandscape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgLandscape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbModalnost)).BeginInit();
            this.grbModalnost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgModalnost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbVzhled)).BeginInit();
            this.grbVzhled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVzhled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbFunkcnost)).BeginInit();
            this.grbFunkcnost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgFunkcnost.Properties)).BeginInit();
            this.tabVzhled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckNewerVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInfoPanelRss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAfterStarWelcome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSkinChanger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabFileAttachment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFileAttachmentPath.Properties)).BeginInit();
            this.tabPluginOvzdusi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcOvzdusi)).BeginInit();
            this.tcOvzdusi.SuspendLayout();
            this.Evidence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyRecordSettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelitEmiseDoKominuDleRad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilterObdobi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.tabVypoctyHlaseni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVypocty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOkStorno
            // 
            this.pnlOkStorno.Location = new System.Drawing.Point(0, 363);
            this.pnlOkStorno.Size = new System.Drawing.Size(501, 35);
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Location = new System.Drawing.Point(4390, 6);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnStorno.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnStorno.Appearance.Options.UseFont = true;
            this.btnStorno.Location = new System.Drawing.Point(4484, 6);
            // 
            // tabIspop
            // 
            this.tabIspop.Controls.Add(this.groupControl2);
            this.tabIspop.Controls.Add(this.groupControl1);
            this.tabIspop.Name = "tabIspop";
            this.tabIspop.Size = new System.Drawing.Size(495, 335);
            this.tabIspop.Text = "ISPOP";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.edtIsdsUrl);
            this.groupControl2.Controls.Add(this.btnTestHodnoty);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.edtIdSchranky);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.edtIsdsHeslo);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.edtIsdsLogin);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 163);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(495, 172);
            this.groupControl2.TabIndex = 15;
            this.groupControl2.Text = "Datové schránky";
            // 
            // edtIsdsUrl
            // 
            this.edtIsdsUrl.Location = new System.Drawing.Point(8, 44);
            this.edtIsdsUrl.Name = "edtIsdsUrl";
            this.edtIsdsUrl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtIsdsUrl.Size = new System.Drawing.Size(478, 20);
            this.edtIsdsUrl.TabIndex = 0;
            this.edtIsdsUrl.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtIsdsUrl_ButtonClick);
            // 
            // btnTestHodnoty
            // 
            this.btnTestHodnoty.Location = new System.Drawing.Point(246, 129);
            this.btnTestHodnoty.Name = "btnTestHodnoty";
            this.btnTestHodnoty.Size = new System.Drawing.Size(240, 23);
            this.btnTestHodnoty.TabIndex = 4;
            this.btnTestHodnoty.Text = "Nastavit testovací hodnoty";
            this.btnTestHodnoty.Visible = false;
            this.btnTestHodnoty.Click += new System.EventHandler(this.btnTestHodnoty_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 113);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(94, 13);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Text = "ID datové schránky";
            // 
            // edtIdSchranky
            // 
            this.edtIdSchranky.Location = new System.Drawing.Point(9, 132);
            this.edtIdSchranky.Name = "edtIdSchranky";
            this.edtIdSchranky.Properties.ReadOnly = true;
            this.edtIdSchranky.Size = new System.Drawing.Size(233, 20);
            this.edtIdSchranky.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(247, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Heslo";
            // 
            // edtIsdsHeslo
            // 
            this.edtIsdsHeslo.Location = new System.Drawing.Point(247, 89);
            this.edtIsdsHeslo.Name = "edtIsdsHeslo";
            this.edtIsdsHeslo.Properties.PasswordChar = '*';
            this.edtIsdsHeslo.Size = new System.Drawing.Size(239, 20);
            this.edtIsdsHeslo.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 70);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(87, 13);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "Uživatelské jméno";
            // 
            // edtIsdsLogin
            // 
            this.edtIsdsLogin.Location = new System.Drawing.Point(9, 89);
            this.edtIsdsLogin.Name = "edtIsdsLogin";
            this.edtIsdsLogin.Size = new System.Drawing.Size(233, 20);
            this.edtIsdsLogin.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 26);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(102, 13);
            this.labelControl9.TabIndex = 15;
            this.labelControl9.Text = "URL datové schránky";
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl1.Controls.Add(this.edtIspopUrl);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.edtIspopUrlValidace);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.edtIspopHeslo);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.edtIspopLogin);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(495, 163);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "Webová služba ISPOP";
            // 
            // edtIspopUrl
            // 
            this.edtIspopUrl.Location = new System.Drawing.Point(8, 41);
            this.edtIspopUrl.Name = "edtIspopUrl";
            this.edtIspopUrl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtIspopUrl.Size = new System.Drawing.Size(478, 20);
            this.edtIspopUrl.TabIndex = 0;
            this.edtIspopUrl.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtIspopUrl_ButtonClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 114);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(183, 13);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "URL k webové službě ISPOP - validace";
            // 
            // edtIspopUrlValidace
            // 
            this.edtIspopUrlValidace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtIspopUrlValidace.Location = new System.Drawing.Point(8, 132);
            this.edtIspopUrlValidace.Name = "edtIspopUrlValidace";
            this.edtIspopUrlValidace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtIspopUrlValidace.Size = new System.Drawing.Size(478, 20);
            this.edtIspopUrlValidace.TabIndex = 3;
            this.edtIspopUrlValidace.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtIspopUrlValidace_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(247, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Heslo";
            // 
            // edtIspopHeslo
            // 
            this.edtIspopHeslo.Location = new System.Drawing.Point(246, 87);
            this.edtIspopHeslo.Name = "edtIspopHeslo";
            this.edtIspopHeslo.Properties.PasswordChar = '*';
            this.edtIspopHeslo.Size = new System.Drawing.Size(240, 20);
            this.edtIspopHeslo.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(88, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Přihlašovací jméno";
            // 
            // edtIspopLogin
            // 
            this.edtIspopLogin.Location = new System.Drawing.Point(8, 87);
            this.edtIspopLogin.Name = "edtIspopLogin";
            this.edtIspopLogin.Size = new System.Drawing.Size(233, 20);
            this.edtIspopLogin.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(134, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "URL k webové službě ISPOP";
            // 
            // tabTisk
            // 
            this.tabTisk.Controls.Add(this.grbLandscape);
            this.tabTisk.Controls.Add(this.grbModalnost);
            this.tabTisk.Controls.Add(this.labelControl2);
            this.tabTisk.Controls.Add(this.edtPathUser);
            this.tabTisk.Controls.Add(this.edtPathDefault);
            this.tabTisk.Controls.Add(this.grbVzhled);
            this.tabTisk.Controls.Add(this.labelControl1);
            this.tabTisk.Controls.Add(this.grbFunkcnost);
            this.tabTisk.Name = "tabTisk";
            this.tabTisk.Size = new System.Drawing.Size(495, 335);
            this.tabTisk.Text = "Tisk";
            // 
            // grbLandscape
            // 
            this.grbLandscape.Controls.Add(this.rgLandscape);
            this.grbLandscape.Location = new System.Drawing.Point(364, 3);
            this.grbLandscape.Name = "grbLandscape";
            this.grbLandscape.Size = new System.Drawing.Size(113, 88);
            this.grbLandscape.TabIndex = 25;
            this.grbLandscape.Text = "Defaultní natočení";
            // 
            // rgLandscape
            // 
            this.rgLandscape.Location = new System.Drawing.Point(5, 25);
            this.rgLandscape.Name = "rgLandscape";
            this.rgLandscape.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Na výšku"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Na šířku")});
            this.rgLandscape.Size = new System.Drawing.Size(101, 54);
            this.rgLandscape.TabIndex = 0;
            // 
            // grbModalnost
            // 
            this.grbModalnost.Controls.Add(this.rgModalnost);
            this.grbModalnost.Location = new System.Drawing.Point(245, 3);
            this.grbModalnost.Name = "grbModalnost";
            this.grbModalnost.Size = new System.Drawing.Size(113, 88);
            this.grbModalnost.TabIndex = 20;
            this.grbModalnost.Text = "Způsob otevření";
            // 
            // rgModalnost
            // 
            this.rgModalnost.Location = new System.Drawing.Point(5, 25);
            this.rgModalnost.Name = "rgModalnost";
            this.rgModalnost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modální"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Nemodální")});
            this.rgModalnost.Size = new System.Drawing.Size(101, 54);
            this.rgModalnost.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 152);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(129, 13);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "Adresář defaultních sestav";
            // 
            // edtPathUser
            // 
            this.edtPathUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtPathUser.Location = new System.Drawing.Point(7, 122);
            this.edtPathUser.Name = "edtPathUser";
            this.edtPathUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPathUser.Size = new System.Drawing.Size(477, 20);
            this.edtPathUser.TabIndex = 21;
            this.edtPathUser.ClickButtonAdd += new Elvarel.Framework.Windows.Controls.IniButtonEdit.ClickButtonHandler(this.edtPathUser_ButtonClick);
            // 
            // edtPathDefault
            // 
            this.edtPathDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtPathDefault.Location = new System.Drawing.Point(7, 172);
            this.edtPathDefault.Name = "edtPathDefault";
            this.edtPathDefault.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPathDefault.Size = new System.Drawing.Size(477, 20);
            this.edtPathDefault.TabIndex = 23;
            this.edtPathDefault.ClickButtonAdd += new Elvarel.Framework.Windows.Controls.IniButtonEdit.ClickButtonHandler(this.edtPathUser_ButtonClick);
            // 
            // grbVzhled
            // 
            this.grbVzhled.Controls.Add(this.rgVzhled);
            this.grbVzhled.Location = new System.Drawing.Point(126, 3);
            this.grbVzhled.Name = "grbVzhled";
            this.grbVzhled.Size = new System.Drawing.Size(113, 88);
            this.grbVzhled.TabIndex = 18;
            this.grbVzhled.Text = "Vzhled";
            // 
            // rgVzhled
            // 
            this.rgVzhled.Location = new System.Drawing.Point(5, 25);
            this.rgVzhled.Name = "rgVzhled";
            this.rgVzhled.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Klasický"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ribbon")});
            this.rgVzhled.Size = new System.Drawing.Size(101, 54);
            this.rgVzhled.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 102);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 13);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "Adresář uživatelských sestav";
            // 
            // grbFunkcnost
            // 
            this.grbFunkcnost.Controls.Add(this.rgFunkcnost);
            this.grbFunkcnost.Location = new System.Drawing.Point(7, 3);
            this.grbFunkcnost.Name = "grbFunkcnost";
            this.grbFunkcnost.Size = new System.Drawing.Size(113, 88);
            this.grbFunkcnost.TabIndex = 19;
            this.grbFunkcnost.Text = "Funkčnost";
            // 
            // rgFunkcnost
            // 
            this.rgFunkcnost.Location = new System.Drawing.Point(5, 25);
            this.rgFunkcnost.Name = "rgFunkcnost";
            this.rgFunkcnost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Náhled"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Návrhář")});
            this.rgFunkcnost.Size = new System.Drawing.Size(101, 54);
            this.rgFunkcnost.TabIndex = 0;
            // 
            // tabVzhled
            // 
            this.tabVzhled.Controls.Add(this.chkCheckNewerVersion);
            this.tabVzhled.Controls.Add(this.chkInfoPanelRss);
            this.tabVzhled.Controls.Add(this.cbAfterStarWelcome);
            this.tabVzhled.Controls.Add(this.labelControl3);
            this.tabVzhled.Controls.Add(this.cmbSkinChanger);
            this.tabVzhled.Name = "tabVzhled";
            this.tabVzhled.Size = new System.Drawing.Size(495, 335);
            this.tabVzhled.Text = "Nastavení";
            // 
            // chkCheckNewerVersion
            // 
            this.chkCheckNewerVersion.EditValue = true;
            this.chkCheckNewerVersion.Location = new System.Drawing.Point(9, 98);
            this.chkCheckNewerVersion.Name = "chkCheckNewerVersion";
            this.chkCheckNewerVersion.Properties.Caption = "Kontrola aktualizací programu";
            this.chkCheckNewerVersion.Size = new System.Drawing.Size(375, 19);
            this.chkCheckNewerVersion.TabIndex = 3;
            // 
            // chkInfoPanelRss
            // 
            this.chkInfoPanelRss.EditValue = true;
            this.chkInfoPanelRss.Location = new System.Drawing.Point(9, 73);
            this.chkInfoPanelRss.Name = "chkInfoPanelRss";
            this.chkInfoPanelRss.Properties.Caption = "Zobrazovat online informační panel";
            this.chkInfoPanelRss.Size = new System.Drawing.Size(375, 19);
            this.chkInfoPanelRss.TabIndex = 3;
            // 
            // cbAfterStarWelcome
            // 
            this.cbAfterStarWelcome.EditValue = true;
            this.cbAfterStarWelcome.Location = new System.Drawing.Point(9, 48);
            this.cbAfterStarWelcome.Name = "cbAfterStarWelcome";
            this.cbAfterStarWelcome.Properties.Caption = "Po spuštění zobrazovat uvítací stránku";
            this.cbAfterStarWelcome.Size = new System.Drawing.Size(375, 19);
            this.cbAfterStarWelcome.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(179, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Změna vzhledu aplikace (výběr skinu)";
            // 
            // cmbSkinChanger
            // 
            this.cmbSkinChanger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSkinChanger.Location = new System.Drawing.Point(11, 22);
            this.cmbSkinChanger.Name = "cmbSkinChanger";
            this.cmbSkinChanger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSkinChanger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSkinChanger.Size = new System.Drawing.Size(474, 20);
            this.cmbSkinChanger.TabIndex = 0;
            this.cmbSkinChanger.SelectedIndexChanged += new System.EventHandler(this.cmbSkinChanger_SelectedIndexChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabVzhled;
            this.xtraTabControl1.Size = new System.Drawing.Size(501, 363);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVzhled,
            this.tabTisk,
            this.tabIspop,
            this.tabFileAttachment,
            this.tabPluginOvzdusi});
            // 
            // tabFileAttachment
            // 
            this.tabFileAttachment.Controls.Add(this.labelControl12);
            this.tabFileAttachment.Controls.Add(this.edtFileAttachmentPath);
            this.tabFileAttachment.Name = "tabFileAttachment";
            this.tabFileAttachment.Size = new System.Drawing.Size(495, 335);
            this.tabFileAttachment.Text = "Soubory";
            this.tabFileAttachment.Paint += new System.Windows.Forms.PaintEventHandler(this.tabFileAttachment_Paint);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(38, 13);
            this.labelControl12.TabIndex = 26;
            this.labelControl12.Text = "Adresář";
            // 
            // edtFileAttachmentPath
            // 
            this.edtFileAttachmentPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtFileAttachmentPath.Location = new System.Drawing.Point(11, 22);
            this.edtFileAttachmentPath.Name = "edtFileAttachmentPath";
            this.edtFileAttachmentPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtFileAttachmentPath.Size = new System.Drawing.Size(477, 20);
            this.edtFileAttachmentPath.TabIndex = 25;
            this.edtFileAttachmentPath.ClickButtonAdd += new Elvarel.Framework.Windows.Controls.IniButtonEdit.ClickButtonHandler(this.edtFileAttachmentPath_ClickButtonAdd);
            // 
            // tabPluginOvzdusi
            // 
            this.tabPluginOvzdusi.Controls.Add(this.tcOvzdusi);
            this.tabPluginOvzdusi.Name = "tabPluginOvzdusi";
            this.tabPluginOvzdusi.Size = new System.Drawing.Size(495, 335);
            this.tabPluginOvzdusi.Text = "ENVITA Ovzduší";
            // 
            // tcOvzdusi
            // 
            this.tcOvzdusi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOvzdusi.Location = new System.Drawing.Point(0, 0);
            this.tcOvzdusi.Name = "tcOvzdusi";
            this.tcOvzdusi.SelectedTabPage = this.Evidence;
            this.tcOvzdusi.Size = new System.Drawing.Size(495, 335);
            this.tcOvzdusi.TabIndex = 10;
            this.tcOvzdusi.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Evidence,
            this.tabVypoctyHlaseni});
            // 
            // Evidence
            // 
            this.Evidence.Controls.Add(this.labelControl16);
            this.Evidence.Controls.Add(this.radioGroup4);
            this.Evidence.Controls.Add(this.dateEdit2);
            this.Evidence.Controls.Add(this.labelControl13);
            this.Evidence.Controls.Add(this.radioGroup3);
            this.Evidence.Controls.Add(this.chkDelitEmiseDoKominuDleRad);
            this.Evidence.Controls.Add(this.labelControl14);
            this.Evidence.Controls.Add(this.labelControl15);
            this.Evidence.Controls.Add(this.dateEdit1);
            this.Evidence.Controls.Add(this.rgFilterObdobi);
            this.Evidence.Controls.Add(this.radioGroup1);
            this.Evidence.Name = "Evidence";
            this.Evidence.Size = new System.Drawing.Size(489, 307);
            this.Evidence.Text = "Obecné";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(9, 187);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(402, 13);
            this.labelControl16.TabIndex = 5;
            this.labelControl16.Text = "Filtrování dat provozní evidence (změna se projeví až po zavření a otevření záložk" +
    "y)";
            // 
            // radioGroup4
            // 
            this.radioGroup4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.copyRecordSettingsBindingSource, "RokZObdobi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup4.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.copyRecordSettingsBindingSource, "RokZObdobiVisible", true));
            this.radioGroup4.Location = new System.Drawing.Point(125, 90);
            this.radioGroup4.Name = "radioGroup4";
            this.radioGroup4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup4.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup4.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Aktuální"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Podle období")});
            this.radioGroup4.Size = new System.Drawing.Size(268, 21);
            this.radioGroup4.TabIndex = 9;
            // 
            // copyRecordSettingsBindingSource
            // 
            this.copyRecordSettingsBindingSource.DataSource = typeof(Elvarel.Plugin.All.NewRecordSettings);
            // 
            // dateEdit2
            // 
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.copyRecordSettingsBindingSource, "Do", true));
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.copyRecordSettingsBindingSource, "OdDoVisible", true));
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(277, 115);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(100, 20);
            this.dateEdit2.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(11, 14);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(345, 13);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "Nastavení data Od a Do při zadávání nebo kopírování provozní evidence";
            // 
            // radioGroup3
            // 
            this.radioGroup3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.copyRecordSettingsBindingSource, "MesicZObdobi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup3.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.copyRecordSettingsBindingSource, "MesicZObdobiVisible", true));
            this.radioGroup3.Location = new System.Drawing.Point(125, 63);
            this.radioGroup3.Name = "radioGroup3";
            this.radioGroup3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup3.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup3.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Aktuální"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Podle období")});
            this.radioGroup3.Size = new System.Drawing.Size(268, 22);
            this.radioGroup3.TabIndex = 9;
            // 
            // chkDelitEmiseDoKominuDleRad
            // 
            this.chkDelitEmiseDoKominuDleRad.EditValue = true;
            this.chkDelitEmiseDoKominuDleRad.Location = new System.Drawing.Point(11, 244);
            this.chkDelitEmiseDoKominuDleRad.Name = "chkDelitEmiseDoKominuDleRad";
            this.chkDelitEmiseDoKominuDleRad.Properties.Caption = "Dělit emise do komínů / výduchů podle evidencí";
            this.chkDelitEmiseDoKominuDleRad.Size = new System.Drawing.Size(375, 19);
            this.chkDelitEmiseDoKominuDleRad.TabIndex = 3;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(132, 118);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(14, 13);
            this.labelControl14.TabIndex = 5;
            this.labelControl14.Text = "Od";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(258, 118);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(13, 13);
            this.labelControl15.TabIndex = 5;
            this.labelControl15.Text = "Do";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.copyRecordSettingsBindingSource, "Od", true));
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.copyRecordSettingsBindingSource, "OdDoVisible", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(152, 115);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 7;
            // 
            // rgFilterObdobi
            // 
            this.rgFilterObdobi.Location = new System.Drawing.Point(11, 206);
            this.rgFilterObdobi.Name = "rgFilterObdobi";
            this.rgFilterObdobi.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgFilterObdobi.Properties.Appearance.Options.UseBackColor = true;
            this.rgFilterObdobi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFilterObdobi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Nefiltrovat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Nastavené období")});
            this.rgFilterObdobi.Size = new System.Drawing.Size(240, 32);
            this.rgFilterObdobi.TabIndex = 9;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.copyRecordSettingsBindingSource, "VyplneniObdobiStr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup1.Location = new System.Drawing.Point(11, 33);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AktualniDatum", "Aktuální datum"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Mesic", "Měsíc"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Rok", "Rok"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("VlastniObdobi", "Vlastní období"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NaposledyPouzite", "Naposledy použité")});
            this.radioGroup1.Size = new System.Drawing.Size(465, 138);
            this.radioGroup1.TabIndex = 4;
            // 
            // tabVypoctyHlaseni
            // 
            this.tabVypoctyHlaseni.Controls.Add(this.rgVypocty);
            this.tabVypoctyHlaseni.Controls.Add(this.labelControl17);
            this.tabVypoctyHlaseni.Name = "tabVypoctyHlaseni";
            this.tabVypoctyHlaseni.Size = new System.Drawing.Size(489, 307);
            this.tabVypoctyHlaseni.Text = "Generování hlášení";
            // 
            // rgVypocty
            // 
            this.rgVypocty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgVypocty.Location = new System.Drawing.Point(11, 33);
            this.rgVypocty.Name = "rgVypocty";
            this.rgVypocty.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgVypocty.Properties.Appearance.Options.UseBackColor = true;
            this.rgVypocty.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ScitaniEvidenci", "Sčítání evidencí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ScitaniEvidenciDenMax", "Sčítání evidencí s ořezáním na denní maximum"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("MaxZEvidenci", "Maximum z evidencí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DenniMax", "Denní maximum"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DenniPrumer", "Denní průměr"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DenniPrumerBezNull", "Denní průměr bez nulových hodnot")});
            this.rgVypocty.Size = new System.Drawing.Size(465, 165);
            this.rgVypocty.TabIndex = 7;
            this.rgVypocty.ToolTipController = this.toolTipController1;
            this.rgVypocty.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(11, 14);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(337, 13);
            this.labelControl17.TabIndex = 6;
            this.labelControl17.Text = "Výpočet provozních hodin stacionárního zdroje při použití více evidencí";
            // 
            // ParamsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 398);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ParamsEdit";
            this.Text = "Parametry programu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParamsEdit_FormClosing);
            this.Load += new System.EventHandler(this.ParamsEdit_Load);
            this.Controls.SetChildIndex(this.pnlOkStorno, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOkStorno)).EndInit();
            this.pnlOkStorno.ResumeLayout(false);
            this.tabIspop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIsdsUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIdSchranky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIsdsHeslo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIsdsLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIspopUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIspopUrlValidace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIspopHeslo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIspopLogin.Properties)).EndInit();
            this.tabTisk.ResumeLayout(false);
            this.tabTisk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbLandscape)).EndInit();
            this.grbLandscape.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgLandscape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbModalnost)).EndInit();
            this.grbModalnost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgModalnost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbVzhled)).EndInit();
            this.grbVzhled.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgVzhled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbFunkcnost)).EndInit();
            this.grbFunkcnost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgFunkcnost.Properties)).EndInit();
            this.tabVzhled.ResumeLayout(false);
            this.tabVzhled.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckNewerVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInfoPanelRss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAfterStarWelcome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSkinChanger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabFileAttachment.ResumeLayout(false);
            this.tabFileAttachment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFileAttachmentPath.Properties)).EndInit();
            this.tabPluginOvzdusi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcOvzdusi)).EndInit();
            this.tcOvzdusi.ResumeLayout(false);
            this.Evidence.ResumeLayout(false);
            this.Evidence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyRecordSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelitEmiseDoKominuDleRad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilterObdobi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.tabVypoctyHlaseni.ResumeLayout(false);
            this.tabVypoctyHlaseni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVypocty.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabVzhled;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSkinChanger;
        private DevExpress.XtraTab.XtraTabPage tabTisk;
        private DevExpress.XtraEditors.GroupControl grbLandscape;
        private DevExpress.XtraEditors.RadioGroup rgLandscape;
        private DevExpress.XtraEditors.GroupControl grbModalnost;
        private DevExpress.XtraEditors.RadioGroup rgModalnost;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Elvarel.Framework.Windows.Controls.IniButtonEdit.IniButtonEdit edtPathUser;
        private Elvarel.Framework.Windows.Controls.IniButtonEdit.IniButtonEdit edtPathDefault;
        private DevExpress.XtraEditors.GroupControl grbVzhled;
        private DevExpress.XtraEditors.RadioGroup rgVzhled;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl grbFunkcnost;
        private DevExpress.XtraEditors.RadioGroup rgFunkcnost;
        private DevExpress.XtraTab.XtraTabPage tabIspop;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit edtIdSchranky;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit edtIsdsHeslo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtIsdsLogin;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edtIspopHeslo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtIspopLogin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnTestHodnoty;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ButtonEdit edtIspopUrlValidace;
        private DevExpress.XtraEditors.ButtonEdit edtIsdsUrl;
        private DevExpress.XtraEditors.ButtonEdit edtIspopUrl;
        private DevExpress.XtraTab.XtraTabPage tabFileAttachment;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Elvarel.Framework.Windows.Controls.IniButtonEdit.IniButtonEdit edtFileAttachmentPath;
        private DevExpress.XtraEditors.CheckEdit cbAfterStarWelcome;
        private DevExpress.XtraEditors.CheckEdit chkInfoPanelRss;
        private DevExpress.XtraTab.XtraTabPage tabPluginOvzdusi;
        private DevExpress.XtraEditors.CheckEdit chkDelitEmiseDoKominuDleRad;
        private DevExpress.XtraEditors.CheckEdit chkCheckNewerVersion;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.RadioGroup radioGroup4;
        private DevExpress.XtraEditors.RadioGroup rgFilterObdobi;
        private DevExpress.XtraEditors.RadioGroup radioGroup3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.BindingSource copyRecordSettingsBindingSource;
        private DevExpress.XtraTab.XtraTabPage tabVypoctyHlaseni;
        private DevExpress.XtraEditors.RadioGroup rgVypocty;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraTab.XtraTabControl tcOvzdusi;
        private DevExpress.XtraTab.XtraTabPage Evidence;
    }
}

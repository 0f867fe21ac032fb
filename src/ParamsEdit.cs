/*
 * Presents an options dialog whose tabs hold skin choice, start-up flags, report printing
 * settings, service addresses and credentials, the attachment folder and settings for the
 * air-emissions plugin. ParamsEdit_Load fills every editor from MainContext.Parameters,
 * ReportSettings and the application Settings, and binds a NewRecordSettings object to the period
 * controls. A skin change is applied and stored at once. Everything else is written back only in
 * ParamsEdit_FormClosing, and only when the dialog closes with DialogResult.OK, after the period
 * and directory checks have run. Any other close discards the edits and clears the stored
 * NewRecordSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using Elvarel.Framework.DBModel.Params;
using Elvarel.Framework;
using Elvarel.Framework.Plugins;
using Elvarel.Framework.Windows;
using Elvarel.App.Win.Properties;
using Elvarel.Framework.Win.Reports;
using DevExpress.XtraEditors.Controls;
using Elvarel.Framework.Utils.Enums;
using Elvarel.Plugin.Win.Ovzdusi.Hlaseni;
using Elvarel.Plugin.All;
using Elvarel.Framework.Win.Dialogs;
using Elvarel.App.Model.BusinessManager.PluginCore;
using DevExpress.Utils;

namespace Elvarel.App.Win
{
    public partial class ParamsEdit : BaseDialog
    {
        /// <summary>
        /// Default service addresses. Each URL editor's button restores its default, and Load uses
        /// the default when nothing is stored. The test variants are written only by
        /// btnTestHodnoty_Click.
        /// </summary>
        private const string _ispopUrl = "https://www.ispop.cz:443/ispop/ispop-ws/hlaseniupload/v20130505";
        private const string _ispopUrlTest = "http://203.0.113.50:80/ispop-dev/ispop-ws/hlaseniupload/v20130505";
        private const string _ispopUrlValidace = "https://www.ispop.cz:443/ispop/ispop-ws/documentValidate";
        private const string _ispopUrlValidaceTest = "http://203.0.113.50:80/ispop/ispop-ws/documentValidate";
        private const string _isdsUrl = "https://ws1.mojedatovaschranka.cz/DS/dz";
        /// <summary>
        /// Load always puts this value into the read-only edtIdSchranky. Because that editor is
        /// never null, the value is saved on OK unless the test button has unlocked the editor and
        /// it was changed.
        /// </summary>
        private const string _defIdSchranky = "5eav8r4";

        /// <summary>
        /// Log4net.
        /// </summary>
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ParamsEdit));

        /// <summary>
        /// Tooltip texts for rgVypocty, built on the first tooltip request. The position in this
        /// list must match the item order in rgVypocty: both hold six entries in the same order.
        /// </summary>
        private List<string> rgVypoctyToolTips;

        public ParamsEdit()
        {
            this.InitializeComponent();

            // These positions are set after InitializeComponent, so they replace whatever the
            // designer assigned. They fit the 501-pixel-wide OK/Cancel panel.
            this.btnOk.Location = new System.Drawing.Point(320, 6);
            this.btnStorno.Location = new System.Drawing.Point(414, 6);
        }

        /// <summary>
        /// Lists every skin registered with SkinManager, then selects the stored skin name.
        /// </summary>
        private void InitSkinChanger()
        {
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                cmbSkinChanger.Properties.Items.Add(skin.SkinName);
            }

            cmbSkinChanger.EditValue = Settings.Default.Skin;
        }

        private void cmbSkinChanger_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The skin is applied to UserLookAndFeel.Default and written to Settings at once, so
            // it remains in effect even if the dialog is later cancelled.
            DevExpress.XtraEditors.ComboBoxEdit comboEdit = sender as DevExpress.XtraEditors.ComboBoxEdit;
            string value = Convert.ToString(comboEdit.EditValue);
            // The "ElvarelSkin" name is swapped for a built-in DevExpress skin before it is
            // applied and persisted, so it is never stored.
            if (value == "ElvarelSkin")
            {
                value = "Office 2007 Blue";
            }
            UserLookAndFeel.Default.SkinName = value;
            Settings.Default.Skin = value;
        }

        private void edtIspopUrl_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtIspopUrl.EditValue = _ispopUrl;
        }

        private void edtIsdsUrl_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtIsdsUrl.Text = _isdsUrl;
        }

        /// <summary>
        /// Shared by edtPathUser and edtPathDefault, since both are wired to it. It writes to
        /// whichever editor raised the click, and the folder browser opens at that editor's current
        /// text.
        /// </summary>
        private void edtPathUser_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit buttonEdit = sender as DevExpress.XtraEditors.ButtonEdit;
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = buttonEdit.Text;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    buttonEdit.Text = fbd.SelectedPath;
                }
            }
        }

        /// <summary>
        /// A null EditValue is skipped, which leaves the stored parameter unchanged. An empty
        /// string is not null, so a cleared text box is still saved.
        /// </summary>
        private void TestAndSaveEditParam(DevExpress.XtraEditors.BaseEdit edit, AppPlugins pluginKod, Enum key, bool everybody)
        {
            if (edit.EditValue != null)
            {
                MainContext.Parameters.Set(pluginKod, key, edit.EditValue, everybody);
            }
        }

        private void ParamsEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The binding source holds the NewRecordSettings instance that Load assigned. The
                // date and radio bindings have already written the user's choices into it.
                NewRecordSettings nrs = copyRecordSettingsBindingSource.DataSource as NewRecordSettings;
                if (nrs != null)
                {
                    // A missing Od or Do counts as today. For example, Od left empty and Do set to
                    // yesterday compares today > yesterday, so the close is refused. The check
                    // runs only when OdDoVisible is true.
                    if (nrs.OdDoVisible && (nrs.Od ?? DateTime.Now.Date) > (nrs.Do ?? DateTime.Now.Date))
                    {
                        Dialog.Error("U nastavení období od, do nového záznamu nesmí být 'Od' větší jak 'Do'!");
                        e.Cancel = true;
                        return;
                    }

                    // Od and Do must fall in the same calendar year. Od in December of one year
                    // and Do in January of the next is refused, even though Od < Do.
                    if (nrs.OdDoVisible && (nrs.Od ?? DateTime.Now.Date).Year != (nrs.Do ?? DateTime.Now.Date).Year)
                    {
                        Dialog.Error("U nastavení období od, do nového záznamu nesmí být rok 'Od' rozdílný od roku 'Do'!");
                        e.Cancel = true;
                        return;
                    }

                    // NewRecordSettings is stored only after both checks pass. A refused close
                    // returns before any other setting on this pass is saved.
                    MainContext.Parameters.Set(AppPluginsAll.Ovzdusi, ParamsEnum.NewRecordSettings, nrs, false);
                }

                if (!string.IsNullOrWhiteSpace(edtPathUser.Text) && !System.IO.Directory.Exists(edtPathUser.Text))
                {
                    // The close is cancelled whether or not the directory then gets created, so
                    // the user must press OK again. Because there is no return, the settings below
                    // are still saved on this pass.
                    e.Cancel = true;
                    // Index 1 is the "Tisk" tab in the order that xtraTabControl1.TabPages is
                    // built. Reordering the tabs requires changing this index and the one used for
                    // the attachments tab.
                    this.xtraTabControl1.SelectedTabPageIndex = 1;
                    edtPathUser.Focus();
                    if (Dialog.QuestionYN(Resources.CreateDirForUserPrintTemplatesQuestion) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(edtPathUser.Text);
                        }
                        catch ( Exception ex)
                        {
                            Dialog.Error(Resources.DirectoryCreationFailed);
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("Nelze vytvořit adresář uživatelských sestav\n{0}", ex.Message);
                            }
                        }
                    }
                }

                // Same handling as the user report path: the close is always cancelled for a
                // missing directory, and the save continues.
                if (!string.IsNullOrWhiteSpace(edtPathDefault.Text) && !System.IO.Directory.Exists(edtPathDefault.Text))
                {
                    e.Cancel = true;
                    this.xtraTabControl1.SelectedTabPageIndex = 1;
                    edtPathDefault.Focus();
                    if (Dialog.QuestionYN(Resources.CreateDirForPrintTemplatesQuestion) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(edtPathDefault.Text);
                        }
                        catch ( Exception ex)
                        {
                            Dialog.Error(Resources.DirectoryCreationFailed);
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("Nelze vytvořit adresář \n{0}", ex.Message);
                            }
                        }
                    }
                }

                // Unlike the two report paths, the close is cancelled here only when
                // CreateDirectory throws. If the directory is created or the user declines, the
                // dialog closes normally.
                if (!string.IsNullOrWhiteSpace(edtFileAttachmentPath.Text) && !System.IO.Directory.Exists(edtFileAttachmentPath.Text))
                {
                    // Index 3 is the "Soubory" tab in the TabPages order.
                    this.xtraTabControl1.SelectedTabPageIndex = 3;
                    edtFileAttachmentPath.Focus();
                    if (Dialog.QuestionYN(Resources.CreateDirForAttachmentFilesQuestion) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(edtFileAttachmentPath.Text);
                        }
                        catch (Exception ex)
                        {
                            e.Cancel = true;
                            Dialog.Error(Resources.DirectoryCreationFailed);
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("Nelze vytvořit adresář\n{0}", ex.Message);
                            }
                        }
                    }
                }

                // Each radio group stores a two-way choice as a bool. rgModalnost maps index 0 to
                // true, the reverse of the other three, and Load applies the same mapping back.
                bool funkcnostNavrhar = rgFunkcnost.SelectedIndex == 1;
                bool vzhledRibbon = rgVzhled.SelectedIndex == 1;
                bool modalita = rgModalnost.SelectedIndex == 0;
                bool landscape = rgLandscape.SelectedIndex == 1;
                string userpath = edtPathUser.Text;
                string defaultpath = edtPathDefault.Text;
                ReportSettings.SaveSettings(funkcnostNavrhar, vzhledRibbon, modalita, landscape, userpath, defaultpath);
                //registrační údaje
                
                TestAndSaveEditParam(edtIspopUrl, AppPluginsAll.Ovzdusi, ParamsEnum.IspopUrl, false);
                TestAndSaveEditParam(edtIspopUrlValidace, AppPluginsAll.Ovzdusi, ParamsEnum.IspopUrlValidace, false);
                TestAndSaveEditParam(edtIspopLogin, AppPluginsAll.Ovzdusi, ParamsEnum.IspopLogin, false);
                TestAndSaveEditParam(edtIspopHeslo, AppPluginsAll.Ovzdusi, ParamsEnum.IspopHeslo, false);
                TestAndSaveEditParam(edtIsdsUrl, AppPluginsAll.Ovzdusi, ParamsEnum.IsdsUrl, false);
                TestAndSaveEditParam(edtIsdsLogin, AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin, false);
                TestAndSaveEditParam(edtIsdsHeslo, AppPluginsAll.Ovzdusi, ParamsEnum.IsdsHeslo, false);
                TestAndSaveEditParam(edtIdSchranky, AppPluginsAll.Ovzdusi, ParamsEnum.IdSchranky, false);
                TestAndSaveEditParam(cbAfterStarWelcome, AppPluginsAll.MainApp, ParamsEnum.AfterStartWelcome, false);
                TestAndSaveEditParam(chkInfoPanelRss, AppPluginsAll.MainApp, ParamsEnum.InfoPanelRss, false);
                // Stored even when the text is empty. ReInitDatastore runs right after, so it sees
                // the newly stored path.
                MainContext.Parameters.Set(AppPluginsAll.MainApp, ParamsEnum.FileAttachmentPath, edtFileAttachmentPath.Text, true);
                FileAttachmentManager.ReInitDatastore();
                MainContext.Parameters.Set(AppPluginsAll.Ovzdusi, GlobalParams.DelitEmiseDoKominuDleRad, chkDelitEmiseDoKominuDleRad.Checked, true);

                // The stored value is the negation of the checkbox, and Load negates it again, so
                // a checked box round-trips as a stored false.
                MainContext.Parameters.Set(AppPluginsAll.MainApp, GlobalParams.CheckNewerVersion,  !chkCheckNewerVersion.Checked, true);


                // rgFilterObdobi's items carry bool values, and Load always assigns a bool, so the
                // cast reads one of the two item values.
                MainContext.Parameters.Set(AppPluginsAll.Ovzdusi, ParamsEnum.FiltrovaniDatumPodleObdobi, (bool)rgFilterObdobi.EditValue, false);

                // The radio item values are strings. EnumParse turns the selected string back into
                // TypVypoctuPovHodEnum, so each item value must match the name that
                // ReadNameAttribute gives for its enum member.
                TypVypoctuPovHodEnum typ = XmlEnumExtension.EnumParse<TypVypoctuPovHodEnum>(Convert.ToString(rgVypocty.EditValue));
                MainContext.Parameters.Set(AppPluginsAll.Ovzdusi, ParamsEnum.TypVypoctuPovHodNaEvidenci, typ, false);
            }
            else
            {
                // Nothing is saved on a non-OK close. Instead, the stored NewRecordSettings
                // parameter and the class's static instance are cleared.
                MainContext.Parameters.Clear(AppPluginsAll.Ovzdusi, ParamsEnum.NewRecordSettings);
                NewRecordSettings.ClearInstance();
            }
        }

        private void ParamsEdit_Load(object sender, EventArgs e)
        {
            // The skin list is filled before the design-mode check. Everything after that check
            // reads MainContext, which is skipped in the designer.
            InitSkinChanger();
            if (this.DesignMode) return;
            // A null stored value falls back to the default constant, while an empty string is
            // kept as it is. The same applies to the validation URL and the ISDS URL below.
            edtIspopUrl.EditValue = MainContext.Parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IspopUrl);
            if (edtIspopUrl.EditValue == null)
            {
                edtIspopUrl.EditValue = _ispopUrl;
            }
            edtIspopUrlValidace.EditValue = MainContext.Parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IspopUrlValidace);
            if (edtIspopUrlValidace.EditValue == null)
            {
                edtIspopUrlValidace.EditValue = _ispopUrlValidace;
            }

            edtIspopLogin.EditValue = MainContext.Parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IspopLogin);
            edtIspopHeslo.EditValue = MainContext.Parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IspopHeslo);
            edtIsdsUrl.EditValue = MainContext.Parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsUrl);
            if (edtIsdsUrl.EditValue == null)
            {
                edtIsdsUrl.EditValue = _isdsUrl;
            }
            edtIsdsLogin.EditValue = MainContext.Parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin);
            edtIsdsHeslo.EditValue = MainContext.Parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsHeslo);
            edtIdSchranky.EditValue = _defIdSchranky;
            cbAfterStarWelcome.Checked = MainContext.Parameters.Get<bool>(AppPluginsAll.MainApp, ParamsEnum.AfterStartWelcome);
            chkInfoPanelRss.Checked = MainContext.Parameters.Get<bool>(AppPluginsAll.MainApp, ParamsEnum.InfoPanelRss);
            chkCheckNewerVersion.Checked = !MainContext.Parameters.Get<bool>(AppPluginsAll.MainApp, GlobalParams.CheckNewerVersion);
            bool funkcnostNavrhar, vzhledRibbon, modalita, landscape;
            string userpath, defaultpath;
            // ReportSettings.LoadSettings returns the same six values that FormClosing passes to
            // SaveSettings, in the same order.
            ReportSettings.LoadSettings(out funkcnostNavrhar, out vzhledRibbon, out modalita, out landscape, out userpath, out defaultpath);
            this.rgFunkcnost.SelectedIndex = funkcnostNavrhar ? 1 : 0;
            this.rgVzhled.SelectedIndex = vzhledRibbon ? 1 : 0;
            this.rgModalnost.SelectedIndex = modalita ? 0 : 1;
            this.rgLandscape.SelectedIndex = landscape ? 1 : 0;
            // A blank or whitespace-only stored path is replaced with the report printer's default
            // path, so the directory check on OK normally sees a non-empty path.
            if (String.IsNullOrWhiteSpace(userpath))
            {
                this.edtPathUser.Text = IniReportPrint.DEFAULT_USER_REPORT_PATH;
            }
            else
            {
                this.edtPathUser.Text = userpath;
            }
            if (String.IsNullOrWhiteSpace(defaultpath))
            {
                this.edtPathDefault.Text = IniReportPrint.DEFAULT_REPORT_PATH;
            }
            else
            {
                this.edtPathDefault.Text = defaultpath;
            }

            // The test-values button appears only when some loaded plugin both needs registration
            // and has an Ic equal to the constant shown.
            btnTestHodnoty.Visible = MainContext.Plugins.List.Any(p => p.PluginRegParams.NeedRegistration && p.PluginRegParams.Ic == 11111111);

            this.edtFileAttachmentPath.Text = MainContext.Parameters.Get<string>(AppPluginsAll.MainApp, ParamsEnum.FileAttachmentPath);

            this.chkDelitEmiseDoKominuDleRad.Checked = MainContext.Parameters.Get<bool>(AppPluginsAll.Ovzdusi, GlobalParams.DelitEmiseDoKominuDleRad);

            // The whole plugin tab is hidden when the Ovzdusi plugin is not loaded. Its settings
            // are still written on OK from the controls' loaded values.
            this.tabPluginOvzdusi.PageVisible = MainContext.Plugins.Contains(AppPluginsAll.Ovzdusi);

            this.rgFilterObdobi.EditValue = MainContext.Parameters.Get<bool>(AppPluginsAll.Ovzdusi, ParamsEnum.FiltrovaniDatumPodleObdobi);

            // When nothing is stored, a fresh NewRecordSettings with its own defaults is bound, so
            // FormClosing always finds a non-null object in the binding source.
            NewRecordSettings nrs = MainContext.Parameters.Get<NewRecordSettings>(AppPluginsAll.Ovzdusi, ParamsEnum.NewRecordSettings);
            if (nrs == null)
            {
                nrs = new NewRecordSettings();
            }
            copyRecordSettingsBindingSource.DataSource = nrs;

            TypVypoctuPovHodEnum typVypoctu = MainContext.Parameters.Get<TypVypoctuPovHodEnum>(AppPluginsAll.Ovzdusi, ParamsEnum.TypVypoctuPovHodNaEvidenci);
            // The enum is turned into its name attribute, which must equal one of the string
            // values of rgVypocty's items for an item to be selected.
            this.rgVypocty.EditValue = typVypoctu.ReadNameAttribute();
        }

        private void btnTestHodnoty_Click(object sender, EventArgs e)
        {
            // These assignments replace the URLs and credentials in the editors only. They are
            // saved only if the dialog is then closed with OK.
            edtIsdsUrl.Text = "https://ws1.czebox.cz/DS/dz";
            edtIspopUrl.EditValue = _ispopUrlTest;
            edtIspopUrlValidace.EditValue = _ispopUrlValidaceTest;
            edtIdSchranky.Text = "<ISDS_TEST_BOX_ID>";
            edtIsdsLogin.Text = "<ISDS_TEST_LOGIN>";
            edtIsdsHeslo.Text = "<ISDS_TEST_PASSWORD>";
            edtIspopLogin.Text = "<ISPOP_TEST_LOGIN>";
            edtIspopHeslo.Text = "<ISPOP_TEST_PASSWORD>";
            // The mailbox ID editor becomes editable only through this button, so the typed value
            // can replace the constant that Load set.
            edtIdSchranky.Properties.ReadOnly = false;
        }

        private void edtIspopUrlValidace_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtIspopUrlValidace.EditValue = _ispopUrlValidace;
        }

        /// <summary>
        /// Works like edtPathUser_ButtonClick, but always targets edtFileAttachmentPath rather than
        /// the sender.
        /// </summary>
        private void edtFileAttachmentPath_ClickButtonAdd(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = edtFileAttachmentPath.Text;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    edtFileAttachmentPath.Text = fbd.SelectedPath;
                }
            }
        }

        private void tabFileAttachment_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Saving happens in ParamsEdit_FormClosing when DialogResult is OK, not in this handler.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {

        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The list is created once per form instance, on the first tooltip request, and then
            // reused.
            if (this.rgVypoctyToolTips == null)
            {
                this.rgVypoctyToolTips = new List<string>();
                this.rgVypoctyToolTips.Add("Sečtou se provozní hodiny zadané za rok ve všech evidencích. Při překročení maximální roční hodnoty (8760 nebo 8784 hodin) se použije maximální roční hodnota.");
                this.rgVypoctyToolTips.Add("Do celkové roční hodnoty se sčítají provozní hodiny za den ze všech evidencí. Pokud hodnota denního součtu překročí 24 hodin, použije se maximální denní hodnota.");
                this.rgVypoctyToolTips.Add("Do celkové roční hodnoty se vezme evidence s největším počtem provozních hodin. Pokud by tato hodnota byla větší než roční maximum (8760 nebo 8784 hodin), použije se maximální roční hodnota.");
                this.rgVypoctyToolTips.Add("Do celkové roční hodnoty se započítává maximální hodnota pro každý den vybraná ze všech evidencí. Pokud součet překročí maximální roční hodnotu (8760 nebo 8784 hodin), použije se maximální roční hodnota.");
                this.rgVypoctyToolTips.Add("Do celkové roční hodnoty se započítává průměrná hodnota pro každý den za všechny evidence. Pokud součet překročí maximální roční hodnotu (8760 nebo 8784 hodin), použije se maximální roční hodnota");
                this.rgVypoctyToolTips.Add("Do celkové roční hodnoty se započítá průměrná hodnota pro každý den za všechny evidence tak, že se vynechají při výpočtu nulové hodnoty. Pokud součet překročí maximální roční hodnotu (8760 nebo 8784 hodin), použije se maximální roční hodnota.");
            }

            // The controller may query any control it serves. Requests for anything other than
            // rgVypocty return without setting e.Info, so no tooltip appears.
            DevExpress.XtraEditors.RadioGroup rg = e.SelectedControl as DevExpress.XtraEditors.RadioGroup;
            if (rg == null)
            {
                return;
            }

            if (rg.Name != this.rgVypocty.Name)
            {
                return;
            }

            // Each item's rectangle is hit-tested against the mouse position. Using the item index
            // as the info object makes the tooltip change when the mouse moves to another item. If
            // the pointer is over no item, the loop ends without a tooltip.
            for (int i = 0; i < this.rgVypocty.Properties.Items.Count; i++)
            {

                if (this.rgVypocty.GetItemRectangle(i).Contains(e.ControlMousePosition))
                {
                    e.Info = new ToolTipControlInfo(i, this.rgVypoctyToolTips[i]);
                    return;
                }
            }
        }


    }
}

/*
 * Drives the settings dialog, ParamsEdit, through the main window's Program > Nastavení menu. It
 * checks what reaches the parametr table and the parameters read through MainContext.Parameters.
 * xUnit builds a new instance for each test, so every test starts the program afresh with an empty
 * parametr table, no report INI file, existing default report folders, a new temporary folder and
 * a newly shown main window, which Dispose closes. Each test hands OpenSettings a chain of dialog
 * steps and Ui.Answer replies in the order the windows are expected to appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Elvarel.App.Model.BusinessManager.PluginCore;
using Elvarel.Framework;
using Elvarel.Framework.DBModel.Params;
using Elvarel.Framework.Plugins;
using Elvarel.Framework.Win.Plugin;
using Elvarel.Framework.Win.Reports;
using Elvarel.Plugin.All;
using Xunit;

namespace Elvarel.App.Win.Tests
{
    public class ParamsEditTest : IDisposable
    {
        /// <summary>
        /// A folder name unique to this instance; the "N" format writes the Guid as 32 hex digits
        /// without hyphens.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly MainForm _mainForm;

        public ParamsEditTest()
        {
            BootStrap.BootStrap.Start();
            // Emptying the table leaves no value saved by another test.
            Db.Scalar("DELETE FROM parametr");
            File.Delete(IniReportPrint.INI_FILE);
            // With the default report folders present, only folders a test points elsewhere can be
            // missing when OK checks them.
            Directory.CreateDirectory(IniReportPrint.DEFAULT_USER_REPORT_PATH);
            Directory.CreateDirectory(IniReportPrint.DEFAULT_REPORT_PATH);
            Directory.CreateDirectory(_dir);
            _mainForm = new MainForm();
            _mainForm.Show();
        }

        public void Dispose()
        {
            _mainForm.Dispose();
        }

        /// <summary>
        /// Each step handles the next window to appear: a dialog step gets the settings form, and a
        /// Ui.Answer step gets the expected message box.
        /// </summary>
        private void OpenSettings(params Action<Form>[] steps)
        {
            Ui.Run(() => Ui.ClickMenu(_mainForm, "Program", "Nastavení"), steps);
        }

        private static void Ok(Form dialog)
        {
            Assert.IsType<ParamsEdit>(dialog);
            // Clicking the accept button runs the same checks and saving as a user's OK. When a
            // check fails, the dialog stays open for the next step.
            dialog.AcceptButton.PerformClick();
        }

        private static void Cancel(Form dialog)
        {
            Assert.IsType<ParamsEdit>(dialog);
            // Going through the cancel button drops the edits made in the dialog.
            dialog.CancelButton.PerformClick();
        }

        private static void SetPeriod(Form dialog, string vyplneni, DateTime od, DateTime @do)
        {
            // Page index 4 holds the period editors set below, so it is selected first.
            dialog.Find<XtraTabControl>("xtraTabControl1").SelectedTabPageIndex = 4;
            dialog.Find<RadioGroup>("radioGroup1").EditValue = vyplneni;
            foreach (var date in new[] { Tuple.Create("dateEdit1", od), Tuple.Create("dateEdit2", @do) })
            {
                var edit = dialog.Find<DateEdit>(date.Item1);
                edit.EditValue = date.Item2;
                // WriteValue pushes the date into the bound data source at once instead of waiting
                // for validation, so OK sees the new dates.
                edit.DataBindings["EditValue"].WriteValue();
            }
        }

        [Fact]
        public void SavedValuesAreInDatabaseAndShownAfterRestart()
        {
            // All three folders exist beforehand, so OK raises no missing-folder question and
            // closes at once.
            string user = Path.Combine(_dir, "user"), report = Path.Combine(_dir, "report"), files = Path.Combine(_dir, "files");
            Directory.CreateDirectory(user);
            Directory.CreateDirectory(report);
            Directory.CreateDirectory(files);
            OpenSettings(dialog =>
            {
                dialog.Find<TextEdit>("edtIspopUrl").Text = "https://ispop.example/upload";
                dialog.Find<TextEdit>("edtIspopLogin").Text = "ispop-login";
                dialog.Find<TextEdit>("edtIsdsHeslo").Text = "ds-heslo";
                dialog.Find<CheckEdit>("cbAfterStarWelcome").Checked = false;
                dialog.Find<CheckEdit>("chkCheckNewerVersion").Checked = false;
                dialog.Find<CheckEdit>("chkDelitEmiseDoKominuDleRad").Checked = true;
                dialog.Find<RadioGroup>("rgFilterObdobi").EditValue = true;
                dialog.Find<RadioGroup>("rgVypocty").EditValue = "DenniMax";
                dialog.Find<RadioGroup>("rgFunkcnost").SelectedIndex = 1;
                dialog.Find<RadioGroup>("rgModalnost").SelectedIndex = 0;
                dialog.Find<TextEdit>("edtPathUser").Text = user;
                dialog.Find<TextEdit>("edtPathDefault").Text = report;
                dialog.Find<TextEdit>("edtFileAttachmentPath").Text = files;
                // 1 to 31 March of one year passes both period checks: Od is not after Do, and
                // both share a year.
                SetPeriod(dialog, "VlastniObdobi", new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                Ok(dialog);
            });

            // The login is stored for the current Windows user only, in the row whose uzivatel is
            // Environment.UserName. Contains is used because the stored hodnota need not equal the
            // bare text.
            Assert.Contains("ispop-login", (string)Db.Scalar("SELECT hodnota FROM parametr WHERE nazev = @p0 AND uzivatel = @p1",
                "ParamsEnum.IspopLogin", Environment.UserName));
            // The attachment folder is stored for everybody, with an empty uzivatel, and is
            // applied to FileAttachmentManager at once.
            Assert.Contains(files, (string)Db.Scalar("SELECT hodnota FROM parametr WHERE nazev = @p0 AND uzivatel = ''",
                "ParamsEnum.FileAttachmentPath"));
            Assert.Equal(files, FileAttachmentManager.DatastorePath);

            // Starting again stands for a restart, and the reopened dialog must show the saved
            // values.
            BootStrap.BootStrap.Start();
            OpenSettings(dialog =>
            {
                Assert.Equal("https://ispop.example/upload", dialog.Find<TextEdit>("edtIspopUrl").EditValue);
                Assert.Equal("ispop-login", dialog.Find<TextEdit>("edtIspopLogin").EditValue);
                Assert.Equal("ds-heslo", dialog.Find<TextEdit>("edtIsdsHeslo").EditValue);
                // This field was never typed in, so it shows the default that its restore button
                // also puts back in another test.
                Assert.Equal("https://ws1.mojedatovaschranka.cz/DS/dz", dialog.Find<TextEdit>("edtIsdsUrl").EditValue);
                Assert.False(dialog.Find<CheckEdit>("cbAfterStarWelcome").Checked);
                Assert.False(dialog.Find<CheckEdit>("chkCheckNewerVersion").Checked);
                Assert.True(dialog.Find<CheckEdit>("chkDelitEmiseDoKominuDleRad").Checked);
                Assert.Equal(true, dialog.Find<RadioGroup>("rgFilterObdobi").EditValue);
                Assert.Equal("DenniMax", dialog.Find<RadioGroup>("rgVypocty").EditValue);
                // rgVzhled and rgLandscape were not touched and keep index 0; rgFunkcnost and
                // rgModalnost keep the 1 and 0 set above.
                Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { "rgFunkcnost", "rgVzhled", "rgModalnost", "rgLandscape" }
                    .Select(n => dialog.Find<RadioGroup>(n).SelectedIndex));
                Assert.Equal(new[] { user, report, files }, new[] { "edtPathUser", "edtPathDefault", "edtFileAttachmentPath" }
                    .Select(n => dialog.Find<TextEdit>(n).Text));
                Assert.Equal("VlastniObdobi", dialog.Find<RadioGroup>("radioGroup1").EditValue);
                Assert.Equal(new DateTime(2026, 3, 31), dialog.Find<DateEdit>("dateEdit2").EditValue);
                Cancel(dialog);
            });
        }

        [Fact]
        public void OdAfterDoOrInOtherYearKeepsDialogOpen()
        {
            // The first OK, with Od 10 May after Do 1 May, brings the first message, and the
            // dialog stays open. The second, from 10 May 2026 to 5 January 2027, is in order but
            // spans two years and brings the second message. The third passes and closes the
            // dialog.
            OpenSettings(
                dialog =>
                {
                    SetPeriod(dialog, "VlastniObdobi", new DateTime(2026, 5, 10), new DateTime(2026, 5, 1));
                    Ok(dialog);
                },
                Ui.Answer("nesmí být 'Od' větší jak 'Do'", DialogResult.OK),
                dialog =>
                {
                    SetPeriod(dialog, "VlastniObdobi", new DateTime(2026, 5, 10), new DateTime(2027, 1, 5));
                    Ok(dialog);
                },
                Ui.Answer("nesmí být rok 'Od' rozdílný od roku 'Do'", DialogResult.OK),
                dialog =>
                {
                    // Without a period of its own, Od and Do are not checked.
                    SetPeriod(dialog, "Rok", new DateTime(2026, 5, 10), new DateTime(2026, 5, 1));
                    Ok(dialog);
                });

            // Only the third, accepted attempt was saved.
            Assert.Equal("Rok", MainContext.Parameters.Get<NewRecordSettings>(AppPluginsAll.Ovzdusi, ParamsEnum.NewRecordSettings).VyplneniObdobiStr);
        }

        [Fact]
        public void MissingReportFolderIsCreatedAndKeepsDialogOpenMissingAttachmentFolderDoesNot()
        {
            // Neither folder exists before OK.
            string user = Path.Combine(_dir, "nove-sestavy"), files = Path.Combine(_dir, "prilohy");
            // On the first OK, Yes creates the missing report folder and the dialog stays open,
            // after the attachment-folder question is also answered No. On the second OK only the
            // attachment question comes, and No lets the dialog close.
            OpenSettings(
                dialog =>
                {
                    dialog.Find<TextEdit>("edtPathUser").Text = user;
                    dialog.Find<TextEdit>("edtFileAttachmentPath").Text = files;
                    Ok(dialog);
                },
                Ui.Answer("pro uživatele neexistuje", DialogResult.Yes),
                Ui.Answer("neexistuje adresář pro přílohy", DialogResult.No),
                dialog =>
                {
                    Assert.True(Directory.Exists(user));
                    Assert.False(Directory.Exists(files));
                    // After the first OK the dialog is left on page index 3.
                    Assert.Equal(3, dialog.Find<XtraTabControl>("xtraTabControl1").SelectedTabPageIndex);
                    Ok(dialog);
                },
                Ui.Answer("neexistuje adresář pro přílohy", DialogResult.No));

            // The attachment path is saved although its folder was never made.
            Assert.Equal(files, MainContext.Parameters.Get<string>(AppPluginsAll.MainApp, ParamsEnum.FileAttachmentPath));
        }

        [Fact]
        public void CancelDropsEditedNewRecordSettings()
        {
            // The last argument false stores the value for the current user only, as
            // UserValueGoesBeforeValueForEverybody shows.
            MainContext.Parameters.Set(AppPluginsAll.Ovzdusi, ParamsEnum.NewRecordSettings, new NewRecordSettings { VyplneniObdobiStr = "Mesic" }, false);
            OpenSettings(dialog =>
            {
                dialog.Find<XtraTabControl>("xtraTabControl1").SelectedTabPageIndex = 4;
                var vyplneni = dialog.Find<RadioGroup>("radioGroup1");
                Assert.Equal("Mesic", vyplneni.EditValue);
                // The change reaches only the dialog's copy, which Cancel must throw away.
                vyplneni.EditValue = "Rok";
                Cancel(dialog);
            });

            Assert.Equal("Mesic", MainContext.Parameters.Get<NewRecordSettings>(AppPluginsAll.Ovzdusi, ParamsEnum.NewRecordSettings).VyplneniObdobiStr);
        }

        [Fact]
        public void ClickedPeriodChoiceEnablesItsEditorsAtOnce()
        {
            MainContext.Parameters.Set(AppPluginsAll.Ovzdusi, ParamsEnum.NewRecordSettings, new NewRecordSettings { VyplneniObdobiStr = "Mesic" }, false);
            OpenSettings(dialog =>
            {
                dialog.Find<XtraTabControl>("xtraTabControl1").SelectedTabPageIndex = 4;
                // The group's choices are found as its RadioButton children, by caption.
                var items = dialog.Find<RadioGroup>("radioGroup1").Controls.OfType<RadioButton>();
                foreach (var choice in new[] { "Vlastní období", "Měsíc", "Rok", "Aktuální datum" })
                {
                    items.Single(i => i.Text == choice).PerformClick();
                    // Each click must switch the editors at once, without OK. Vlastní období
                    // enables both date edits, Měsíc only radioGroup3, Rok only radioGroup4, and
                    // Aktuální datum none of the four.
                    Assert.Equal(new[] { choice == "Vlastní období", choice == "Vlastní období", choice == "Měsíc", choice == "Rok" },
                        new[] { "dateEdit1", "dateEdit2", "radioGroup3", "radioGroup4" }.Select(n => dialog.Find<Control>(n).Enabled));
                }
                items.Single(i => i.Text == "Měsíc").PerformClick();
                // Leaves Měsíc chosen with Podle období picked inside radioGroup3 before saving.
                dialog.Find<RadioGroup>("radioGroup3").Controls.OfType<RadioButton>().Single(i => i.Text == "Podle období").PerformClick();
                Ok(dialog);
            });

            // The month choice is saved as the month setting and leaves the year setting alone.
            var saved = MainContext.Parameters.Get<NewRecordSettings>(AppPluginsAll.Ovzdusi, ParamsEnum.NewRecordSettings);
            Assert.Equal(new[] { true, false }, new[] { saved.MesicZObdobi, saved.RokZObdobi });
        }

        /// <summary>
        /// A VOC plugin needing registration; once it is in place, btnTestHodnoty must be visible.
        /// </summary>
        private class RegisteredPlugin : AppPlugin
        {
            public RegisteredPlugin() : base(AppPlugins.VOC, "VOC")
            {
                PluginRegParams.NeedRegistration = true;
                PluginRegParams.Ic = 11111111;
            }
        }

        [Fact]
        public void ButtonsFillTestValuesRestoreUrlsBrowseFoldersAndToolTipDescribesCalculation()
        {
            MainContext.Plugins.InitFactory(AppPlugins.VOC, new RegisteredPlugin());
            string toolTip = null;
            OpenSettings(dialog =>
            {
                dialog.Find<XtraTabControl>("xtraTabControl1").SelectedTabPageIndex = 2;
                var testHodnoty = dialog.Find<SimpleButton>("btnTestHodnoty");
                Assert.True(testHodnoty.Visible);
                // Test values make edtIdSchranky editable and put in the ISDS URL checked below.
                testHodnoty.PerformClick();
                Assert.False(dialog.Find<TextEdit>("edtIdSchranky").Properties.ReadOnly);
                Assert.Equal("https://ws1.czebox.cz/DS/dz", dialog.Find<TextEdit>("edtIsdsUrl").EditValue);

                foreach (var name in new[] { "edtIspopUrl", "edtIsdsUrl" })
                {
                    // Each URL editor's single button puts back the URL shown in the two asserts
                    // after the loop.
                    dialog.Find<ButtonEdit>(name).Controls.OfType<Button>().Single().PerformClick();
                }
                Assert.Equal("https://www.ispop.cz:443/ispop/ispop-ws/hlaseniupload/v20130505", dialog.Find<TextEdit>("edtIspopUrl").EditValue);
                Assert.Equal("https://ws1.mojedatovaschranka.cz/DS/dz", dialog.Find<TextEdit>("edtIsdsUrl").EditValue);

                dialog.Find<XtraTabControl>("xtraTabControl1").SelectedTabPageIndex = 1;
                // The browse button on edtPathUser opens a window whose title contains Folder, and
                // it is cancelled at once.
                Ui.Run(() => dialog.Find<ButtonEdit>("edtPathUser").Controls.OfType<Button>().Single().PerformClick(), browser =>
                {
                    Assert.Contains("Folder", browser.Text);
                    browser.DialogResult = DialogResult.Cancel;
                });

                var vypocty = dialog.Find<RadioGroup>("rgVypocty");
                // The tooltip text is caught from the controller's event; an event without Info
                // leaves null.
                vypocty.ToolTipController.GetActiveObjectInfo += (sender, e) => toolTip = e.Info == null ? null : e.Info.Text;
                var item = vypocty.Controls.OfType<RadioButton>().ElementAt(2);
                // OnMouseMove is protected, so reflection stands for the mouse moving onto the
                // third choice, at 5, 5 inside it.
                typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(item, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0) });
                Cancel(dialog);
            });

            Assert.StartsWith("Do celkové roční hodnoty se vezme evidence s největším počtem", toolTip);
        }

        [Fact]
        public void UserValueGoesBeforeValueForEverybody()
        {
            var parameters = MainContext.Parameters;
            parameters.Set(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin, "vsichni", true);
            // Only the value for everybody exists, so it is returned.
            Assert.Equal("vsichni", parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin));
            parameters.Set(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin, "muj", false);
            parameters.Set(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin, "vsichni2", true);
            // Once a user value exists it is read first, and a later value for everybody does not
            // displace it.
            Assert.Equal("muj", parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin));

            // The value read is held in memory until Clear.
            Db.Scalar("UPDATE parametr SET hodnota = REPLACE(hodnota, 'muj', 'zmeneno')");
            Assert.Equal("muj", parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin));
            parameters.Clear(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin);
            // Clear drops the held value, so this Get reads the changed row.
            Assert.Equal("zmeneno", parameters.Get<string>(AppPluginsAll.Ovzdusi, ParamsEnum.IsdsLogin));
            // A bool that was never saved reads as false.
            Assert.False(parameters.Get<bool>(AppPluginsAll.Ovzdusi, ParamsEnum.FiltrovaniDatumPodleObdobi));
        }
    }
}

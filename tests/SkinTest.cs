/*
 * Runs the whole program through Program.Main to check the skin choice in the settings dialog. A
 * chosen skin applies at once, except ElvarelSkin, and the choice is kept after the dialog is
 * cancelled and applied at the next start. A stored ElvarelSkin starts as Office 2007 Blue.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using Elvarel.App.Win.Properties;
using Xunit;

namespace Elvarel.App.Win.Tests
{
    public class SkinTest
    {
        [Fact]
        public void ChosenSkinIsAppliedSavedOnCloseAndAppliedAtNextStart()
        {
            Settings.Default.Skin = "Office 2007 Blue";
            Ui.Run(() => Program.Main(new string[0]),
                mainForm => Ui.ClickMenu(mainForm, "Program", "Nastavení"),
                dialog =>
                {
                    var skins = dialog.Find<ComboBoxEdit>("cmbSkinChanger");
                    // Every skin the SkinManager knows is listed, in its order.
                    Assert.Equal(SkinManager.Default.Skins.Select(s => s.SkinName), skins.Properties.Items.Cast<string>());
                    Assert.Contains("ElvarelSkin", skins.Properties.Items.Cast<string>());
                    Assert.Equal("Office 2007 Blue", skins.EditValue);

                    // Choosing ElvarelSkin neither applies it nor stores it.
                    skins.EditValue = "ElvarelSkin";
                    Assert.Equal("Office 2007 Blue", UserLookAndFeel.Default.SkinName);
                    Assert.Equal("Office 2007 Blue", Settings.Default.Skin);
                    skins.EditValue = "Coffee";
                    Assert.Equal("Coffee", UserLookAndFeel.Default.SkinName);
                    dialog.DialogResult = DialogResult.Cancel;
                },
                mainForm => mainForm.Close());

            // Reload reads the stored settings again, so Coffee must have been saved when the main
            // window closed.
            Settings.Default.Reload();
            Assert.Equal("Coffee", Settings.Default.Skin);
            // Clearing the skin lets the next assert prove that the start applied Coffee.
            UserLookAndFeel.Default.SkinName = null;
            Ui.Run(() => Program.Main(new string[0]), mainForm => mainForm.Close());
            Assert.Equal("Coffee", UserLookAndFeel.Default.SkinName);
        }

        [Fact]
        public void SavedElvarelSkinStartsAsOffice2007Blue()
        {
            Settings.Default.Skin = "ElvarelSkin";
            Ui.Run(() => Program.Main(new string[0]), mainForm => mainForm.Close());
            Assert.Equal("Office 2007 Blue", UserLookAndFeel.Default.SkinName);
        }
    }
}

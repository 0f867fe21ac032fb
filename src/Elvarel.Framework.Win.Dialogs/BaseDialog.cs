/*
 * Base form for dialogs with an OK and a Storno button on a panel docked to the bottom. Each
 * button carries a DialogResult, and AcceptButton and CancelButton bind Enter and Esc to them, so
 * a modally shown dialog closes with OK or Cancel without extra handlers. The fields are protected
 * so subclasses can reach the panel and buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elvarel.Framework.Win.Dialogs
{
    /// <summary>
    /// Dialog s tlacitky OK a Storno na spodnim panelu.
    /// </summary>
    public class BaseDialog : Form
    {
        protected PanelControl pnlOkStorno;
        protected SimpleButton btnOk;
        protected SimpleButton btnStorno;

        public BaseDialog()
        {
            this.pnlOkStorno = new PanelControl { Dock = DockStyle.Bottom, Height = 35 };
            this.btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(80, 23) };
            this.btnStorno = new SimpleButton { Text = "Storno", DialogResult = DialogResult.Cancel, Size = new Size(80, 23) };
            this.pnlOkStorno.Controls.Add(this.btnOk);
            this.pnlOkStorno.Controls.Add(this.btnStorno);
            this.Controls.Add(this.pnlOkStorno);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnStorno;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }
    }
}

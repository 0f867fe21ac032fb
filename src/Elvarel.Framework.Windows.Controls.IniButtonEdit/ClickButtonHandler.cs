/*
 * Handler signature for the ClickButtonAdd event of IniButtonEdit.
 */
using DevExpress.XtraEditors.Controls;

namespace Elvarel.Framework.Windows.Controls.IniButtonEdit
{
    public delegate void ClickButtonHandler(object sender, ButtonPressedEventArgs e);
}

/*
 * Button editor that adds itself to the given designer container and raises ClickButtonAdd after
 * the base ButtonEdit handling of each button press, passing on the same event arguments.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Elvarel.Framework.Windows.Controls.IniButtonEdit
{
    /// <summary>
    /// Editor s tlacitkem, ktere vyvola ClickButtonAdd.
    /// </summary>
    public class IniButtonEdit : ButtonEdit
    {
        public IniButtonEdit(IContainer container)
        {
            container.Add(this);
        }

        public event ClickButtonHandler ClickButtonAdd;

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (ClickButtonAdd != null)
            {
                ClickButtonAdd(this, e);
            }
        }
    }
}

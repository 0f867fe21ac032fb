using System.Windows.Forms;

namespace Elvarel.Framework.Windows.Forms
{
    /// <summary>
    /// Zakladni editacni formular.
    /// </summary>
    public class BaseEdit : Form
    {
    }
}

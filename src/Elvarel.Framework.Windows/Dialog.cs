/*
 * Shows modal message boxes with Czech captions: Warning and Error offer only OK, while QuestionYN
 * returns the user's choice of Yes or No.
 */
using System.Windows.Forms;

namespace Elvarel.Framework.Windows
{
    /// <summary>
    /// Dialogova okna se zpravou pro uzivatele.
    /// </summary>
    public static class Dialog
    {
        public static void Warning(string text)
        {
            MessageBox.Show(text, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Error(string text)
        {
            MessageBox.Show(text, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult QuestionYN(string text)
        {
            return MessageBox.Show(text, "Otázka", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}

using System.Windows.Forms;

namespace _2SortedFiles_Main.Classes.Controls
{
    /// <summary>
    /// Диалоговые сообщения программы
    /// </summary>
    public static class MyMessageBox
    {
        /// <summary>
        /// Вопрос "Да / Нет": true, если ответ "Да"
        /// </summary>
        public static bool MB_Question(IWin32Window owner, string text, string caption, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton) == DialogResult.Yes;
        }

        /// <summary>
        /// Сообщение с кнопкой "ОК"
        /// </summary>
        public static void MB_Info(IWin32Window owner, string text, string caption, MessageBoxDefaultButton defaultButton)
        {
            MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, defaultButton);
        }
    }
}

using _2SortedFiles_Main.Forms;
using System.Windows.Forms;

namespace _2SortedFiles_Main.Classes
{
    /// <summary>
    /// Выбор папки - откуда брать файлы
    /// </summary>
    public static class OpenInpFolderWork
    {
        /// <summary>
        /// Открывает окно выбора папки и пишет её путь в InpTextBox
        /// </summary>
        public static void Work(MainForm form)
        {
            //Путь в поле (его обработает InpTextBox_TextChanged)
            ChooseFolder(form, form.InpTextBox);
        }

        /// <summary>
        /// Открывает окно выбора папки и пишет выбранный путь в поле
        /// </summary>
        public static void ChooseFolder(MainForm form, TextBox textBox)
        {
            //Окно выбора папки
            if (form._folderBrowserDialog.ShowDialog(form) == DialogResult.OK)
            {
                textBox.Text = form._folderBrowserDialog.SelectedPath;
            }
        }
    }
}

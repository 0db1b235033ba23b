using _2SortedFiles_Main.Forms;

namespace _2SortedFiles_Main.Classes
{
    /// <summary>
    /// Выбор папки - куда копировать файлы
    /// </summary>
    public static class OpenOutFolderWork
    {
        /// <summary>
        /// Открывает окно выбора папки и пишет её путь в OutTextBox
        /// </summary>
        public static void Work(MainForm form)
        {
            //Путь в поле
            OpenInpFolderWork.ChooseFolder(form, form.OutTextBox);
        }
    }
}

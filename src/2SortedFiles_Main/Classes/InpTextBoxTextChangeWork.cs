using _2SortedFiles_Main.Forms;
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace _2SortedFiles_Main.Classes
{
    /// <summary>
    /// Обработка изменения пути - откуда брать файлы
    /// </summary>
    public static class InpTextBoxTextChangeWork
    {
        /// <summary>
        /// Показывает кол - во и размер файлов папки, разрешает или запрещает "Старт"
        /// </summary>
        public static void Work(MainForm form)
        {
            //Текст лейбла, если папки нет
            string info = "Файлов в папке: --- \\ Размер: ---";
            form.InpFolder = false;

            try
            {
                //Проверка существования папки
                if (Directory.Exists(form.InpTextBox.Text))
                {
                    //Сбор файлов папки (с подпапками - если отмечен чек - бокс)
                    FileInfo[] files = GetFiles(form.InpTextBox.Text, form.Settings_ScanAllDirCheckBox.Checked);
                    info = $"Файлов в папке: {files.Length} \\ Размер: {SizeToString(files.Sum(file => file.Length))}";
                    form.InpFolder = true;
                }
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
                //Папку нельзя прочитать - она не подходит
            }

            //Вывод информации о папке
            form.InfoInpFolderLabel.Text = info;
            form.MainBtn.Enabled = form.InpFolder;
        }

        /// <summary>
        /// Файлы папки: только корневого каталога или вместе с подпапками
        /// </summary>
        public static FileInfo[] GetFiles(string folder, bool scanAllDir)
        {
            return new DirectoryInfo(folder).GetFiles("*", scanAllDir ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
        }

        /// <summary>
        /// Размер в читаемом виде, например "15.2 GB"
        /// </summary>
        public static string SizeToString(long size)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double value = size;
            int unit = 0;

            //Делим на 1024, пока число велико
            while (value >= 1024 && unit < units.Length - 1)
            {
                value /= 1024;
                unit++;
            }
            return value.ToString("0.#", CultureInfo.InvariantCulture) + " " + units[unit];
        }
    }
}

using _2SortedFiles_Main.Classes.Controls;
using _2SortedFiles_Main.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace _2SortedFiles_Main.Classes
{
    /// <summary>
    /// Сортировка: копирование файлов в папки по их расширению
    /// </summary>
    public static class MainBtnWork
    {
        /// <summary>
        /// Проверяет папку - куда копировать и запускает основной Thread
        /// </summary>
        public static void Work(MainForm form)
        {
            //Без папки - куда копировать работа не начинается
            if (string.IsNullOrWhiteSpace(form.OutTextBox.Text))
            {
                MyMessageBox.MB_Info(form, "Укажите папку, куда копировать файлы!", "Ошибочка", MessageBoxDefaultButton.Button1);
                return;
            }

            //Данные окна берутся на его потоке
            string inpFolder = form.InpTextBox.Text;
            // Copy runs on another thread and must not touch controls, so every input is read
            // here. SelectedIndex 1 means progress by size; any other index, -1 included, counts
            // files.
            string outFolder = form.OutTextBox.Text;
            bool scanAllDir = form.Settings_ScanAllDirCheckBox.Checked;
            bool bySize = form.Settings_CalcComboBox.SelectedIndex == 1;

            //Кнопки на время работы
            form.ComplateCopy = false;
            form.AbortCopy = false;
            form.MainBtn.Enabled = false;
            form.BreakBtn.Enabled = true;

            //Запуск основного Thread-а
            form.NewThread = new Thread(() => Copy(form, inpFolder, outFolder, scanAllDir, bySize));
            // A new Thread is foreground by default, so the process stays alive until copying
            // ends.
            form.NewThread.Start();
        }

        /// <summary>
        /// Копирует файлы частями, показывая прогресс, до конца или до отмены
        /// </summary>
        private static void Copy(MainForm form, string inpFolder, string outFolder, bool scanAllDir, bool bySize)
        {
            string message = "Сортировка файлов завершена!";
            try
            {
                FileInfo[] files = InpTextBoxTextChangeWork.GetFiles(inpFolder, scanAllDir);
                long allSize = files.Sum(file => file.Length);
                long doneSize = 0;
                // With a 1 MiB buffer, a 3 MiB file takes three reads with data and then a final
                // read of 0.
                byte[] buffer = new byte[1024 * 1024];

                //Занятые пути: файлы источника и уже скопированные
                HashSet<string> usedPaths = new HashSet<string>(files.Select(file => file.FullName), StringComparer.OrdinalIgnoreCase);

                for (int i = 0; i < files.Length && !form.AbortCopy; i++)
                {
                    //Папка по расширению без точки, файлы без расширения - в свою папку
                    string extension = files[i].Extension.TrimStart('.').ToUpperInvariant();
                    // ".jpg" and ".JPG" land in the same JPG folder.
                    string folder = Path.Combine(outFolder, extension.Length == 0 ? "БЕЗ РАСШИРЕНИЯ" : extension);
                    // FullName gives the normalized path, so the comparison with the source
                    // FullName below can match.
                    string target = Path.Combine(Directory.CreateDirectory(folder).FullName, files[i].Name);
                    long fileSize = 0;

                    //Файл, уже лежащий на своём месте, не копируется сам в себя (иначе он обнулится)
                    bool inPlace = target == files[i].FullName;

                    //Одноимённый файл из другой папки не затирает занятый путь: к имени добавляется номер - "имя (2).расширение"
                    for (int number = 2; !inPlace && usedPaths.Contains(target); number++)
                    {
                        // The first free name wins: "a.txt" becomes "a (2).txt", then "a (3).txt".
                        target = Path.Combine(Path.GetDirectoryName(target), $"{Path.GetFileNameWithoutExtension(files[i].Name)} ({number}){files[i].Extension}");
                    }
                    // Reserving the target makes the next same-named file take the next number.
                    // Source paths were reserved up front, so no unread source is overwritten.
                    usedPaths.Add(target);
                    // A file already in place is still read, into Stream.Null, so its bytes count
                    // toward progress.
                    using (FileStream source = files[i].OpenRead())
                    using (Stream destination = inPlace ? Stream.Null : File.Create(target))
                    {
                        int read;
                        // The do-while gives at least one progress update even for an empty file,
                        // which then counts as done because 0 >= 0.
                        do
                        {
                            //Копирование части файла
                            read = source.Read(buffer, 0, buffer.Length);
                            destination.Write(buffer, 0, read);
                            fileSize += read;
                            doneSize += read;

                            //Прогресс: по кол - ву готовых файлов или по размеру
                            int doneFiles = i + (fileSize >= files[i].Length ? 1 : 0);
                            // Example: the third of five files (i = 2), half copied, gives
                            // doneFiles 2 and overall 40 % by count.
                            ShowProgress(form, Procent(fileSize, files[i].Length),
                                bySize ? Procent(doneSize, allSize) : Procent(doneFiles, files.Length),
                                $"Прогресс: {doneFiles} из {files.Length} \\ Размер: {InpTextBoxTextChangeWork.SizeToString(doneSize)} из {InpTextBoxTextChangeWork.SizeToString(allSize)}");
                        }
                        while (read > 0 && !form.AbortCopy);
                    }

                    //Недокопированный файл удаляется
                    if (form.AbortCopy && !inPlace)
                    {
                        File.Delete(target);
                    }
                }

                //Все файлы скопированы, если не было отмены
                form.ComplateCopy = !form.AbortCopy;
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException
                || exception is ArgumentException || exception is NotSupportedException)
            {
                message = "Ошибка при копировании: " + exception.Message;
            }

            //Итог работы
            if (form.AbortCopy)
            {
                // Reset so the flag never carries into the next run. The cancel message replaces
                // an error message.
                form.AbortCopy = false;
                message = "Операция отменена!";
            }

            //Кнопки возвращаются, сообщение об итоге
            form.BeginInvoke(new Action(() =>
            {
                // This is queued after every progress update, so the bars are final before the
                // message shows.
                form.MainBtn.Enabled = true;
                form.BreakBtn.Enabled = false;
                MyMessageBox.MB_Info(form, message, "Информация", MessageBoxDefaultButton.Button1);
            }));
        }

        /// <summary>
        /// Проценты части от целого (пустое целое - 100 %)
        /// </summary>
        private static int Procent(long part, long whole)
        {
            // Integer division truncates, so 1 of 3 gives 33.
            return whole == 0 ? 100 : (int)Math.Min(100, part * 100 / whole);
        }

        /// <summary>
        /// Выводит прогресс на потоке окна
        /// </summary>
        private static void ShowProgress(MainForm form, int current, int overall, string info)
        {
            // BeginInvoke does not wait, so repaints don't slow copying, and the updates still run
            // in order.
            form.BeginInvoke(new Action(() =>
            {
                form.CurrentProgressBar.Value = current;
                form.CurrentProcentLabel.Text = current + " %";
                form.OverallProgressBar.Value = overall;
                form.OverallProcentLabel.Text = overall + " %";
                form.OverallInfoLabel.Text = info;
            }));
        }
    }
}

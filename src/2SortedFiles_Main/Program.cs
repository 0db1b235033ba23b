using _2SortedFiles_Main.Forms;
using System;
using System.Windows.Forms;

namespace _2SortedFiles_Main
{
    /// <summary>
    /// Запуск программы
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Точка входа: открывает главное окно
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}

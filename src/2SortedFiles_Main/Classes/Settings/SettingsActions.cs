using _2SortedFiles_Main.Forms;

namespace _2SortedFiles_Main.Classes.Settings
{
    /// <summary>
    /// Перенос настроек между окном и MySettings
    /// </summary>
    public static class SettingsActions
    {
        /// <summary>
        /// Ставит сохранённые настройки в элементы окна (тема и цвет применяются их событиями)
        /// </summary>
        public static void Load(MainForm form, MySettings settings)
        {
            //Сохранённые значения в элементы окна
            form.Settings_ThemeComboBox.SelectedIndex = settings.ThemeIndex;
            form.Settings_ColorComboBox.SelectedIndex = settings.ColorIndex;
            form.Settings_CalcComboBox.SelectedIndex = settings.CalcIndex;
            form.Settings_ScanAllDirCheckBox.Checked = settings.ScanAllDir;
        }

        /// <summary>
        /// Берёт настройки из элементов окна и сохраняет их
        /// </summary>
        public static void Close(MainForm form, MySettings settings)
        {
            //Значения элементов окна в настройки
            settings.ThemeIndex = form.Settings_ThemeComboBox.SelectedIndex;
            settings.ColorIndex = form.Settings_ColorComboBox.SelectedIndex;
            settings.CalcIndex = form.Settings_CalcComboBox.SelectedIndex;
            settings.ScanAllDir = form.Settings_ScanAllDirCheckBox.Checked;

            //Запись настроек
            settings.Save();
        }
    }
}

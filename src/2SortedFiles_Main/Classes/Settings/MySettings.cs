using System.Configuration;

namespace _2SortedFiles_Main.Classes.Settings
{
    /// <summary>
    /// Сохраняемые настройки программы (user.config пользователя)
    /// </summary>
    public class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Индекс основной темы: 0 - Default
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int ThemeIndex
        {
            get { return (int)this[nameof(this.ThemeIndex)]; }
            set { this[nameof(this.ThemeIndex)] = value; }
        }

        /// <summary>
        /// Индекс цвета компонентов: 0 - Default
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int ColorIndex
        {
            get { return (int)this[nameof(this.ColorIndex)]; }
            set { this[nameof(this.ColorIndex)] = value; }
        }

        /// <summary>
        /// Индекс расчета прогресса: 0 - по кол - ву файлов, 1 - по размеру
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int CalcIndex
        {
            get { return (int)this[nameof(this.CalcIndex)]; }
            set { this[nameof(this.CalcIndex)] = value; }
        }

        /// <summary>
        /// Сканировать ли подпапки
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ScanAllDir
        {
            get { return (bool)this[nameof(this.ScanAllDir)]; }
            set { this[nameof(this.ScanAllDir)] = value; }
        }
    }
}

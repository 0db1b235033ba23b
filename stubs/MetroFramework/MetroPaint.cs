// Заглушка (stand-in) библиотеки MetroFramework: цвета тем и стилей
using System.Drawing;

namespace MetroFramework
{
    /// <summary>
    /// Цвета, которыми тема и стиль красят окно
    /// </summary>
    public static class MetroPaint
    {
        /// <summary>
        /// Цвет фона темы: тёмный у Dark, светлый у остальных
        /// </summary>
        public static Color BackColor(MetroThemeStyle theme)
        {
            return theme == MetroThemeStyle.Dark ? Color.FromArgb(17, 17, 17) : Color.White;
        }

        /// <summary>
        /// Цвет текста темы: светлый у Dark, тёмный у остальных
        /// </summary>
        public static Color ForeColor(MetroThemeStyle theme)
        {
            return theme == MetroThemeStyle.Dark ? Color.FromArgb(204, 204, 204) : Color.FromArgb(17, 17, 17);
        }

        /// <summary>
        /// Цвет акцента стиля: одноимённый цвет, у Default - голубой
        /// </summary>
        public static Color AccentColor(MetroColorStyle style)
        {
            return style == MetroColorStyle.Default ? Color.DeepSkyBlue : Color.FromName(style.ToString());
        }
    }
}

// Заглушка (stand-in) библиотеки MetroFramework: перечисления стилей, которые вызывает проект
namespace MetroFramework
{
    /// <summary>
    /// Тема окна (порядок как в Settings_ThemeComboBox)
    /// </summary>
    public enum MetroThemeStyle { Default, Light, Dark }

    /// <summary>
    /// Цвет компонентов (порядок как в Settings_ColorComboBox)
    /// </summary>
    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow }

    /// <summary>
    /// Размер шрифта лейбла
    /// </summary>
    public enum MetroLabelSize { Small, Medium, Tall }
}

namespace MetroFramework.Forms
{
    /// <summary>
    /// Тип тени окна
    /// </summary>
    public enum MetroFormShadowType { None, Flat, DropShadow, SystemShadow, AeroShadow }
}

namespace MetroFramework.Controls
{
    /// <summary>
    /// Направление полосы прокрутки
    /// </summary>
    public enum MetroScrollOrientation { Horizontal, Vertical }
}

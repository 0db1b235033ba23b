// Заглушка (stand-in) библиотеки MetroFramework: менеджер стилей и подсказки
using System.ComponentModel;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace MetroFramework.Components
{
    /// <summary>
    /// Менеджер, красящий темой и цветом стиля все элементы окна-владельца
    /// </summary>
    public class MetroStyleManager : Component, ISupportInitialize
    {
        /// <summary>
        /// Текущая тема элементов
        /// </summary>
        private MetroThemeStyle theme;

        /// <summary>
        /// Текущий цвет стиля элементов
        /// </summary>
        private MetroColorStyle style;

        /// <summary>
        /// Конструктор, добавляющий менеджер в контейнер окна
        /// </summary>
        public MetroStyleManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Окно, элементы которого красятся
        /// </summary>
        public Form Owner { get; set; }

        /// <summary>
        /// Тема элементов
        /// </summary>
        public MetroThemeStyle Theme
        {
            get { return this.theme; }
            set
            {
                this.theme = value;
                this.Update();
            }
        }

        /// <summary>
        /// Цвет стиля элементов
        /// </summary>
        public MetroColorStyle Style
        {
            get { return this.style; }
            set
            {
                this.style = value;
                this.Update();
            }
        }

        /// <summary>
        /// Начало настройки
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Конец настройки: элементы окна красятся
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            this.Update();
        }

        /// <summary>
        /// Красит элементы окна-владельца
        /// </summary>
        private void Update()
        {
            if (this.Owner != null)
            {
                this.Paint(this.Owner);
            }
        }

        /// <summary>
        /// Красит элементы внутри элемента, вглубь
        /// </summary>
        private void Paint(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                //Фон темы, текст темы, у полосы прогресса - цвет стиля
                control.BackColor = MetroPaint.BackColor(this.theme);
                control.ForeColor = control is MetroProgressBar ? MetroPaint.AccentColor(this.style) : MetroPaint.ForeColor(this.theme);
                this.Paint(control);
            }
        }
    }

    /// <summary>
    /// Подсказки под элементами
    /// </summary>
    public class MetroToolTip : ToolTip
    {
        /// <summary>
        /// Цвет стиля подсказки
        /// </summary>
        public MetroColorStyle Style { get; set; }

        /// <summary>
        /// Тема подсказки
        /// </summary>
        public MetroThemeStyle Theme { get; set; }

        /// <summary>
        /// Менеджер стилей подсказки
        /// </summary>
        public MetroStyleManager StyleManager { get; set; }
    }
}

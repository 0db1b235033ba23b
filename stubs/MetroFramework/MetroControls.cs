// Заглушка (stand-in) библиотеки MetroFramework: элементы окна на основе одноимённых элементов Windows Forms
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    /// <summary>
    /// Блок вкладок
    /// </summary>
    public class MetroTabControl : TabControl
    {
        /// <summary>
        /// Может ли элемент получать фокус
        /// </summary>
        public bool UseSelectable { get { return this.GetStyle(ControlStyles.Selectable); } set { this.SetStyle(ControlStyles.Selectable, value); } }
    }

    /// <summary>
    /// Вкладка
    /// </summary>
    public class MetroTabPage : TabPage
    {
        /// <summary>
        /// Вид полос прокрутки (у обычных полос не меняется, их показывает AutoScroll)
        /// </summary>
        public bool HorizontalScrollbar { get; set; }
        public bool VerticalScrollbar { get; set; }
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    /// <summary>
    /// Панель
    /// </summary>
    public class MetroPanel : Panel
    {
        /// <summary>
        /// Вид полос прокрутки (у обычных полос не меняется)
        /// </summary>
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    /// <summary>
    /// Лейбл
    /// </summary>
    public class MetroLabel : Label
    {
        /// <summary>
        /// Размер шрифта
        /// </summary>
        private MetroLabelSize fontSize = MetroLabelSize.Medium;

        /// <summary>
        /// Размер шрифта: Small, Medium или Tall
        /// </summary>
        public MetroLabelSize FontSize
        {
            get { return this.fontSize; }
            set
            {
                this.fontSize = value;
                this.Font = new Font(this.Font.FontFamily, 9f + 2f * (int)value);
            }
        }
    }

    /// <summary>
    /// Кнопка
    /// </summary>
    public class MetroButton : Button
    {
        /// <summary>
        /// Может ли элемент получать фокус
        /// </summary>
        public bool UseSelectable { get { return this.GetStyle(ControlStyles.Selectable); } set { this.SetStyle(ControlStyles.Selectable, value); } }

        /// <summary>
        /// Цвет стиля кнопки
        /// </summary>
        public MetroColorStyle Style { get; set; }

        /// <summary>
        /// Тема кнопки
        /// </summary>
        public MetroThemeStyle Theme { get; set; }
    }

    /// <summary>
    /// Поле ввода с подсказкой в пустом поле
    /// </summary>
    public class MetroTextBox : TextBox
    {
        /// <summary>
        /// Кнопка внутри поля
        /// </summary>
        public MetroButton CustomButton { get; } = new MetroButton();

        /// <summary>
        /// Может ли элемент получать фокус
        /// </summary>
        public bool UseSelectable { get { return this.GetStyle(ControlStyles.Selectable); } set { this.SetStyle(ControlStyles.Selectable, value); } }

        /// <summary>
        /// Подсказка в пустом поле
        /// </summary>
        public string PromptText { get; set; }

        /// <summary>
        /// Подсказка в пустом поле (второе имя)
        /// </summary>
        public string WaterMark { get { return this.PromptText; } set { this.PromptText = value; } }

        /// <summary>
        /// Цвет подсказки
        /// </summary>
        public Color WaterMarkColor { get; set; }

        /// <summary>
        /// Шрифт подсказки
        /// </summary>
        public Font WaterMarkFont { get; set; }

        /// <summary>
        /// Рисует подсказку поверх пустого поля без фокуса
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            //WM_PAINT
            if (m.Msg == 0xF && this.TextLength == 0 && !this.Focused && !string.IsNullOrEmpty(this.PromptText))
            {
                using (Graphics graphics = this.CreateGraphics())
                {
                    TextRenderer.DrawText(graphics, this.PromptText, this.WaterMarkFont ?? this.Font, this.ClientRectangle, this.WaterMarkColor,
                        TextFormatFlags.VerticalCenter);
                }
            }
        }
    }

    /// <summary>
    /// Выпадающий список без ввода текста
    /// </summary>
    public class MetroComboBox : ComboBox
    {
        /// <summary>
        /// Конструктор, запрещающий ввод текста
        /// </summary>
        public MetroComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Может ли элемент получать фокус
        /// </summary>
        public bool UseSelectable { get { return this.GetStyle(ControlStyles.Selectable); } set { this.SetStyle(ControlStyles.Selectable, value); } }
    }

    /// <summary>
    /// Чек - бокс
    /// </summary>
    public class MetroCheckBox : CheckBox
    {
        /// <summary>
        /// Может ли элемент получать фокус
        /// </summary>
        public bool UseSelectable { get { return this.GetStyle(ControlStyles.Selectable); } set { this.SetStyle(ControlStyles.Selectable, value); } }
    }

    /// <summary>
    /// Полоса прогресса цвета стиля (ForeColor)
    /// </summary>
    public class MetroProgressBar : ProgressBar
    {
        /// <summary>
        /// Конструктор, включающий свою отрисовку
        /// </summary>
        public MetroProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Рисует рамку и заполненную часть полосы
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            // The fill takes ForeColor, which the style manager sets to the accent. In
            // MetroFramework the bar paints with its own Style color instead.
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                int width = (this.Width - 1) * (this.Value - this.Minimum) / Math.Max(1, this.Maximum - this.Minimum);
                e.Graphics.FillRectangle(brush, 0, 0, width, this.Height - 1);
                e.Graphics.DrawRectangle(Pens.Gray, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }

    /// <summary>
    /// Полоса прокрутки
    /// </summary>
    public class MetroScrollBar : VScrollBar
    {
        /// <summary>
        /// Может ли элемент получать фокус
        /// </summary>
        public bool UseSelectable { get { return this.GetStyle(ControlStyles.Selectable); } set { this.SetStyle(ControlStyles.Selectable, value); } }

        /// <summary>
        /// Направление полосы
        /// </summary>
        public MetroScrollOrientation Orientation { get; set; }

        /// <summary>
        /// Сколько делений прокручивает колесо
        /// </summary>
        public int MouseWheelBarPartitions { get; set; }

        /// <summary>
        /// Толщина полосы
        /// </summary>
        public int ScrollbarSize { get { return this.Width; } set { this.Width = value; } }
    }
}

// Заглушка (stand-in) библиотеки MetroFramework: окно с темой и цветом на основе Form
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    /// <summary>
    /// Окно, которое красит тема и цвет стиля
    /// </summary>
    public class MetroForm : Form
    {
        /// <summary>
        /// Текущая тема окна
        /// </summary>
        private MetroThemeStyle theme;

        /// <summary>
        /// Текущий цвет стиля окна
        /// </summary>
        private MetroColorStyle style;

        /// <summary>
        /// Конструктор, ставящий тему по умолчанию
        /// </summary>
        public MetroForm()
        {
            this.Theme = MetroThemeStyle.Default;
        }

        /// <summary>
        /// Тема: цвет фона и текста окна
        /// </summary>
        public MetroThemeStyle Theme
        {
            get { return this.theme; }
            set
            {
                this.theme = value;
                this.BackColor = MetroPaint.BackColor(value);
                this.ForeColor = MetroPaint.ForeColor(value);
            }
        }

        /// <summary>
        /// Цвет стиля: полоса вдоль верхнего края окна
        /// </summary>
        public MetroColorStyle Style
        {
            get { return this.style; }
            set
            {
                this.style = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Можно ли менять размер окна
        /// </summary>
        public bool Resizable
        {
            get { return this.FormBorderStyle == FormBorderStyle.Sizable; }
            // Unlike MetroFramework, whose form is borderless and resizes itself, this stub
            // switches between the system Sizable and FixedSingle borders.
            set { this.FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }

        /// <summary>
        /// Тип тени окна
        /// </summary>
        public MetroFormShadowType ShadowType { get; set; }

        /// <summary>
        /// Рисует полосу цвета стиля и заголовок окна
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            //Полоса цвета стиля вдоль верхнего края
            using (SolidBrush brush = new SolidBrush(MetroPaint.AccentColor(this.style)))
            {
                e.Graphics.FillRectangle(brush, 0, 0, this.ClientSize.Width, 5);
            }

            //Заголовок окна
            using (Font font = new Font(this.Font.FontFamily, 18f))
            {
                TextRenderer.DrawText(e.Graphics, this.Text, font, new Point(20, 20), this.ForeColor);
            }
        }
    }
}

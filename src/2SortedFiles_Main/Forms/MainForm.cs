/*
 * This is the main window of a file-sorting tool that copies files from an input folder to an
 * output folder. InitializeComponent builds three tabs: main, settings and about. Load restores
 * saved settings through SettingsActions.Load, and every close attempt saves them through
 * SettingsActions.Close. The path text box, the folder buttons and the start button each pass the
 * whole form to a static Work method in another class, so those classes read and write the public
 * controls and the shared fields ComplateCopy, AbortCopy, InpFolder, NewThread and PrevCurrSize.
 * The cancel button does not touch NewThread. It only sets AbortCopy after the user confirms in a
 * message box.
 */
using _2SortedFiles_Main.Classes;
using _2SortedFiles_Main.Classes.Controls;
using _2SortedFiles_Main.Classes.Settings;
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace _2SortedFiles_Main.Forms
{
    /// <summary>
    /// Controls and state fields are public because the Work helpers and SettingsActions reach into
    /// the form directly. Settings is readonly and is created in the constructor after
    /// InitializeComponent, so it already exists when the Load event fires and hands it to
    /// SettingsActions.Load. MainBtn and BreakBtn start disabled, and both progress bars start at
    /// 100. Closing the window while NewThread reports Running asks the same cancel question as
    /// BreakBtn and sets e.Cancel whatever the answer. The window then stays open, and it can close
    /// only once the thread is no longer in the Running state.
    /// </summary>
    public class MainForm : MetroForm
    {
        /// <summary>
        /// Класс с настройками программы
        /// </summary>
        public readonly MySettings Settings;

        /// <summary>
        /// Проверка окончания работы программы
        /// </summary>
        public bool ComplateCopy;

        /// <summary>
        /// Проверка остановки работы программы
        /// </summary>
        public bool AbortCopy;

        /// <summary>
        /// Проверка выбранной папки
        /// </summary>
        public bool InpFolder;

        /// <summary>
        /// Запуск основного Thread-а
        /// </summary>
        public System.Threading.Thread NewThread;

        /// <summary>
        /// Запись старого прогресса готового файла
        /// </summary>
        public float PrevCurrSize;

        #region Все элементы окна

        /// <summary>
        /// Страница 1 таба Index: 0 - Основное
        /// </summary>
        private MetroFramework.Controls.MetroTabPage metroTabPage1;

        /// <summary>
        /// Пустой лейбл на странице "Основное"
        /// </summary>
        private MetroFramework.Controls.MetroLabel metroLabel5;

        /// <summary>
        /// Страница 2 таба Index: 1 - Настройки
        /// </summary>
        private MetroFramework.Controls.MetroTabPage metroTabPage2;

        /// <summary>
        /// Страница 3 таба Index: 2 - О Программе
        /// </summary>
        private MetroFramework.Controls.MetroTabPage metroTabPage3;

        /// <summary>
        /// Лейбл с информацией о программе
        /// </summary>
        private MetroFramework.Controls.MetroLabel metroLabel9;

        /// <summary>
        /// Лейбл "Цвет компонентов:"
        /// </summary>
        protected MetroFramework.Controls.MetroLabel metroLabel2;

        /// <summary>
        /// Лейбл "Основная тема:"
        /// </summary>
        protected MetroFramework.Controls.MetroLabel metroLabel1;

        /// <summary>
        /// Лейбл "Рассчет прогресса:"
        /// </summary>
        protected MetroFramework.Controls.MetroLabel metroLabel4;

        /// <summary>
        /// Панель Основного
        /// </summary>
        protected MetroFramework.Controls.MetroPanel metroPanel1;

        /// <summary>
        /// Панель оформления
        /// </summary>
        protected MetroFramework.Controls.MetroPanel metroPanel2;

        /// <summary>
        /// ScrollBar колесика
        /// </summary>
        protected MetroFramework.Controls.MetroScrollBar metroScrollBar1;

        /// <summary>
        /// Лейбл "Основное:"
        /// </summary>
        protected MetroFramework.Controls.MetroLabel metroLabel7;

        /// <summary>
        /// Лейбл "Оформление:"
        /// </summary>
        protected MetroFramework.Controls.MetroLabel metroLabel6;

        /// <summary>
        /// Поле выбора цвета стиля библиотеки
        /// </summary>
        public MetroFramework.Controls.MetroComboBox Settings_ColorComboBox;

        /// <summary>
        /// Поле выбора темы стиля библиотеки
        /// </summary>
        public MetroFramework.Controls.MetroComboBox Settings_ThemeComboBox;

        /// <summary>
        /// Поле выбора расчета прогресса
        /// </summary>
        public MetroFramework.Controls.MetroComboBox Settings_CalcComboBox;

        /// <summary>
        /// Рекурсивно сканировать папку или только корневой каталог
        /// </summary>
        public MetroFramework.Controls.MetroCheckBox Settings_ScanAllDirCheckBox;

        /// <summary>
        /// Блок выбора вкладок
        /// </summary>
        public MetroFramework.Controls.MetroTabControl MainTabControl;

        /// <summary>
        /// Progress: процесс копирования в данный момент
        /// </summary>
        public MetroFramework.Controls.MetroProgressBar CurrentProgressBar;

        /// <summary>
        /// Кнопка, открывающая окно выбора папки для остальных файлов
        /// </summary>
        public MetroFramework.Controls.MetroButton OpenOutFolderBtn;

        /// <summary>
        /// Переменая, отвечающая за вывод для куда копировать
        /// </summary>
        public MetroFramework.Controls.MetroTextBox OutTextBox;

        /// <summary>
        /// Остановка общая
        /// </summary>
        public MetroFramework.Controls.MetroButton BreakBtn;

        /// <summary>
        /// Начало работы сортировки
        /// </summary>
        public MetroFramework.Controls.MetroButton MainBtn;

        /// <summary>
        /// Информационная строка о процессе общего копирования
        /// </summary>
        public MetroFramework.Controls.MetroLabel OverallInfoLabel;

        /// <summary>
        /// Строка Процентов общей текущей сортировки
        /// </summary>
        public MetroFramework.Controls.MetroLabel OverallProcentLabel;

        /// <summary>
        /// ProgressBar общий
        /// </summary>
        public MetroFramework.Controls.MetroProgressBar OverallProgressBar;

        /// <summary>
        /// Информация о папке
        /// </summary>
        public MetroFramework.Controls.MetroLabel InfoInpFolderLabel;

        /// <summary>
        /// Кнопка на просмотр
        /// </summary>
        public MetroFramework.Controls.MetroButton OpenInpFolderBtn;

        /// <summary>
        /// Лейбл для пути файлов - откуда взять
        /// </summary>
        public MetroFramework.Controls.MetroLabel InpLabel;

        /// <summary>
        /// Текст с путём файлов для сортировки
        /// </summary>
        public MetroFramework.Controls.MetroTextBox InpTextBox;

        /// <summary>
        /// Строка процентов на текущий файл и его информации
        /// </summary>
        public MetroFramework.Controls.MetroLabel CurrentProcentLabel;

        /// <summary>
        /// Переменая для изменения стиля интерфейса
        /// </summary>
        public MetroFramework.Components.MetroStyleManager _metroStyleManager;

        /// <summary>
        /// Переменая для выбора папки
        /// </summary>
        public System.Windows.Forms.FolderBrowserDialog _folderBrowserDialog;

        /// <summary>
        /// Маленькие надписи снизу фокуса
        /// </summary>
        public MetroFramework.Components.MetroToolTip _metroToolTip;

        /// <summary>
        /// Контейнер компонентов окна
        /// </summary>
        private IContainer components = null;

        #endregion Все элементы окна

        /// <summary>
        /// Конструктор, создающий классы
        /// </summary>
        public MainForm()
        {
            //Инициализация компонентов окна
            this.InitializeComponent();

            //Создание класса с настройками
            this.Settings = new MySettings();
        }

        /// <summary>
        /// Загрузка окна или же открытие
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //Загружает сохранённые настройки
            SettingsActions.Load(this, this.Settings);
        }

        /// <summary>
        /// Закрытые окна программы
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Проверка работы главного потока
            if (this.NewThread?.ThreadState == System.Threading.ThreadState.Running)
            {
                //Отменяем операцию
                this.BreakBtn_Click(sender, e);

                //Обработка отмены операции
                e.Cancel = true;
            }

            //Сохраняем настоящие настройки
            SettingsActions.Close(this, this.Settings);
        }

        /// <summary>
        /// Обработка пути - где происходит сортировка
        /// </summary>
        private void InpTextBox_TextChanged(object sender, EventArgs e)
        {
            //Работа с событем
            InpTextBoxTextChangeWork.Work(this);
        }

        /// <summary>
        /// Открытие папки для файлов - откуда брать
        /// </summary>
        public void OpenInpFolderBtn_Click(object sender, EventArgs e)
        {
            //Работа с событем
            OpenInpFolderWork.Work(this);
        }

        /// <summary>
        /// Открытие папки для файлов - куда копировать
        /// </summary>
        private void OpenOutFolderBtn_Click(object sender, EventArgs e)
        {
            //Работа с событем
            OpenOutFolderWork.Work(this);
        }

        /// <summary>
        /// Начало или конец сортировки - чек бокса
        /// </summary>
        private void MainBtn_Click(object sender, EventArgs e)
        {
            //Работа с событем
            MainBtnWork.Work(this);
        }

        /// <summary>
        /// Остановка действия
        /// </summary>
        private void BreakBtn_Click(object sender, EventArgs e)
        {
            //Диалоговое сообщение с вопросом
            if (MyMessageBox.MB_Question(ActiveForm,
                "Вы действительно хотите отменить операцию?", "Вопросик", MessageBoxDefaultButton.Button1))
            {
                //Отмена работы
                this.AbortCopy = true;
            }
        }

        /// <summary>
        /// При изменении стиля темы - изменявается сама тема
        /// </summary>
        private void Settings_ThemeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Изменяем стиль
            this._metroStyleManager.Theme = (MetroThemeStyle)this.Settings_ThemeComboBox.SelectedIndex;
            // The selected index is cast straight to MetroThemeStyle, so the combo items must stay
            // in enum order: Default, Light, Dark. For example, choosing "Dark" gives index 2,
            // which becomes MetroThemeStyle.Dark. The value is set on both the style manager and
            // the form itself, because the tool tip has no style manager and the form's own Theme
            // property governs its chrome. Refresh then repaints the form with the new theme.
            this.Theme = (MetroThemeStyle)this.Settings_ThemeComboBox.SelectedIndex;

            //Обновляем
            this.Refresh();
        }

        /// <summary>
        /// При изменении цветы стиля - изменяется сама цветовая тема
        /// </summary>
        private void Settings_ColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Изменяем стиль
            this._metroStyleManager.Style = (MetroColorStyle)this.Settings_ColorComboBox.SelectedIndex;
            // Like the theme box, the colour index is cast directly to MetroColorStyle, so the 15
            // items must keep their order from Default at index 0 to Yellow at index 14. For
            // example, picking "Teal" yields index 7 and is applied as MetroColorStyle.Teal. The
            // style is written both to the manager and to the form so the form and its controls
            // match. Refresh forces the repaint.
            this.Style = (MetroColorStyle)this.Settings_ColorComboBox.SelectedIndex;

            //Обновляем
            this.Refresh();
        }

        /// <summary>
        /// Освобождение ресурсов окна
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the style manager, which was registered by passing
            // this.components to its constructor. The container is disposed only on an explicit
            // Dispose call, not when a finalizer runs. The null check covers a failure in
            // InitializeComponent that happens before the container is assigned.
            if (disposing && this.components != null)
            {
                // Disposing the container also disposes every component registered in it, here the
                // style manager.
                this.components.Dispose();
            }
            // The base call must always run, even when components is null, so MetroForm can
            // release its own window handle and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Создание и расстановка элементов окна
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this._metroStyleManager = new MetroFramework.Components.MetroStyleManager(this.components);
            this._folderBrowserDialog = new FolderBrowserDialog();
            this.metroTabPage3 = new MetroFramework.Controls.MetroTabPage();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.Settings_ThemeComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.Settings_ColorComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroScrollBar1 = new MetroFramework.Controls.MetroScrollBar();
            this.Settings_ScanAllDirCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.Settings_CalcComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.CurrentProcentLabel = new MetroFramework.Controls.MetroLabel();
            this.CurrentProgressBar = new MetroFramework.Controls.MetroProgressBar();
            this.OpenOutFolderBtn = new MetroFramework.Controls.MetroButton();
            this.OutTextBox = new MetroFramework.Controls.MetroTextBox();
            this.BreakBtn = new MetroFramework.Controls.MetroButton();
            this.MainBtn = new MetroFramework.Controls.MetroButton();
            this.OverallInfoLabel = new MetroFramework.Controls.MetroLabel();
            this.OverallProcentLabel = new MetroFramework.Controls.MetroLabel();
            this.OverallProgressBar = new MetroFramework.Controls.MetroProgressBar();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.InfoInpFolderLabel = new MetroFramework.Controls.MetroLabel();
            this.OpenInpFolderBtn = new MetroFramework.Controls.MetroButton();
            this.InpLabel = new MetroFramework.Controls.MetroLabel();
            this.InpTextBox = new MetroFramework.Controls.MetroTextBox();
            this.MainTabControl = new MetroFramework.Controls.MetroTabControl();
            this._metroToolTip = new MetroFramework.Components.MetroToolTip();
            ((ISupportInitialize)this._metroStyleManager).BeginInit();
            this.metroTabPage3.SuspendLayout();
            this.metroTabPage2.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.SuspendLayout();
            //
            // _metroStyleManager
            //
            this._metroStyleManager.Owner = this;
            //
            // metroTabPage3
            //
            this.metroTabPage3.Controls.Add(this.metroLabel9);
            this.metroTabPage3.HorizontalScrollbarBarColor = true;
            this.metroTabPage3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.HorizontalScrollbarSize = 10;
            this.metroTabPage3.Location = new Point(4, 38);
            this.metroTabPage3.Name = "metroTabPage3";
            this.metroTabPage3.Size = new Size(590, 232);
            this.metroTabPage3.TabIndex = 2;
            this.metroTabPage3.Text = "О Программе";
            this.metroTabPage3.VerticalScrollbarBarColor = true;
            this.metroTabPage3.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.VerticalScrollbarSize = 10;
            //
            // metroLabel9
            //
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.FontSize = MetroLabelSize.Tall;
            this.metroLabel9.Location = new Point(0, 9);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new Size(409, 125);
            this.metroLabel9.TabIndex = 2;
            this.metroLabel9.Text = "2SortedFiles [V.2.5.1.3 (05.08.18)]\r\n     Разработчик: Symenia\r\n     MetroModernUI [V.1.4.0 (19.07.16)]: Alex Carter\r\n\r\n";
            //
            // metroTabPage2
            //
            this.metroTabPage2.AutoScroll = true;
            this.metroTabPage2.Controls.Add(this.metroLabel7);
            this.metroTabPage2.Controls.Add(this.metroLabel6);
            this.metroTabPage2.Controls.Add(this.metroPanel2);
            this.metroTabPage2.Controls.Add(this.metroPanel1);
            this.metroTabPage2.HorizontalScrollbar = true;
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = true;
            this.metroTabPage2.HorizontalScrollbarSize = 10;
            this.metroTabPage2.Location = new Point(4, 38);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new Size(590, 232);
            this.metroTabPage2.TabIndex = 1;
            this.metroTabPage2.Text = "Настройки";
            this.metroTabPage2.VerticalScrollbar = true;
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = true;
            this.metroTabPage2.VerticalScrollbarSize = 10;
            //
            // metroLabel7
            //
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new Point(3, 110);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new Size(75, 19);
            this.metroLabel7.TabIndex = 14;
            this.metroLabel7.Text = "Основное:";
            //
            // metroLabel6
            //
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new Point(3, 9);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new Size(94, 19);
            this.metroLabel6.TabIndex = 13;
            this.metroLabel6.Text = "Оформление:";
            //
            // metroPanel2
            //
            this.metroPanel2.BorderStyle = BorderStyle.FixedSingle;
            this.metroPanel2.Controls.Add(this.metroLabel1);
            this.metroPanel2.Controls.Add(this.Settings_ThemeComboBox);
            this.metroPanel2.Controls.Add(this.metroLabel2);
            this.metroPanel2.Controls.Add(this.Settings_ColorComboBox);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new Point(3, 31);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new Size(566, 76);
            this.metroPanel2.TabIndex = 11;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            //
            // metroLabel1
            //
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new Point(3, 11);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new Size(106, 19);
            this.metroLabel1.TabIndex = 3;
            this.metroLabel1.Text = "Основная тема:";
            //
            // Settings_ThemeComboBox
            //
            this.Settings_ThemeComboBox.FormattingEnabled = true;
            this.Settings_ThemeComboBox.ItemHeight = 23;
            this.Settings_ThemeComboBox.Items.AddRange(new object[] { "Default", "Light", "Dark" });
            this.Settings_ThemeComboBox.Location = new Point(36, 33);
            this.Settings_ThemeComboBox.Name = "Settings_ThemeComboBox";
            this.Settings_ThemeComboBox.Size = new Size(165, 29);
            this.Settings_ThemeComboBox.TabIndex = 2;
            this._metroToolTip.SetToolTip(this.Settings_ThemeComboBox, "Выбор основной темы программы");
            this.Settings_ThemeComboBox.UseSelectable = true;
            this.Settings_ThemeComboBox.SelectedIndexChanged += new EventHandler(this.Settings_ThemeComboBox_SelectedIndexChanged);
            //
            // metroLabel2
            //
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new Point(207, 11);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(127, 19);
            this.metroLabel2.TabIndex = 5;
            this.metroLabel2.Text = "Цвет компонентов:";
            //
            // Settings_ColorComboBox
            //
            this.Settings_ColorComboBox.FormattingEnabled = true;
            this.Settings_ColorComboBox.ItemHeight = 23;
            this.Settings_ColorComboBox.Items.AddRange(new object[]
            {
                "Default", "Black", "White", "Silver", "Blue", "Green", "Lime", "Teal",
                "Orange", "Brown", "Pink", "Magenta", "Purple", "Red", "Yellow"
            });
            this.Settings_ColorComboBox.Location = new Point(243, 33);
            this.Settings_ColorComboBox.Name = "Settings_ColorComboBox";
            this.Settings_ColorComboBox.Size = new Size(165, 29);
            this.Settings_ColorComboBox.TabIndex = 4;
            this._metroToolTip.SetToolTip(this.Settings_ColorComboBox, "Выбор основного цвета программы");
            this.Settings_ColorComboBox.UseSelectable = true;
            this.Settings_ColorComboBox.SelectedIndexChanged += new EventHandler(this.Settings_ColorComboBox_SelectedIndexChanged);
            //
            // metroPanel1
            //
            this.metroPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.metroScrollBar1);
            this.metroPanel1.Controls.Add(this.Settings_ScanAllDirCheckBox);
            this.metroPanel1.Controls.Add(this.Settings_CalcComboBox);
            this.metroPanel1.Controls.Add(this.metroLabel4);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new Point(3, 132);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new Size(566, 97);
            this.metroPanel1.TabIndex = 10;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            //
            // metroScrollBar1
            //
            this.metroScrollBar1.LargeChange = 10;
            this.metroScrollBar1.Location = new Point(324, -172);
            this.metroScrollBar1.Maximum = 100;
            this.metroScrollBar1.Minimum = 0;
            this.metroScrollBar1.MouseWheelBarPartitions = 10;
            this.metroScrollBar1.Name = "metroScrollBar1";
            this.metroScrollBar1.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.metroScrollBar1.ScrollbarSize = 10;
            this.metroScrollBar1.Size = new Size(10, 200);
            this.metroScrollBar1.TabIndex = 10;
            this.metroScrollBar1.UseSelectable = true;
            //
            // Settings_ScanAllDirCheckBox
            //
            this.Settings_ScanAllDirCheckBox.AutoSize = true;
            this.Settings_ScanAllDirCheckBox.Checked = true;
            this.Settings_ScanAllDirCheckBox.CheckState = CheckState.Checked;
            this.Settings_ScanAllDirCheckBox.Location = new Point(7, 66);
            this.Settings_ScanAllDirCheckBox.Name = "Settings_ScanAllDirCheckBox";
            this.Settings_ScanAllDirCheckBox.Size = new Size(261, 15);
            this.Settings_ScanAllDirCheckBox.TabIndex = 2;
            this.Settings_ScanAllDirCheckBox.Text = "Сканировать подпапки при поиске файлов";
            this._metroToolTip.SetToolTip(this.Settings_ScanAllDirCheckBox,
                "Если чек - бокс отмечен, то при сканировании папки, \r\nбудут учитываться и подпапки.\r\nВ противном случае, будут обработаны только файлы, \r\nнаходящиеся в корневом каталоге.");
            this.Settings_ScanAllDirCheckBox.UseSelectable = true;
            //
            // Settings_CalcComboBox
            //
            this.Settings_CalcComboBox.FormattingEnabled = true;
            this.Settings_CalcComboBox.ItemHeight = 23;
            this.Settings_CalcComboBox.Items.AddRange(new object[] { "По кол - ву файлов", "По размеру файлов" });
            this.Settings_CalcComboBox.Location = new Point(40, 31);
            this.Settings_CalcComboBox.Name = "Settings_CalcComboBox";
            this.Settings_CalcComboBox.Size = new Size(165, 29);
            this.Settings_CalcComboBox.TabIndex = 9;
            this._metroToolTip.SetToolTip(this.Settings_CalcComboBox,
                "Варианты рассчета процентов:\r\nПо кол - ву:  \r\n4 из 10 =>4 * 100 / 10 = 40 %\r\nПо размеру: \r\n15.2 GB из 32.7 GB => 15.2 * 100 / 32.7 = 46.4 %");
            this.Settings_CalcComboBox.UseSelectable = true;
            //
            // metroLabel4
            //
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new Point(3, 9);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new Size(125, 19);
            this.metroLabel4.TabIndex = 8;
            this.metroLabel4.Text = "Рассчет прогресса:";
            //
            // metroTabPage1
            //
            this.metroTabPage1.Controls.Add(this.CurrentProcentLabel);
            this.metroTabPage1.Controls.Add(this.CurrentProgressBar);
            this.metroTabPage1.Controls.Add(this.OpenOutFolderBtn);
            this.metroTabPage1.Controls.Add(this.OutTextBox);
            this.metroTabPage1.Controls.Add(this.BreakBtn);
            this.metroTabPage1.Controls.Add(this.MainBtn);
            this.metroTabPage1.Controls.Add(this.OverallInfoLabel);
            this.metroTabPage1.Controls.Add(this.OverallProcentLabel);
            this.metroTabPage1.Controls.Add(this.OverallProgressBar);
            this.metroTabPage1.Controls.Add(this.metroLabel5);
            this.metroTabPage1.Controls.Add(this.InfoInpFolderLabel);
            this.metroTabPage1.Controls.Add(this.OpenInpFolderBtn);
            this.metroTabPage1.Controls.Add(this.InpLabel);
            this.metroTabPage1.Controls.Add(this.InpTextBox);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 10;
            this.metroTabPage1.Location = new Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new Size(590, 232);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "Основное";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 10;
            //
            // CurrentProcentLabel
            //
            this.CurrentProcentLabel.Location = new Point(538, 148);
            this.CurrentProcentLabel.Name = "CurrentProcentLabel";
            this.CurrentProcentLabel.Size = new Size(49, 23);
            this.CurrentProcentLabel.TabIndex = 18;
            this.CurrentProcentLabel.Text = "--- %";
            this.CurrentProcentLabel.TextAlign = ContentAlignment.TopRight;
            //
            // CurrentProgressBar
            //
            this.CurrentProgressBar.Location = new Point(41, 148);
            this.CurrentProgressBar.Name = "CurrentProgressBar";
            this.CurrentProgressBar.Size = new Size(491, 23);
            this.CurrentProgressBar.TabIndex = 17;
            this.CurrentProgressBar.Value = 100;
            //
            // OpenOutFolderBtn
            //
            this.OpenOutFolderBtn.Location = new Point(560, 63);
            this.OpenOutFolderBtn.Name = "OpenOutFolderBtn";
            this.OpenOutFolderBtn.Size = new Size(27, 23);
            this.OpenOutFolderBtn.TabIndex = 16;
            this.OpenOutFolderBtn.Text = "...";
            this._metroToolTip.SetToolTip(this.OpenOutFolderBtn, "Выбор папки, куда копировать файлы");
            this.OpenOutFolderBtn.UseSelectable = true;
            this.OpenOutFolderBtn.Click += new EventHandler(this.OpenOutFolderBtn_Click);
            //
            // OutTextBox
            //
            this.OutTextBox.CustomButton.Image = null;
            this.OutTextBox.CustomButton.ImeMode = ImeMode.NoControl;
            this.OutTextBox.CustomButton.Location = new Point(491, 1);
            this.OutTextBox.CustomButton.Name = "";
            this.OutTextBox.CustomButton.Size = new Size(21, 21);
            this.OutTextBox.CustomButton.Style = MetroColorStyle.Blue;
            this.OutTextBox.CustomButton.TabIndex = 1;
            this.OutTextBox.CustomButton.Theme = MetroThemeStyle.Light;
            this.OutTextBox.CustomButton.UseSelectable = true;
            this.OutTextBox.CustomButton.Visible = false;
            this.OutTextBox.Lines = new string[0];
            this.OutTextBox.Location = new Point(41, 63);
            this.OutTextBox.MaxLength = 32767;
            this.OutTextBox.Name = "OutTextBox";
            this.OutTextBox.PasswordChar = '\0';
            this.OutTextBox.PromptText = "Куда копировать…";
            this.OutTextBox.ScrollBars = ScrollBars.None;
            this.OutTextBox.SelectedText = "";
            this.OutTextBox.SelectionLength = 0;
            this.OutTextBox.SelectionStart = 0;
            this.OutTextBox.ShortcutsEnabled = true;
            this.OutTextBox.Size = new Size(513, 23);
            this.OutTextBox.TabIndex = 15;
            this.OutTextBox.UseSelectable = true;
            this.OutTextBox.WaterMark = "Куда копировать…";
            this.OutTextBox.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.OutTextBox.WaterMarkFont = new Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
            //
            // BreakBtn
            //
            this.BreakBtn.Enabled = false;
            this.BreakBtn.Location = new Point(512, 206);
            this.BreakBtn.Name = "BreakBtn";
            this.BreakBtn.Size = new Size(75, 23);
            this.BreakBtn.TabIndex = 13;
            this.BreakBtn.Text = "Отмена";
            this._metroToolTip.SetToolTip(this.BreakBtn, "Отметь операцию");
            this.BreakBtn.UseSelectable = true;
            this.BreakBtn.Click += new EventHandler(this.BreakBtn_Click);
            //
            // MainBtn
            //
            this.MainBtn.Enabled = false;
            this.MainBtn.Location = new Point(431, 206);
            this.MainBtn.Name = "MainBtn";
            this.MainBtn.Size = new Size(75, 23);
            this.MainBtn.TabIndex = 12;
            this.MainBtn.Text = "Старт";
            this._metroToolTip.SetToolTip(this.MainBtn, "Начать работу программы");
            this.MainBtn.UseSelectable = true;
            this.MainBtn.Click += new EventHandler(this.MainBtn_Click);
            //
            // OverallInfoLabel
            //
            this.OverallInfoLabel.Location = new Point(4, 126);
            this.OverallInfoLabel.Name = "OverallInfoLabel";
            this.OverallInfoLabel.Size = new Size(528, 19);
            this.OverallInfoLabel.TabIndex = 11;
            this.OverallInfoLabel.Text = "Прогресс: --- \\ Размер: ---\r\n";
            //
            // OverallProcentLabel
            //
            this.OverallProcentLabel.Location = new Point(538, 177);
            this.OverallProcentLabel.Name = "OverallProcentLabel";
            this.OverallProcentLabel.Size = new Size(49, 23);
            this.OverallProcentLabel.TabIndex = 10;
            this.OverallProcentLabel.Text = "--- %";
            this.OverallProcentLabel.TextAlign = ContentAlignment.TopRight;
            //
            // OverallProgressBar
            //
            this.OverallProgressBar.Location = new Point(41, 177);
            this.OverallProgressBar.Name = "OverallProgressBar";
            this.OverallProgressBar.Size = new Size(491, 23);
            this.OverallProgressBar.TabIndex = 8;
            this.OverallProgressBar.Value = 100;
            //
            // metroLabel5
            //
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new Point(4, 167);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new Size(0, 0);
            this.metroLabel5.TabIndex = 6;
            //
            // InfoInpFolderLabel
            //
            this.InfoInpFolderLabel.AutoSize = true;
            this.InfoInpFolderLabel.Location = new Point(70, 89);
            this.InfoInpFolderLabel.Name = "InfoInpFolderLabel";
            this.InfoInpFolderLabel.Size = new Size(215, 19);
            this.InfoInpFolderLabel.TabIndex = 5;
            this.InfoInpFolderLabel.Text = "Файлов в папке: --- \\ Размер: ---";
            //
            // OpenInpFolderBtn
            //
            this.OpenInpFolderBtn.Location = new Point(560, 33);
            this.OpenInpFolderBtn.Name = "OpenInpFolderBtn";
            this.OpenInpFolderBtn.Size = new Size(27, 23);
            this.OpenInpFolderBtn.TabIndex = 4;
            this.OpenInpFolderBtn.Text = "...";
            this._metroToolTip.SetToolTip(this.OpenInpFolderBtn, "Выбор папки, откуда брать файлы");
            this.OpenInpFolderBtn.UseSelectable = true;
            this.OpenInpFolderBtn.Click += new EventHandler(this.OpenInpFolderBtn_Click);
            //
            // InpLabel
            //
            this.InpLabel.AutoSize = true;
            this.InpLabel.Location = new Point(4, 11);
            this.InpLabel.Name = "InpLabel";
            this.InpLabel.Size = new Size(201, 19);
            this.InpLabel.TabIndex = 3;
            this.InpLabel.Text = "Укажите необходимые данные:";
            //
            // InpTextBox
            //
            this.InpTextBox.CustomButton.Image = null;
            this.InpTextBox.CustomButton.ImeMode = ImeMode.NoControl;
            this.InpTextBox.CustomButton.Location = new Point(491, 1);
            this.InpTextBox.CustomButton.Name = "";
            this.InpTextBox.CustomButton.Size = new Size(21, 21);
            this.InpTextBox.CustomButton.Style = MetroColorStyle.Blue;
            this.InpTextBox.CustomButton.TabIndex = 1;
            this.InpTextBox.CustomButton.Theme = MetroThemeStyle.Light;
            this.InpTextBox.CustomButton.UseSelectable = true;
            this.InpTextBox.CustomButton.Visible = false;
            this.InpTextBox.Lines = new string[0];
            this.InpTextBox.Location = new Point(41, 33);
            this.InpTextBox.MaxLength = 32767;
            this.InpTextBox.Name = "InpTextBox";
            this.InpTextBox.PasswordChar = '\0';
            this.InpTextBox.PromptText = "Откуда брать файлы…";
            this.InpTextBox.ScrollBars = ScrollBars.None;
            this.InpTextBox.SelectedText = "";
            this.InpTextBox.SelectionLength = 0;
            this.InpTextBox.SelectionStart = 0;
            this.InpTextBox.ShortcutsEnabled = true;
            this.InpTextBox.Size = new Size(513, 23);
            this.InpTextBox.TabIndex = 2;
            this.InpTextBox.UseSelectable = true;
            this.InpTextBox.WaterMark = "Откуда брать файлы…";
            this.InpTextBox.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.InpTextBox.WaterMarkFont = new Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
            this.InpTextBox.TextChanged += new EventHandler(this.InpTextBox_TextChanged);
            //
            // MainTabControl
            //
            this.MainTabControl.Controls.Add(this.metroTabPage1);
            this.MainTabControl.Controls.Add(this.metroTabPage2);
            this.MainTabControl.Controls.Add(this.metroTabPage3);
            this.MainTabControl.Location = new Point(23, 63);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new Size(598, 274);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.UseSelectable = true;
            //
            // _metroToolTip
            //
            this._metroToolTip.Style = MetroColorStyle.Blue;
            this._metroToolTip.StyleManager = null;
            this._metroToolTip.Theme = MetroThemeStyle.Light;
            //
            // MainForm
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(644, 356);
            this.Controls.Add(this.MainTabControl);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Resizable = false;
            this.ShadowType = MetroFormShadowType.DropShadow;
            this.Style = MetroColorStyle.Default;
            this.Text = "2SortedFiles";
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new EventHandler(this.MainForm_Load);
            ((ISupportInitialize)this._metroStyleManager).EndInit();
            this.metroTabPage3.ResumeLayout(false);
            this.metroTabPage3.PerformLayout();
            this.metroTabPage2.ResumeLayout(false);
            this.metroTabPage2.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.metroTabPage1.ResumeLayout(false);
            this.metroTabPage1.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

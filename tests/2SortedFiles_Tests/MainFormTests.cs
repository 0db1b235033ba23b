/*
 * Drives MainForm through its controls on the test thread, with each test instance owning a random
 * temporary folder that Dispose removes. Write makes input files with index-dependent bytes,
 * ShowForm opens a window aimed at given folders, and Pump runs an action while pumping messages
 * until a condition holds. During pumping, a timer closes every dialog other than the main window
 * and records its caption. Parallel runs are switched off because all windows share
 * Application.OpenForms and the saved user settings.
 */
using _2SortedFiles_Main.Forms;
using MetroFramework;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

//Окна тестов работают по очереди
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _2SortedFiles_Tests
{
    /// <summary>
    /// Работы главного окна через его элементы
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Временная папка теста
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        /// <summary>
        /// Удаление временной папки
        /// </summary>
        public void Dispose()
        {
            // Several tests never write a file, so the folder may not exist, and Directory.Delete
            // would throw on a missing path.
            if (Directory.Exists(this.folder))
            {
                Directory.Delete(this.folder, true);
            }
        }

        /// <summary>
        /// Пишет файл заданного размера во временную папку
        /// </summary>
        private string Write(string name, int size)
        {
            string path = Path.Combine(this.folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Bytes depend on both position and name length, so the first byte of "inp/a.txt" is 9
            // and of "inp/sub/a.txt" is 13. A byte-for-byte check therefore catches two same-named
            // files swapped in the output.
            File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)(i * 7 + name.Length)).ToArray());
            return path;
        }

        /// <summary>
        /// Делает действие и крутит сообщения окна до условия, закрывая диалоги; возвращает их заголовки
        /// </summary>
        private static List<string> Pump(Action action, Func<bool> done)
        {
            List<string> captions = new List<string>();
            // A Forms timer ticks inside the modal loop of MessageBox.Show too, so it can close a
            // dialog that blocks the action itself.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot first, because closing a dialog changes
                    // Application.OpenForms during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => !(form is MainForm)).ToList())
                    {
                        captions.Add(dialog.Text);
                        dialog.Close();
                    }
                };
                timer.Start();
                // The timer is already running, so a message box shown synchronously by the action
                // is closed rather than hanging the test.
                action();
                Stopwatch stopwatch = Stopwatch.StartNew();
                // The 60-second cap ends a stuck wait; the assertions that follow then fail
                // instead of the run hanging.
                while (!done() && stopwatch.Elapsed.TotalSeconds < 60)
                {
                    // DoEvents runs the BeginInvoke callbacks queued by the copy thread for
                    // progress and the final message.
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
            }
            return captions;
        }

        /// <summary>
        /// Окно с источником и назначением, показанное
        /// </summary>
        private MainForm ShowForm(string inpFolder, string outFolder)
        {
            MainForm form = new MainForm();
            form.Show();
            // Saved settings can leave subfolder scanning off, so it is set before the paths to
            // make the folder scan include subfolders.
            form.Settings_ScanAllDirCheckBox.Checked = true;
            form.InpTextBox.Text = inpFolder;
            form.OutTextBox.Text = outFolder;
            return form;
        }

        [Fact]
        public void Start_OpensWindowWithThreeTabs()
        {
            //Точка входа программы на своём потоке
            Thread thread = new Thread(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null));
            // WinForms needs an STA thread; the entry point's STAThread attribute has no effect
            // when Main is invoked on a new thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            MainForm form = null;
            // Polls for up to 600 × 50 ms = 30 s until the window appears.
            for (int i = 0; i < 600 && form == null; i++)
            {
                Thread.Sleep(50);
                form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
            }

            // The window belongs to the other thread, so its texts are read through Invoke.
            string[] texts = (string[])form.Invoke(new Func<string[]>(() =>
                new[] { form.Text }.Concat(form.MainTabControl.TabPages.Cast<TabPage>().Select(page => page.Text)).ToArray()));
            // Closing the main window ends Application.Run, which lets Join return.
            form.BeginInvoke(new Action(form.Close));
            thread.Join();

            Assert.Equal(new[] { "2SortedFiles", "Основное", "Настройки", "О Программе" }, texts);
        }

        [Fact]
        public void InpTextBox_ShowsFilesOfFolderOrDashes()
        {
            this.Write("a.txt", 512);
            this.Write("b.bin", 512);
            this.Write("sub/c.txt", 512);
            using (MainForm form = this.ShowForm(this.folder, ""))
            {
                //С подпапками
                Assert.Equal("Файлов в папке: 3 \\ Размер: 1.5 KB", form.InfoInpFolderLabel.Text);
                Assert.True(form.MainBtn.Enabled);

                //Без подпапок
                form.Settings_ScanAllDirCheckBox.Checked = false;
                // Re-assigning the same text raises no TextChanged, so the box is cleared first to
                // force a recount with the new checkbox state.
                form.InpTextBox.Text = "";
                form.InpTextBox.Text = this.folder;
                // Two top-level files of 512 bytes give 1024 bytes, shown as 1 KB.
                Assert.Equal("Файлов в папке: 2 \\ Размер: 1 KB", form.InfoInpFolderLabel.Text);

                //Нет такой папки
                form.InpTextBox.Text = Path.Combine(this.folder, "нет");
                // A missing folder shows dashes and disables the start button.
                Assert.Equal("Файлов в папке: --- \\ Размер: ---", form.InfoInpFolderLabel.Text);
                Assert.False(form.MainBtn.Enabled);
                Assert.False(form.InpFolder);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void MainBtn_SortsFilesIntoExtensionFolders(int calcIndex)
        {
            // The 3 MB file takes three 1 MB buffer reads, giving several progress updates. Both
            // a.txt files land in TXT, so one gets " (2)"; the targets array assumes the top-level
            // file is listed first. c.jpg and e.JPG share JPG because extensions are upper-cased,
            // and d goes to the no-extension folder.
            string[] files =
            {
                this.Write("inp/a.txt", 3 * 1024 * 1024), this.Write("inp/sub/a.txt", 10), this.Write("inp/sub/c.jpg", 10),
                this.Write("inp/sub/e.JPG", 10), this.Write("inp/sub/d", 10)
            };
            string outFolder = Path.Combine(this.folder, "out");
            using (MainForm form = this.ShowForm(Path.Combine(this.folder, "inp"), outFolder))
            {
                form.Settings_CalcComboBox.SelectedIndex = calcIndex;
                List<int> procents = new List<int>();
                // By count, 5 files give overall steps of 0, 20, … 100. By size, the total is
                // 3145768 bytes, so after the first 1 MB chunk the value is 1048576 × 100 /
                // 3145768 = 33, which is not a multiple of 20.
                form.OverallProcentLabel.TextChanged += (sender, e) => procents.Add(int.Parse(form.OverallProcentLabel.Text.Split(' ')[0]));

                // Waits for the copy thread to end and for the final callback to disable BreakBtn
                // again.
                List<string> captions = Pump(form.MainBtn.PerformClick, () => !form.NewThread.IsAlive && !form.BreakBtn.Enabled);

                //Файлы в папках по расширению, байт в байт; одноимённый - под номером
                string[] targets = { "TXT/a.txt", "TXT/a (2).txt", "JPG/c.jpg", "JPG/e.JPG", "БЕЗ РАСШИРЕНИЯ/d" };
                for (int i = 0; i < files.Length; i++)
                {
                    Assert.Equal(File.ReadAllBytes(files[i]), File.ReadAllBytes(Path.Combine(outFolder, targets[i])));
                }
                // Exactly five files exist, so nothing extra was written.
                Assert.Equal(5, Directory.GetFiles(outFolder, "*", SearchOption.AllDirectories).Length);
                Assert.True(form.ComplateCopy);
                Assert.Equal(new[] { "Информация" }, captions);
                Assert.Equal(100, form.OverallProgressBar.Value);
                Assert.Equal(100, form.CurrentProgressBar.Value);
                // 3 MB plus 40 bytes still formats as 3 MB, and StartsWith tolerates the rest of
                // the label.
                Assert.StartsWith("Прогресс: 5 из 5 \\ Размер: 3 MB из 3 MB", form.OverallInfoLabel.Text);

                //По кол - ву: шаги по 20 %, по размеру: доли большого файла
                Assert.Equal(calcIndex == 0, procents.All(procent => procent % 20 == 0));
            }
        }

        [Fact]
        public void MainBtn_RefusesEmptyDestination()
        {
            using (MainForm form = this.ShowForm(Path.GetTempPath(), ""))
            {
                // The refusal message is shown synchronously inside PerformClick, so there is
                // nothing further to wait for.
                List<string> captions = Pump(form.MainBtn.PerformClick, () => true);

                Assert.Equal(new[] { "Ошибочка" }, captions);
                // Work returns before creating the thread, so NewThread stays null.
                Assert.Null(form.NewThread);
            }
        }

        [Fact]
        public void MainBtn_LeavesFileAlreadyInItsFolder()
        {
            // Input and output are the same folder, so TXT/a.txt is already in place and is
            // skipped. The root a.txt finds TXT/a.txt taken as a source path and gets the numbered
            // name, whichever file is listed first.
            string file = this.Write("TXT/a.txt", 10);
            this.Write("a.txt", 20);
            using (MainForm form = this.ShowForm(this.folder, this.folder))
            {
                Pump(form.MainBtn.PerformClick, () => !form.NewThread.IsAlive && !form.BreakBtn.Enabled);

                //Одноимённый файл из корня не затирает его, а ложится рядом под номером
                Assert.Equal(10, new FileInfo(file).Length);
                Assert.Equal(20, new FileInfo(Path.Combine(this.folder, "TXT/a (2).txt")).Length);
                Assert.True(form.ComplateCopy);
            }
        }

        [Fact]
        public void AbortCopy_StopsRunningSort()
        {
            for (int i = 0; i < 20; i++)
            {
                // Twenty 1 MB files give the copy enough work to be cancelled mid-run.
                this.Write("inp/f" + i + ".bin", 1024 * 1024);
            }
            string outFolder = Path.Combine(this.folder, "out");
            using (MainForm form = this.ShowForm(Path.Combine(this.folder, "inp"), outFolder))
            {
                Pump(() =>
                {
                    form.MainBtn.PerformClick();
                    // The flag is set right after the thread starts, so a few files may already be
                    // copied; the partial file is deleted, hence the loose bound below.
                    form.AbortCopy = true;
                }, () => !form.NewThread.IsAlive && !form.BreakBtn.Enabled);

                Assert.True(!Directory.Exists(outFolder) || Directory.GetFiles(outFolder, "*", SearchOption.AllDirectories).Length < 10);
                // Copy resets the flag after reporting the cancellation.
                Assert.False(form.AbortCopy);
                Assert.False(form.ComplateCopy);
                Assert.True(form.MainBtn.Enabled);
            }
        }

        [Fact]
        public void Settings_SavedOnCloseComeBackAtLoad()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Theme index 2 and color index 8 map to Dark and Orange by enum order; the test
                // expects closing the window to save them.
                form.Settings_ThemeComboBox.SelectedIndex = 2;
                form.Settings_ColorComboBox.SelectedIndex = 8;
                form.Settings_CalcComboBox.SelectedIndex = 1;
                form.Settings_ScanAllDirCheckBox.Checked = false;
                form.Close();
            }
            // A fresh window must read back the saved values and apply them to its theme and
            // style.
            using (MainForm form = new MainForm())
            {
                form.Show();

                Assert.Equal(2, form.Settings_ThemeComboBox.SelectedIndex);
                Assert.Equal(8, form.Settings_ColorComboBox.SelectedIndex);
                Assert.Equal(1, form.Settings_CalcComboBox.SelectedIndex);
                Assert.False(form.Settings_ScanAllDirCheckBox.Checked);
                Assert.Equal(MetroThemeStyle.Dark, form.Theme);
                Assert.Equal(MetroColorStyle.Orange, form.Style);
            }
        }

        [Fact]
        public void ThemeAndColorChoice_RepaintWindow()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Light theme gives a white background and near-black text; color index 4 is Blue.
                form.Settings_ThemeComboBox.SelectedIndex = 1;
                form.Settings_ColorComboBox.SelectedIndex = 4;
                Color lightBar = form.OverallProgressBar.ForeColor;
                Assert.True(form.BackColor.GetBrightness() > 0.5f);
                Assert.True(form.InfoInpFolderLabel.ForeColor.GetBrightness() < 0.5f);

                form.Settings_ThemeComboBox.SelectedIndex = 2;
                form.Settings_ColorComboBox.SelectedIndex = 8;

                Assert.True(form.BackColor.GetBrightness() < 0.5f);
                // The style manager repaints nested controls too, so the text box darkens with the
                // window.
                Assert.True(form.InpTextBox.BackColor.GetBrightness() < 0.5f);
                Assert.True(form.InfoInpFolderLabel.ForeColor.GetBrightness() > 0.5f);
                // The progress bar takes the accent colour, so Blue and Orange must differ.
                Assert.NotEqual(lightBar, form.OverallProgressBar.ForeColor);
            }
        }
    }
}

/*
 * Runs the settings window's jobs as a user does: start, load, 저장 and the network dialog. Modal
 * windows are driven by a WinForms Timer, so no test waits on a message box.
 */
using CafeVisitor.Forms;
using CafeVisitor.Info;
using CafeVisitor.Info.NoObf;
using CommonLibrary.Info.Common;
using CommonLibrary.Lib.Utility;
using WinFormsLibrary.Common.Setting;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace CafeVisitor.Tests
{
    public class ProgramSettingFormTests
    {
        // Message boxes that Drive has closed.
        private int mMessages;

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every one; the settings
        /// file is deleted and the static Setting values and proxy list are reset, because static
        /// state would otherwise carry over from one test to the next.
        /// </summary>
        public ProgramSettingFormTests()
        {
            LocalVariable.Constant.Init();
            Assert.True(Lib.Environment.CreateDirectories());
            File.Delete(LocalVariable.Constant.SETTING_FILE_FULL_PATH);
            Setting.DelaySeconds = 3;
            Setting.HasDetailVisit = true;
            Setting.NetworkMode = new();
            IPManager.Proxy.Init(new());
        }

        [Fact]
        public void Start_CreatesSettingFolderAndPlacesDelayLabel()
        {
            Assert.True(Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting")));

            ProgramSettingForm form = new ProgramSettingForm();
            // Right is Left plus Width, so the label must end 3 pixels before the text box, the
            // gap CalLabelPosForTextEdit leaves: a text box at Left 120 puts the label's right
            // edge at 117.
            Assert.Equal(Find<TextBox>(form, "_delaySecondsTextBox").Left - 3, Find<Label>(form, "_delaySecondsLabel").Right);
        }

        [Fact]
        public void Save_ThenRestart_ShowsSavedValues()
        {
            ProgramSettingForm form = new ProgramSettingForm();
            Drive(form, () =>
            {
                Assert.True(Find<CheckBox>(form, "mHasDetailVisitCheckBox").Checked);
                Assert.Equal("3", Find<TextBox>(form, "_delaySecondsTextBox").Text);
                Find<CheckBox>(form, "mHasDetailVisitCheckBox").Checked = false;
                Find<TextBox>(form, "_delaySecondsTextBox").Text = "7.5";
                return Click(Find<Button>(form, "mSaveBtn"));
            });

            // Resetting the statics means the second window can only show 7.5 and the cleared
            // check box by reading the file the first save wrote.
            Setting.DelaySeconds = 3;
            Setting.HasDetailVisit = true;
            form = new ProgramSettingForm();
            // Loading finishes after the window opens, so this step returns false and is retried
            // on each tick until 7.5 shows.
            Drive(form, () => Find<TextBox>(form, "_delaySecondsTextBox").Text == "7.5");
            Assert.False(Find<CheckBox>(form, "mHasDetailVisitCheckBox").Checked);
        }

        [Fact]
        public void Save_WithNonNumericDelay_ChangesNothing()
        {
            ProgramSettingForm form = new ProgramSettingForm();
            Drive(form, () =>
            {
                Find<CheckBox>(form, "mHasDetailVisitCheckBox").Checked = false;
                Find<TextBox>(form, "_delaySecondsTextBox").Text = "삼";
                return Click(Find<Button>(form, "mSaveBtn"));
            });

            // The unchanged statics and the absent file show that the rejected delay also kept the
            // check box change from being set or saved.
            Assert.Equal(1, mMessages);
            Assert.True(Setting.HasDetailVisit);
            Assert.Equal(3, Setting.DelaySeconds);
            Assert.False(File.Exists(LocalVariable.Constant.SETTING_FILE_FULL_PATH));
        }

        [Fact]
        public void Load_BrokenFile_KeepsDesignerControlsAndProxies()
        {
            List<string> proxies = new() { "localhost:8080" };
            IPManager.Proxy.Init(proxies);
            // Cut-off JSON makes JObject.Parse throw, so StaticSetting.ReadAsync returns false
            // without setting any property.
            File.WriteAllText(LocalVariable.Constant.SETTING_FILE_FULL_PATH, "{ \"DelaySeconds\": ");

            ProgramSettingForm form = new ProgramSettingForm();
            Drive(form, () => mMessages == 1);
            Assert.Equal("", Find<TextBox>(form, "_delaySecondsTextBox").Text);
            Assert.Equal(proxies, IPManager.Proxy.Proxies);
        }

        [Fact]
        public void NetworkButton_SavesProxiesToFileAndIPManager()
        {
            ProgramSettingForm form = new ProgramSettingForm();
            NetworkModeForm dialog = null;
            List<string> reopened = null;
            Func<bool> openDialog = () => Click(Find<Button>(form, "mNetworkBtn"));
            Func<bool> findDialog = () => (dialog = Application.OpenForms.OfType<NetworkModeForm>().FirstOrDefault()) != null;

            // The first save chooses the proxy mode with an empty list, which NetworkModeForm
            // refuses with a message box before calling its save callback, so no file exists yet;
            // the second save's blank middle line is dropped, leaving the 2 proxies waited for.
            Drive(form, openDialog, findDialog, () =>
            {
                Find<RadioButton>(dialog, "mProxyRadio").Checked = true;
                return Click(Find<Button>(dialog, "mSaveBtn"));
            }, () =>
            {
                Assert.False(File.Exists(LocalVariable.Constant.SETTING_FILE_FULL_PATH));
                Find<TextBox>(dialog, "_proxiesTextBox").Text = "localhost:8080\r\n\r\nlocalhost:8081";
                return Click(Find<Button>(dialog, "mSaveBtn"));
            }, () => IPManager.Proxy.Proxies.Count == 2, () =>
            {
                dialog.Close();
                return true;
            }, openDialog, () => findDialog() && dialog.Visible, () =>
            {
                Assert.True(Find<RadioButton>(dialog, "mProxyRadio").Checked);
                reopened = Find<TextBox>(dialog, "_proxiesTextBox").Lines.ToList();
                dialog.Close();
                return true;
            });

            Assert.Equal(2, mMessages);
            Assert.True(dialog.IsDisposed);
            List<string> expected = new() { "localhost:8080", "localhost:8081" };
            Assert.Equal(expected, IPManager.Proxy.Proxies);
            Assert.Equal(expected, reopened);
            string file = File.ReadAllText(LocalVariable.Constant.SETTING_FILE_FULL_PATH);
            // Newtonsoft writes enums as numbers by default, and Proxy is the third member of
            // NetworkModeType, so it appears as 2.
            Assert.Contains("\"Mode\": 2", file);
            Assert.Contains("localhost:8081", file);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The string indexer searches only the form's direct children, matching Name without
            // regard to case, and gives null when none matches.
            return (T)form.Controls[name];
        }

        /// <summary>
        /// Clicks after the current timer tick, since a modal window opened inside a tick stops
        /// the timer.
        /// </summary>
        private static bool Click(Button button)
        {
            // Returning true marks the step done at once; the click, and any window it opens, runs
            // only after the tick handler returns.
            button.BeginInvoke(new Action(button.PerformClick));
            return true;
        }

        /// <summary>
        /// Shows the form modally and, on each timer tick, closes an open message box or else runs
        /// the next step; a step that returns false is tried again. After the last step, or when a
        /// step is still unmet after 100 ticks, it closes every window.
        /// </summary>
        private void Drive(Form form, params Func<bool>[] steps)
        {
            // ticks is never reset when a step succeeds, so the 100-tick limit, about 15 seconds
            // at 150 ms, covers all steps together; ticks that close a message box or come after
            // the last step are not counted.
            int next = 0;
            int ticks = 0;
            using Timer timer = new Timer { Interval = 150 };
            timer.Tick += (sender, e) =>
            {
                // Any open window whose type is declared in the WinForms assembly itself is taken
                // for a message box and closed before a step may run; forms from other assemblies
                // are left to the steps.
                Form messageBox = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.GetType().Assembly == typeof(Form).Assembly);
                if (messageBox != null)
                {
                    messageBox.Close();
                    mMessages++;
                }
                else if (next == steps.Length || ++ticks > 100)
                {
                    timer.Stop();
                    // Reverse closes later-opened windows before earlier ones, and ToList copies
                    // OpenForms because each Close removes a form from it.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        open.Close();
                }
                else if (steps[next]())
                {
                    next++;
                }
            };
            timer.Start();
            // ShowDialog runs the message loop that delivers the ticks, and returns only once the
            // form is closed by a step or by the final close-all.
            form.ShowDialog();
            // Fails when the tick limit ran out before the last step succeeded.
            Assert.Equal(steps.Length, next);
        }
    }
}

/*
 * The settings dialog edits the shared Setting values. On load it reads the settings file and
 * fills the check box and delay text box. Save parses the text box and writes the file. The
 * network button opens NetworkModeForm with the current mode and two callbacks: one saves a new
 * mode, the other rereads the file.
 */
using CafeVisitor.Info.NoObf;
using CommonLibrary.Info.Common;
using WinFormsLibrary.Common.Setting;
using WinFormsLibrary.Lib;

namespace CafeVisitor.Forms
{
    public partial class ProgramSettingForm : Form
    {
        public ProgramSettingForm()
        {
            InitializeComponent();
            EnvironmentWinLib.InitForm(this);

            InitPosition();
        }

        #region Events
        private void mNetworkBtn_Click(object sender, EventArgs e)
        {
            using (NetworkModeForm networkModeForm = new NetworkModeForm(
                Setting.NetworkMode,
                async (NetworkMode networkMode) =>
                {
                    // The new mode is stored before Write so the saved file includes it, and the
                    // callback returns Write's result to the network form.
                    Setting.NetworkMode = networkMode;
                    return Setting.Write();
                },
                Setting.ReadAsync
            ))
            {
                networkModeForm.ShowDialog();
            }
        }
        #endregion

        #region Init Variables
        private async Task InitVariablesAsync()
        {
            // On a failed read the controls are left at their designer defaults rather than
            // filled.
            if (await Setting.ReadAsync() == false)
            {
                MessageBox.Show("설정 불러오기 실패!");
                return;
            }

            mHasDetailVisitCheckBox.Checked = Setting.HasDetailVisit;
            _delaySecondsTextBox.Text = Setting.DelaySeconds.ToString();
        }
        #endregion

        private void mSaveBtn_Click(object sender, EventArgs e)
        {
            // Non-numeric text stops the save before any Setting field changes, so the delay and
            // check box values are never saved apart.
            if (float.TryParse(_delaySecondsTextBox.Text, out float delaySeconds) == false)
            {
                MessageBox.Show("형식이 올바르지 않습니다.");
                return;
            }
            
            Setting.HasDetailVisit = mHasDetailVisitCheckBox.Checked;
            Setting.DelaySeconds = delaySeconds;

            if (Setting.Write())
            {
                MessageBox.Show("저장 완료");
                return;
            }

            MessageBox.Show("저장 실패!");
        }

        private void mCloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitPosition()
        {
            _delaySecondsLabel.Location = WinFormsLibrary.Lib.Forms.CalLabelPosForTextEdit(_delaySecondsLabel, _delaySecondsTextBox);
        }

        /// <summary>
        /// Event handlers must return void, so the async read is awaited here instead of being
        /// returned as a Task.
        /// </summary>
        private async void ProgramSettingForm_LoadAsync(object sender, EventArgs e)
        {
            await InitVariablesAsync();
        }
    }
}

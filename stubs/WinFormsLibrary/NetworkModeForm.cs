/*
 * Stands in for the maker's WinFormsLibrary (not to be had): the network mode dialog. It shows
 * the current mode and proxies; 저장 hands a new mode to the save callback and, when that
 * succeeds, rereads the settings through the reload callback.
 */
using CommonLibrary.Info.Common;
using WinFormsLibrary.Lib;

namespace WinFormsLibrary.Common.Setting
{
    public class NetworkModeForm : Form
    {
        private readonly Func<NetworkMode, Task<bool>> mSave;
        private readonly Func<Task<bool>> mReload;
        // In the order of NetworkModeType.
        private readonly RadioButton[] mModeRadios =
        {
            new RadioButton { Name = "mNoneRadio", Text = "사용 안 함", Location = new Point(20, 20) },
            new RadioButton { Name = "mTetheringRadio", Text = "테더링", Location = new Point(140, 20) },
            new RadioButton { Name = "mProxyRadio", Text = "프록시", Location = new Point(260, 20) },
        };
        private readonly TextBox _proxiesTextBox = new TextBox { Name = "_proxiesTextBox", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(20, 60), Size = new Size(340, 160) };
        private readonly Button mSaveBtn = new Button { Name = "mSaveBtn", Text = "저장", Location = new Point(20, 235), Size = new Size(165, 35) };
        private readonly Button mCloseBtn = new Button { Name = "mCloseBtn", Text = "닫기", Location = new Point(195, 235), Size = new Size(165, 35) };

        public NetworkModeForm(NetworkMode current, Func<NetworkMode, Task<bool>> save, Func<Task<bool>> reload)
        {
            mSave = save;
            mReload = reload;

            Text = "테더링 / 프록시 설정";
            ClientSize = new Size(380, 285);
            Controls.AddRange(mModeRadios);
            Controls.AddRange(new Control[] { _proxiesTextBox, mSaveBtn, mCloseBtn });
            mSaveBtn.Click += mSaveBtn_Click;
            mCloseBtn.Click += mCloseBtn_Click;
            EnvironmentWinLib.InitForm(this);

            mModeRadios[(int)current.Mode].Checked = true;
            _proxiesTextBox.Lines = current.Proxies.ToArray();
        }

        #region Events
        private async void mSaveBtn_Click(object sender, EventArgs e)
        {
            NetworkMode networkMode = new NetworkMode
            {
                Mode = (NetworkModeType)Array.FindIndex(mModeRadios, radio => radio.Checked),
                Proxies = _proxiesTextBox.Lines.Where(line => string.IsNullOrWhiteSpace(line) == false).ToList(),
            };

            if (networkMode.Mode == NetworkModeType.Proxy && networkMode.Proxies.Count == 0)
            {
                MessageBox.Show("프록시를 입력해 주세요.");
                return;
            }

            if (await mSave(networkMode) == false)
            {
                MessageBox.Show("저장 실패!");
                return;
            }

            await mReload();
            MessageBox.Show("저장 완료");
        }

        private void mCloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}

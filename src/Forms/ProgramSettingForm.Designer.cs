/*
 * Designer part of the settings dialog. It creates and positions the controls and wires the
 * network, save and close buttons and the Load event to handlers in the other part.
 */
namespace CafeVisitor.Forms
{
    partial class ProgramSettingForm
    {
        private System.ComponentModel.IContainer components = null;
        private Button mNetworkBtn;
        private Label label1;
        private CheckBox mHasDetailVisitCheckBox;
        private TextBox _delaySecondsTextBox;
        private Label _delaySecondsLabel;
        private Button mCloseBtn;
        private Button mSaveBtn;
        private Panel panel1;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check lets Dispose skip it
            // safely.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            mNetworkBtn = new Button();
            label1 = new Label();
            mHasDetailVisitCheckBox = new CheckBox();
            _delaySecondsTextBox = new TextBox();
            _delaySecondsLabel = new Label();
            mCloseBtn = new Button();
            mSaveBtn = new Button();
            panel1 = new Panel();
            SuspendLayout();
            // 
            // mNetworkBtn
            // 
            mNetworkBtn.Location = new Point(128, 505);
            mNetworkBtn.Name = "mNetworkBtn";
            mNetworkBtn.Size = new Size(652, 92);
            mNetworkBtn.TabIndex = 15;
            mNetworkBtn.Text = "테더링 / 프록시 설정";
            mNetworkBtn.UseVisualStyleBackColor = true;
            mNetworkBtn.Click += mNetworkBtn_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("맑은 고딕", 14.1F);
            label1.Location = new Point(75, 86);
            label1.Name = "label1";
            label1.Size = new Size(326, 62);
            label1.TabIndex = 16;
            label1.Text = "프로그램 설정";
            // 
            // mHasDetailVisitCheckBox
            // 
            mHasDetailVisitCheckBox.AutoSize = true;
            mHasDetailVisitCheckBox.Location = new Point(128, 261);
            mHasDetailVisitCheckBox.Name = "mHasDetailVisitCheckBox";
            mHasDetailVisitCheckBox.Size = new Size(337, 45);
            mHasDetailVisitCheckBox.TabIndex = 17;
            mHasDetailVisitCheckBox.Text = "자연스럽게 방문하기";
            mHasDetailVisitCheckBox.UseVisualStyleBackColor = true;
            // 
            // _delaySecondsTextBox
            // 
            _delaySecondsTextBox.Font = new Font("맑은 고딕", 12F);
            _delaySecondsTextBox.Location = new Point(1125, 248);
            _delaySecondsTextBox.Name = "_delaySecondsTextBox";
            _delaySecondsTextBox.Size = new Size(387, 61);
            _delaySecondsTextBox.TabIndex = 23;
            // 
            // _delaySecondsLabel
            // 
            _delaySecondsLabel.AutoSize = true;
            _delaySecondsLabel.Location = new Point(843, 262);
            _delaySecondsLabel.Name = "_delaySecondsLabel";
            _delaySecondsLabel.Size = new Size(279, 41);
            _delaySecondsLabel.TabIndex = 22;
            _delaySecondsLabel.Text = "카페 방문 간격 (초)";
            // 
            // mCloseBtn
            // 
            mCloseBtn.Location = new Point(860, 698);
            mCloseBtn.Name = "mCloseBtn";
            mCloseBtn.Size = new Size(652, 93);
            mCloseBtn.TabIndex = 25;
            mCloseBtn.Text = "닫기";
            mCloseBtn.UseVisualStyleBackColor = true;
            mCloseBtn.Click += mCloseBtn_Click;
            // 
            // mSaveBtn
            // 
            mSaveBtn.Location = new Point(128, 698);
            mSaveBtn.Name = "mSaveBtn";
            mSaveBtn.Size = new Size(652, 93);
            mSaveBtn.TabIndex = 24;
            mSaveBtn.Text = "저장";
            mSaveBtn.UseVisualStyleBackColor = true;
            mSaveBtn.Click += mSaveBtn_Click;
            // 
            // panel1
            // 
            panel1.Location = new Point(1428, 797);
            panel1.Name = "panel1";
            panel1.Size = new Size(210, 87);
            panel1.TabIndex = 26;
            // 
            // ProgramSettingForm
            // 
            AutoScaleDimensions = new SizeF(17F, 41F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1637, 897);
            Controls.Add(panel1);
            Controls.Add(mCloseBtn);
            Controls.Add(mSaveBtn);
            Controls.Add(_delaySecondsTextBox);
            Controls.Add(_delaySecondsLabel);
            Controls.Add(mHasDetailVisitCheckBox);
            Controls.Add(label1);
            Controls.Add(mNetworkBtn);
            Name = "ProgramSettingForm";
            Text = "v";
            Load += ProgramSettingForm_LoadAsync;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

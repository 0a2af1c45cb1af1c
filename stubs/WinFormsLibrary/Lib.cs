/*
 * Stands in for the maker's WinFormsLibrary (not to be had): the common form set-up and label
 * placement.
 */
namespace WinFormsLibrary.Lib
{
    public static class EnvironmentWinLib
    {
        public static void InitForm(Form form)
        {
            form.StartPosition = FormStartPosition.CenterScreen;
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.MaximizeBox = false;
        }
    }

    public static class Forms
    {
        private const int LABEL_TEXT_EDIT_GAP = 3;

        /// <summary>
        /// The label's place just left of the text box, centred vertically on it.
        /// </summary>
        public static Point CalLabelPosForTextEdit(Label label, TextBox textBox)
        {
            return new Point(
                textBox.Left - LABEL_TEXT_EDIT_GAP - label.Width,
                textBox.Top + (textBox.Height - label.Height) / 2);
        }
    }
}

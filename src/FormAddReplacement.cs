/*
 * Dialog that shows the template read-only and asks which of its text the index-th copy will
 * replace. Finished becomes true only when OK is clicked with a non-empty key, so callers check it
 * before reading Key.
 */
using System;
using System.Windows.Forms;

namespace ClipTailor
{
    public partial class FormAddReplacement : Form
    {
        public bool Finished { get; private set; }
        public string Key { get; private set; }

        public FormAddReplacement(int index, string template)
        {
            InitializeComponent();
            textBoxTemplate.Text = template;
            labelKey.Text = "第" + index + "次剪切（复制）的内容将替换模板中的以下文本：";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // An empty key only shows a message and returns focus to the box, and the dialog stays
            // open.
            if (textBoxKey.Text == "")
            {
                MessageBox.Show("请输入模板中需要替换的文本。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxKey.Focus();
                return;
            }
            Key = textBoxKey.Text;
            Finished = true;
            Close();
        }
    }
}

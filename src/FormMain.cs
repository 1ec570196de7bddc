/*
 * Watches the system clipboard by joining the clipboard viewer chain. On each change it records
 * new text in a history list and can fill the copied text into a template. The window joins the
 * chain in FormMain_Load, forwards chain messages in WndProc, and leaves the chain in
 * FormMain_FormClosing, where every option is saved to Settings. getAndEditClip holds the main
 * path: read the clipboard, update history, substitute the text for the next replacement key,
 * optionally start the result as a command, then write it back. The canCheckClip flag is shared by
 * every method that writes the clipboard or its text box, so the form's own writes are not taken
 * as new copies.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Runtime.InteropServices;
using ClipTailor.Properties;

namespace ClipTailor
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// False while the form itself writes the clipboard or the clipboard text box;
        /// getAndEditClip and textBoxClipBoard_TextChanged skip their work then, and each writer
        /// sets it back to true, also on failure.
        /// </summary>
        private bool canCheckClip = true;
        /// <summary>
        /// Replacement keys in fill order; entry i matches line i of listBoxReplacements, so both
        /// must be changed together.
        /// </summary>
        private StringCollection replacements;
        /// <summary>
        /// Index of the key the next copied text will replace; wraps to 0 after the last key.
        /// </summary>
        private int currentReplacement;
        /// <summary>
        /// Template text with the keys filled so far in the current cycle.
        /// </summary>
        private string currentText;
        /// <summary>
        /// Handle returned when joining the chain; chain messages are passed on to it.
        /// </summary>
        private IntPtr nextClipboardViewer;

        /// <summary>
        /// Win32 imports used to join, leave and forward along the clipboard viewer chain.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        protected static extern int SetClipboardViewer(int hWndNewViewer);
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern bool ChangeClipboardChain(
            IntPtr hWndRemove, IntPtr hWndNewNext);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hwnd, int wMsg,
            IntPtr wParam, IntPtr lParam);

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns always-on-top off while the box is shown so the form does not stay above it, then
        /// restores the user's choice and returns the button pressed.
        /// </summary>
        private DialogResult showMessage(string message, MessageBoxButtons buttons,
    MessageBoxIcon icon)
        {
            bool tempTopMost = checkBoxTopMost.Checked;
            checkBoxTopMost.Checked = false;
            DialogResult tempResult = MessageBox.Show(message, Application.ProductName, buttons, icon);
            checkBoxTopMost.Checked = tempTopMost;

            return tempResult;
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                switch (m.Msg)
                {
                    // Runs the edit unless the form is mid-write, then forwards to the next
                    // viewer; neither handled message reaches base.WndProc.
                    case 0x0308:
                        if (canCheckClip)
                            getAndEditClip();
                        SendMessage(nextClipboardViewer, m.Msg, m.WParam, m.LParam);
                        break;
                    // If the window leaving is the stored next viewer (WParam), its successor
                    // (LParam) takes its place; otherwise the message is passed along.
                    case 0x030D:
                        if (m.WParam == nextClipboardViewer)
                            nextClipboardViewer = m.LParam;
                        else
                            SendMessage(nextClipboardViewer, m.Msg, m.WParam,
                                m.LParam);
                        break;
                    default:
                        base.WndProc(ref m);
                        break;
                }
            }
            catch
            {
                // Any failure re-enables checks so one error does not stop monitoring.
                canCheckClip = true;
            }
        }

        private void getAndEditClip()
        {
            // Runs with canCheckClip false; every early return restores it.
            canCheckClip = false;
            string clip;

            try
            {
                // Reading fails if another process holds the clipboard; that change is then
                // ignored.
                clip = Clipboard.GetText();
            }
            catch
            {
                canCheckClip = true;
                return;
            }

            // Matching the text box means nothing new, such as the form's own write coming back,
            // so it is skipped.
            if (textBoxClipBoard.Text == clip)
            {
                canCheckClip = true;
                return;
            }

            // GetText returns an empty string for non-text content, which stays out of history.
            // Only the newest entry is compared, so A, A gives one entry while A, B, A gives
            // three.
            if (clip != "")
            {
                if (listBoxHistory.Items.Count > 0 && clip == listBoxHistory.Items[0].ToString())
                {
                    canCheckClip = true;
                    return;
                }
                // History grows at the top, while the tray combo appends after its fixed header at
                // index 0.
                listBoxHistory.Items.Insert(0, clip);
                toolStripComboBoxHistory.Items.Add(clip);
            }

            if (toolStripMenuItemApplyTemplate.Checked)
            {
                // Replace fills every occurrence of the current key. Template "ping {a} -n {b}"
                // with keys {a},{b}: copying "host" gives "ping host -n {b}", then copying "4"
                // gives "ping host -n 4" and ends the cycle. With no keys the template text is
                // returned unchanged.
                clip = currentText = replacements.Count > 0 ? currentText.Replace(replacements[currentReplacement], clip) : currentText;
                if (++currentReplacement >= replacements.Count)
                {
                    currentReplacement = 0;
                    // New mode restarts from a fresh template; append mode adds another template
                    // copy whose unfilled keys the next cycle fills.
                    if (radioButtonNewReplace.Checked)
                        currentText = textBoxTemplate.Text;
                    else
                        currentText += textBoxTemplate.Text;
                }
            }

            // First word is the program, the rest its arguments: "ping host -n 4" starts "ping"
            // with "host -n 4". Failures are ignored.
            if (checkBoxRunClip.Checked && toolStripMenuItemApplyTemplate.Checked)
            {
                try
                {
                    Process tempProcess = new Process();
                    string tempClip = clip.Trim();
                    int tempInt = tempClip.IndexOf(" ");
                    if (tempInt == -1)
                        tempProcess.StartInfo = new ProcessStartInfo(tempClip);
                    else
                        tempProcess.StartInfo = new ProcessStartInfo(
                            tempClip.Substring(0, tempInt),
                            tempClip.Substring(tempInt + 1));
                    tempProcess.Start();
                    tempProcess.Dispose();
                }
                catch
                {
                }
            }

            // canCheckClip is still false, so textBoxClipBoard_TextChanged does not write this
            // back.
            textBoxClipBoard.Text = clip;

            try
            {
                // Clipboard.SetText rejects an empty string, hence the check; a failed write
                // clears the clipboard instead.
                if (clip != "")
                    Clipboard.SetText(clip);
            }
            catch
            {
                Clipboard.Clear();
            }

            canCheckClip = true;
        }

        private string getReplacementItem(int index, string key)
        {
            // Builds the list line naming the key and its 1-based copy number.
            return "替换“" + key + "”为第" + index + "次剪切（复制）的内容";
        }

        private void linkLabelIxvaRo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the address stored in Settings; errors are shown, not thrown.
            try
            { System.Diagnostics.Process.Start(Settings.Default.IxvaRo); }
            catch (Exception ex)
            {
                showMessage("打开IxvaRo主页时发生错误。\n详细信息：" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelRennolor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            { System.Diagnostics.Process.Start(Settings.Default.Rennolor); }
            catch (Exception ex)
            {
                showMessage("打开错别空间时发生错误。\n详细信息：" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Selects the header item, which the selection handler ignores.
            toolStripComboBoxHistory.SelectedIndex = 0;

            checkBoxRunClip.Checked = Settings.Default.RunClip;
            checkBoxTopMost.Checked = Settings.Default.TopMost;

            // The returned handle is the viewer that forwarded messages must reach.
            nextClipboardViewer = (IntPtr)SetClipboardViewer((int)this.Handle);

            textBoxTemplate.Text = Settings.Default.Template;
            radioButtonNewReplace.Checked = Settings.Default.NewReplace;
            radioButtonAppendReplace.Checked = !Settings.Default.NewReplace;

            // Missing saved keys start as an empty collection so later Add and Count calls work.
            replacements = Settings.Default.Replacements;
            if (replacements == null)
                replacements = new StringCollection();
            for (int tempI = 0; tempI < replacements.Count; tempI++)
                listBoxReplacements.Items.Add(getReplacementItem(tempI + 1, replacements[tempI]));

            // Must follow loading the template, mode and keys, because its CheckedChanged handler
            // copies textBoxTemplate.Text into currentText and resets the cycle.
            checkBoxApplyTemplate.Checked = Settings.Default.ApplyTemplate;

            labelVersion.Text = Application.ProductName + " Version " + Application.ProductVersion;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves the chain while the handle is still valid, linking the previous viewer to the
            // next.
            ChangeClipboardChain(this.Handle, nextClipboardViewer);
            Settings.Default.RunClip = checkBoxRunClip.Checked;
            Settings.Default.TopMost = checkBoxTopMost.Checked;
            Settings.Default.Template = textBoxTemplate.Text;
            Settings.Default.NewReplace = radioButtonNewReplace.Checked;
            Settings.Default.Replacements = replacements;
            Settings.Default.ApplyTemplate = checkBoxApplyTemplate.Checked;
            Settings.Default.Save();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // FormAddReplacement gets the next copy number and the template; the key is stored
            // only when the dialog reports Finished.
            bool tempTopMost = checkBoxTopMost.Checked;
            checkBoxTopMost.Checked = false;
            FormAddReplacement tempForm = new FormAddReplacement(
                listBoxReplacements.Items.Count + 1, textBoxTemplate.Text);
            tempForm.ShowDialog();
            checkBoxTopMost.Checked = tempTopMost;
            if (tempForm.Finished)
            {
                listBoxReplacements.Items.Add(getReplacementItem(
                    listBoxReplacements.Items.Count + 1, tempForm.Key));
                replacements.Add(tempForm.Key);
            }
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Clears both the list and the keys together to keep them aligned.
            if (showMessage("确实要删除所有替换项吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                listBoxReplacements.Items.Clear();
                replacements.Clear();
            }
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Shared by the button, tray menu and tray icon double-click.
        /// </summary>
        private void buttonHide_Click(object sender, EventArgs e)
        {
            Visible = !Visible;
        }

        private void toolStripMenuItemApplyTemplate_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the same value raises no CheckedChanged, so the mirroring with
            // checkBoxApplyTemplate stops after one round.
            checkBoxApplyTemplate.Checked = toolStripMenuItemApplyTemplate.Checked;
        }

        private void checkBoxApplyTemplate_CheckedChanged(object sender, EventArgs e)
        {
            // Assigns and tests together: applying locks template and key editing and restarts the
            // cycle from the fresh template.
            if (toolStripMenuItemApplyTemplate.Checked = checkBoxApplyTemplate.Checked)
            {
                groupBoxTemplate.Enabled = groupBoxReplacement.Enabled = toolStripMenuItemAdd.Enabled = false;
                currentReplacement = 0;
                currentText = textBoxTemplate.Text;
            }
            else
                groupBoxTemplate.Enabled = groupBoxReplacement.Enabled = toolStripMenuItemAdd.Enabled = true;
        }

        private void textBoxClipBoard_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // User edits go straight to the clipboard; the flag stops the resulting change
                // from being edited again.
                if (canCheckClip)
                {
                    canCheckClip = false;
                    Clipboard.SetText(textBoxClipBoard.Text);
                    canCheckClip = true;
                }
            }
            catch
            {
                // On a failed write, including the empty text SetText rejects, the clipboard is
                // cleared.
                try
                {
                    Clipboard.Clear();
                }
                catch { }
                finally
                {
                    canCheckClip = true;
                }
            }
        }

        private void buttonClearClipBoard_Click(object sender, EventArgs e)
        {
            try
            {
                // Works through textBoxClipBoard_TextChanged, whose write of "" fails and clears
                // the clipboard.
                textBoxClipBoard.Text = "";
            }
            catch (Exception ex)
            {
                showMessage("清空剪贴板时发生错误。\n详细信息：" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected the index is -1 and RemoveAt throws, which shows the
                // prompt. Rebuilding renumbers: removing entry 2 of 3 makes the old third number
                // 2.
                replacements.RemoveAt(listBoxReplacements.SelectedIndex);
                listBoxReplacements.Items.Clear();
                for (int tempIndex = 0; tempIndex < replacements.Count; tempIndex++)
                    listBoxReplacements.Items.Add(getReplacementItem(tempIndex + 1, replacements[tempIndex]));
            }
            catch
            {
                showMessage("请选中需要移除的替换操作。", MessageBoxButtons.OK, MessageBoxIcon.Information);
                listBoxReplacements.Focus();
            }
        }

        private void listBoxHistory_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxHistory.SelectedIndex != -1)
            {
                // Blocks getAndEditClip so the restored item is not added to history again.
                canCheckClip = false;
                string tempString = listBoxHistory.Items[listBoxHistory.SelectedIndex].ToString();
                try
                {
                    Clipboard.SetText(tempString);
                    textBoxClipBoard.Text = tempString;
                }
                finally
                {
                    canCheckClip = true;
                }
            }
        }

        private void buttonClearHistory_Click(object sender, EventArgs e)
        {
            listBoxHistory.Items.Clear();
            // Stops above index 0 to keep the header item.
            for (int tempInt = toolStripComboBoxHistory.Items.Count - 1; tempInt > 0; tempInt--)
                toolStripComboBoxHistory.Items.RemoveAt(tempInt);
            toolStripComboBoxHistory.SelectedIndex = 0;
        }

        private void checkBoxTopMost_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = checkBoxTopMost.Checked;
        }

        private void toolStripComboBoxHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the header; resetting to it afterwards re-raises this event, which then
            // does nothing.
            if (toolStripComboBoxHistory.SelectedIndex > 0)
            {
                canCheckClip = false;
                string tempString = toolStripComboBoxHistory.Items[toolStripComboBoxHistory.SelectedIndex].ToString();
                try
                {
                    Clipboard.SetText(tempString);
                    textBoxClipBoard.Text = tempString;
                }
                finally
                {
                    canCheckClip = true;
                }
                toolStripComboBoxHistory.SelectedIndex = 0;
            }
        }
    }
}

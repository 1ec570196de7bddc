/*
 * These tests drive FormMain as a user would, through the Ui base class: they reach controls by
 * field name, click buttons, arm timers that answer the next dialog or message box, and copy or
 * paste through xsel as another program does. Tests that call Start begin from reset default
 * settings, and Ui.Dispose closes every form left open. An Answer or AnswerMessage call must come
 * before the click that opens the modal window, since that click does not return until the window
 * closes. Clipboard checks poll with WaitFor, which pumps window messages, until the form shows
 * the expected text.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ClipTailor;
using Xunit;

public class FormMainTests : Ui
{
    [Fact]
    public void StartShowsProductAndVersion()
    {
        FormMain form = Start();

        Assert.True(form.Visible);
        // labelVersion is expected to read the product name followed by its version.
        Assert.Equal("ClipTailor Version 1.0.0", Get<Label>(form, "labelVersion").Text);
    }

    [Fact]
    public void SettingsPersist()
    {
        FormMain form = Start();
        Get<TextBox>(form, "textBoxTemplate").Text = "ping ****";
        Get<RadioButton>(form, "radioButtonAppendReplace").Checked = true;
        AddReplacement(form, "****");
        Get<CheckBox>(form, "checkBoxRunClip").Checked = true;
        Get<CheckBox>(form, "checkBoxTopMost").Checked = true;
        Get<CheckBox>(form, "checkBoxApplyTemplate").Checked = true;
        // Closing the window is what must store the settings. Reload drops the in-memory values
        // and rereads the saved ones, so the asserts below see only what was persisted.
        form.Close();
        Settings.Reload();

        // Show is used rather than Start, so the saved settings are not reset before the new
        // window reads them.
        form = Show(new FormMain());

        Assert.Equal("ping ****", Get<TextBox>(form, "textBoxTemplate").Text);
        Assert.True(Get<RadioButton>(form, "radioButtonAppendReplace").Checked);
        // Each list entry names its key and its position, here the first copy.
        Assert.Equal(new object[] { "替换“****”为第1次剪切（复制）的内容" }, Get<ListBox>(form, "listBoxReplacements").Items.Cast<object>());
        Assert.True(Get<CheckBox>(form, "checkBoxRunClip").Checked);
        // checkBoxTopMost is checked through its effect on the form, and checkBoxApplyTemplate
        // through the tray menu item that mirrors it.
        Assert.True(form.TopMost);
        Assert.True(Get<ToolStripMenuItem>(form, "toolStripMenuItemApplyTemplate").Checked);
    }
}

public class ReplacementTests : Ui
{
    [Fact]
    public void AddRemoveAndResetReplacements()
    {
        FormMain form = Start();
        ListBox replacements = Get<ListBox>(form, "listBoxReplacements");
        Get<TextBox>(form, "textBoxTemplate").Text = "A=[a] B=[b] C=[c]";
        AddReplacement(form, "[a]");
        string refused = null;
        bool stayedOpen = false;
        // This dialog first clicks OK with an empty key and answers the refusal message, then
        // enters [b] and clicks OK again. Both steps run while buttonAdd's click is still waiting
        // on the dialog.
        Answer("FormAddReplacement", dialog =>
        {
            // This is armed before the click, so the message box that click opens gets answered.
            Func<string> message = AnswerMessage(DialogResult.OK);
            Get<Button>(dialog, "buttonOK").PerformClick();
            refused = message();
            stayedOpen = dialog.Visible;
            Get<TextBox>(dialog, "textBoxKey").Text = "[b]";
            Get<Button>(dialog, "buttonOK").PerformClick();
        });
        Get<Button>(form, "buttonAdd").PerformClick();
        // A cancelled dialog must add nothing, so [c] below becomes the third entry.
        Answer("FormAddReplacement", dialog => Get<Button>(dialog, "buttonCancel").PerformClick());
        Get<Button>(form, "buttonAdd").PerformClick();
        AddReplacement(form, "[c]");

        Assert.NotNull(refused);
        Assert.True(stayedOpen);
        Assert.Equal(new object[] { "替换“[a]”为第1次剪切（复制）的内容", "替换“[b]”为第2次剪切（复制）的内容",
            "替换“[c]”为第3次剪切（复制）的内容" }, replacements.Items.Cast<object>());

        replacements.SelectedIndex = 0;
        // Removing the first entry renumbers the rest, because each entry's copy number follows
        // its list position: [b] moves from 2 to 1 and [c] from 3 to 2.
        Get<Button>(form, "buttonRemove").PerformClick();
        Assert.Equal(new object[] { "替换“[b]”为第1次剪切（复制）的内容", "替换“[c]”为第2次剪切（复制）的内容" },
            replacements.Items.Cast<object>());

        // With nothing selected, Remove only shows a message and leaves both entries in place.
        replacements.SelectedIndex = -1;
        Func<string> noneSelected = AnswerMessage(DialogResult.OK);
        Get<Button>(form, "buttonRemove").PerformClick();
        Assert.Equal("请选中需要移除的替换操作。", noneSelected());
        Assert.Equal(2, replacements.Items.Count);

        // Reset asks for confirmation: answering No keeps the list, and answering Yes clears it.
        AnswerMessage(DialogResult.No);
        Get<Button>(form, "buttonReset").PerformClick();
        Assert.Equal(2, replacements.Items.Count);
        AnswerMessage(DialogResult.Yes);
        Get<Button>(form, "buttonReset").PerformClick();
        Assert.Empty(replacements.Items);
    }
}

public class WindowTests : Ui
{
    [Fact]
    public void TopMostHideAndShow()
    {
        FormMain form = Start();

        Get<CheckBox>(form, "checkBoxTopMost").Checked = true;
        Assert.True(form.TopMost);
        // The Hide button hides the window, and the tray's Hide item shows it again.
        Get<Button>(form, "buttonHide").PerformClick();
        Assert.False(form.Visible);
        Get<ToolStripMenuItem>(form, "toolStripMenuItemHide").PerformClick();
        Assert.True(form.Visible);
    }

    [Fact]
    public void TrayExitEndsTheProgram()
    {
        // The form runs under its own message loop, as in Program. If Exit fails to end
        // Application.Run, the ten-second watchdog closes the form and marks the test as failed.
        FormMain form = new FormMain();
        bool timedOut = false;
        // A Windows Forms timer ticks on this thread inside the loop, so it can close the form
        // directly.
        System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 10000 };
        watchdog.Tick += delegate { timedOut = true; form.Close(); };
        form.Shown += delegate
        {
            watchdog.Start();
            Get<ToolStripMenuItem>(form, "toolStripMenuItemExit").PerformClick();
        };

        Application.Run(form);

        watchdog.Dispose();
        Assert.False(timedOut);
    }

    [Fact]
    public void AboutLinksShowTheirHandlersError()
    {
        FormMain form = Start();

        // Each link's handler must show a message box that starts with its own error text. The
        // clicks are raised through the protected OnLinkClicked, so the handlers run without a
        // mouse.
        Func<string> message = AnswerMessage(DialogResult.OK);
        LinkLabel linkLabelIxvaRo = Get<LinkLabel>(form, "linkLabelIxvaRo");
        Raise(linkLabelIxvaRo, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(linkLabelIxvaRo.Links[0]));
        Assert.StartsWith("打开IxvaRo主页时发生错误。", message());
        message = AnswerMessage(DialogResult.OK);
        LinkLabel linkLabelRennolor = Get<LinkLabel>(form, "linkLabelRennolor");
        Raise(linkLabelRennolor, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(linkLabelRennolor.Links[0]));
        Assert.StartsWith("打开错别空间时发生错误。", message());
    }
}

public class ClipboardTests : Ui
{
    [Fact]
    public void WatchesCopiesOnce()
    {
        FormMain form = Start();
        ListBox history = Get<ListBox>(form, "listBoxHistory");

        CopyAndWait(form, "first", "first");
        CopyAndWait(form, "second", "second");
        // Copying the same text again must add no history entry. The half-second wait pumps
        // messages, so a second entry would have time to appear.
        Copy("second");
        WaitFor(() => false, 500);

        // The list box keeps the newest entry first. The tray combo keeps its caption item first,
        // then the entries oldest first.
        Assert.Equal(new object[] { "second", "first" }, history.Items.Cast<object>());
        Assert.Equal(new object[] { "剪贴板文本历史", "first", "second" },
            Get<ToolStripComboBox>(form, "toolStripComboBoxHistory").Items.Cast<object>());
    }

    [Fact]
    public void LeavesACopiedImageOnTheClipboard()
    {
        FormMain form = Start();
        CopyAndWait(form, "text", "text");

        // Copying an image empties the text box, while the image itself stays on the clipboard.
        Clipboard.SetImage(new System.Drawing.Bitmap(4, 4));

        Assert.True(WaitFor(() => Get<TextBox>(form, "textBoxClipBoard").Text == ""));
        Assert.True(Clipboard.ContainsImage());
    }

    [Fact]
    public void EditsAndClearsClipboard()
    {
        FormMain form = Start();

        // Typing into the clipboard box puts the text on the clipboard, and Clear empties it.
        Get<TextBox>(form, "textBoxClipBoard").Text = "typed";
        Assert.Equal("typed", Paste());
        Get<Button>(form, "buttonClearClipBoard").PerformClick();
        Assert.Equal("", Paste());
    }

    [Fact]
    public void HistoryGoesBackOnClipboardAndClears()
    {
        FormMain form = Start();
        ListBox history = Get<ListBox>(form, "listBoxHistory");
        ToolStripComboBox combo = Get<ToolStripComboBox>(form, "toolStripComboBoxHistory");
        CopyAndWait(form, "one", "one");
        CopyAndWait(form, "two", "two");

        // Index 1 is "one" because the list is newest first. Double-clicking it puts that text
        // back on the clipboard.
        history.SelectedIndex = 1;
        Raise(history, "OnDoubleClick", EventArgs.Empty);
        Assert.Equal("one", Paste());
        // Index 2 of the combo is "two", since index 0 holds the caption. After the pick, the
        // combo returns to the caption.
        combo.SelectedIndex = 2;
        Assert.Equal("two", Paste());
        Assert.Equal(0, combo.SelectedIndex);

        // Clearing history empties the list and leaves only the combo's caption.
        Get<Button>(form, "buttonClearHistory").PerformClick();
        Assert.Empty(history.Items);
        Assert.Equal(new object[] { "剪贴板文本历史" }, combo.Items.Cast<object>());
    }
}

public class TemplateTests : Ui
{
    private static FormMain StartWithTemplate(string template, params string[] keys)
    {
        FormMain form = Start();
        Get<TextBox>(form, "textBoxTemplate").Text = template;
        foreach (string key in keys)
            AddReplacement(form, key);
        return form;
    }

    [Fact]
    public void AppliesTemplateInBothModes()
    {
        FormMain form = StartWithTemplate("A=[a] B=[b]", "[a]", "[b]");
        CheckBox apply = Get<CheckBox>(form, "checkBoxApplyTemplate");
        ToolStripMenuItem trayApply = Get<ToolStripMenuItem>(form, "toolStripMenuItemApplyTemplate");

        // Applying the template locks the template and replacement editors and the tray's add
        // item, and also checks the tray item.
        apply.Checked = true;
        Assert.True(trayApply.Checked);
        Assert.False(Get<GroupBox>(form, "groupBoxTemplate").Enabled);
        Assert.False(Get<GroupBox>(form, "groupBoxReplacement").Enabled);
        Assert.False(Get<ToolStripMenuItem>(form, "toolStripMenuItemAdd").Enabled);
        // In replace mode, each copy fills the next key in order and the partial text is shown.
        // Once the last key is filled, the result is on the clipboard, and the next copy starts
        // again from the template, so "3" gives "A=3 B=[b]".
        CopyAndWait(form, "1", "A=1 B=[b]");
        CopyAndWait(form, "2", "A=1 B=2");
        Assert.Equal("A=1 B=2", Paste());
        CopyAndWait(form, "3", "A=3 B=[b]");

        // The tray item toggles the check box both ways. While it is unchecked the editors are
        // enabled again, so the mode can be changed.
        trayApply.PerformClick();
        Assert.False(apply.Checked);
        Assert.True(Get<GroupBox>(form, "groupBoxTemplate").Enabled);
        Get<RadioButton>(form, "radioButtonAppendReplace").Checked = true;
        trayApply.PerformClick();
        Assert.True(apply.Checked);
        CopyAndWait(form, "4", "A=4 B=[b]");
        CopyAndWait(form, "5", "A=4 B=5");
        // In append mode, after the full result "A=4 B=5", the next round is appended to it
        // instead of replacing it.
        CopyAndWait(form, "6", "A=4 B=5A=6 B=[b]");
        Assert.Equal("A=4 B=5A=6 B=[b]", Paste());
    }

    [Fact]
    public void TemplateWithoutReplacementsKeepsWatching()
    {
        // With no replacements, every copy yields the template itself, and later copies must still
        // reach the history.
        FormMain form = StartWithTemplate("T");
        Get<CheckBox>(form, "checkBoxApplyTemplate").Checked = true;

        CopyAndWait(form, "1", "T");
        Copy("2");

        Assert.True(WaitFor(() => Get<ListBox>(form, "listBoxHistory").Items.Contains("2")));
    }

    [Fact]
    public void RunsTheResultAsACommand()
    {
        // This is a unique temp path that exists only if the result, "touch" followed by the
        // copied path, is run as a command.
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        FormMain form = StartWithTemplate("touch ****", "****");
        Get<CheckBox>(form, "checkBoxRunClip").Checked = true;
        Get<CheckBox>(form, "checkBoxApplyTemplate").Checked = true;

        Copy(file);

        Assert.True(WaitFor(() => File.Exists(file)));
        File.Delete(file);
    }
}

public class ChainTests : Ui
{
    [Fact]
    public void ViewersShareTheChainAndLeaveIt()
    {
        FormMain older = Start();
        // Two windows run at once and both must see a copy; after the newer one closes, the older
        // one must still see later copies.
        FormMain newer = Show(new FormMain());

        Copy("to both");
        Assert.True(WaitFor(() => Get<TextBox>(older, "textBoxClipBoard").Text == "to both"));
        Assert.True(WaitFor(() => Get<TextBox>(newer, "textBoxClipBoard").Text == "to both"));
        newer.Close();
        Copy("after close");
        Assert.True(WaitFor(() => Get<TextBox>(older, "textBoxClipBoard").Text == "after close"));
    }
}

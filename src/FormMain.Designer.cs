namespace ClipTailor
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.groupBoxClipBoard = new System.Windows.Forms.GroupBox();
            this.textBoxClipBoard = new System.Windows.Forms.TextBox();
            this.labelClipBoard = new System.Windows.Forms.Label();
            this.groupBoxTemplate = new System.Windows.Forms.GroupBox();
            this.textBoxTemplate = new System.Windows.Forms.TextBox();
            this.groupBoxAbout = new System.Windows.Forms.GroupBox();
            this.linkLabelRennolor = new System.Windows.Forms.LinkLabel();
            this.linkLabelIxvaRo = new System.Windows.Forms.LinkLabel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.groupBoxReplacement = new System.Windows.Forms.GroupBox();
            this.panelReplacementsEditor = new System.Windows.Forms.Panel();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listBoxReplacements = new System.Windows.Forms.ListBox();
            this.panelReplaceOptions = new System.Windows.Forms.Panel();
            this.checkBoxRunClip = new System.Windows.Forms.CheckBox();
            this.radioButtonAppendReplace = new System.Windows.Forms.RadioButton();
            this.radioButtonNewReplace = new System.Windows.Forms.RadioButton();
            this.checkBoxApplyTemplate = new System.Windows.Forms.CheckBox();
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripComboBoxHistory = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparatorHistory = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemApplyTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorAddAndHide = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemHide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonHide = new System.Windows.Forms.Button();
            this.buttonClearClipBoard = new System.Windows.Forms.Button();
            this.groupBoxHistory = new System.Windows.Forms.GroupBox();
            this.listBoxHistory = new System.Windows.Forms.ListBox();
            this.labelHistory = new System.Windows.Forms.Label();
            this.buttonClearHistory = new System.Windows.Forms.Button();
            this.checkBoxTopMost = new System.Windows.Forms.CheckBox();
            this.groupBoxClipBoard.SuspendLayout();
            this.groupBoxTemplate.SuspendLayout();
            this.groupBoxAbout.SuspendLayout();
            this.groupBoxReplacement.SuspendLayout();
            this.panelReplacementsEditor.SuspendLayout();
            this.panelReplaceOptions.SuspendLayout();
            this.contextMenuStripNotify.SuspendLayout();
            this.groupBoxHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxClipBoard
            // 
            this.groupBoxClipBoard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxClipBoard.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxClipBoard.Controls.Add(this.textBoxClipBoard);
            this.groupBoxClipBoard.Controls.Add(this.labelClipBoard);
            this.groupBoxClipBoard.Location = new System.Drawing.Point(12, 12);
            this.groupBoxClipBoard.Name = "groupBoxClipBoard";
            this.groupBoxClipBoard.Size = new System.Drawing.Size(243, 179);
            this.groupBoxClipBoard.TabIndex = 1;
            this.groupBoxClipBoard.TabStop = false;
            this.groupBoxClipBoard.Text = "剪贴板现有文本";
            // 
            // textBoxClipBoard
            // 
            this.textBoxClipBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxClipBoard.Location = new System.Drawing.Point(3, 29);
            this.textBoxClipBoard.Multiline = true;
            this.textBoxClipBoard.Name = "textBoxClipBoard";
            this.textBoxClipBoard.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxClipBoard.Size = new System.Drawing.Size(237, 147);
            this.textBoxClipBoard.TabIndex = 1;
            this.textBoxClipBoard.TextChanged += new System.EventHandler(this.textBoxClipBoard_TextChanged);
            // 
            // labelClipBoard
            // 
            this.labelClipBoard.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelClipBoard.Location = new System.Drawing.Point(3, 17);
            this.labelClipBoard.Name = "labelClipBoard";
            this.labelClipBoard.Size = new System.Drawing.Size(237, 12);
            this.labelClipBoard.TabIndex = 0;
            this.labelClipBoard.Text = "在此编辑文本将直接作用于剪贴板";
            // 
            // groupBoxTemplate
            // 
            this.groupBoxTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxTemplate.Controls.Add(this.textBoxTemplate);
            this.groupBoxTemplate.Location = new System.Drawing.Point(261, 12);
            this.groupBoxTemplate.Name = "groupBoxTemplate";
            this.groupBoxTemplate.Size = new System.Drawing.Size(368, 75);
            this.groupBoxTemplate.TabIndex = 3;
            this.groupBoxTemplate.TabStop = false;
            this.groupBoxTemplate.Text = "模板";
            // 
            // textBoxTemplate
            // 
            this.textBoxTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTemplate.Location = new System.Drawing.Point(3, 17);
            this.textBoxTemplate.Multiline = true;
            this.textBoxTemplate.Name = "textBoxTemplate";
            this.textBoxTemplate.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxTemplate.Size = new System.Drawing.Size(362, 55);
            this.textBoxTemplate.TabIndex = 1;
            // 
            // groupBoxAbout
            // 
            this.groupBoxAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAbout.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxAbout.Controls.Add(this.linkLabelRennolor);
            this.groupBoxAbout.Controls.Add(this.linkLabelIxvaRo);
            this.groupBoxAbout.Controls.Add(this.labelVersion);
            this.groupBoxAbout.Location = new System.Drawing.Point(423, 266);
            this.groupBoxAbout.Name = "groupBoxAbout";
            this.groupBoxAbout.Size = new System.Drawing.Size(203, 59);
            this.groupBoxAbout.TabIndex = 10;
            this.groupBoxAbout.TabStop = false;
            // 
            // linkLabelRennolor
            // 
            this.linkLabelRennolor.AutoSize = true;
            this.linkLabelRennolor.Location = new System.Drawing.Point(143, 36);
            this.linkLabelRennolor.Name = "linkLabelRennolor";
            this.linkLabelRennolor.Size = new System.Drawing.Size(53, 12);
            this.linkLabelRennolor.TabIndex = 2;
            this.linkLabelRennolor.TabStop = true;
            this.linkLabelRennolor.Text = "错别空间";
            this.linkLabelRennolor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRennolor_LinkClicked);
            // 
            // linkLabelIxvaRo
            // 
            this.linkLabelIxvaRo.AutoSize = true;
            this.linkLabelIxvaRo.Location = new System.Drawing.Point(6, 36);
            this.linkLabelIxvaRo.Name = "linkLabelIxvaRo";
            this.linkLabelIxvaRo.Size = new System.Drawing.Size(131, 12);
            this.linkLabelIxvaRo.TabIndex = 1;
            this.linkLabelIxvaRo.TabStop = true;
            this.linkLabelIxvaRo.Text = "这些软件（IxvaRo）";
            this.linkLabelIxvaRo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelIxvaRo_LinkClicked);
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(6, 17);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(161, 12);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "ClipTailor Version 0.0.0.0";
            // 
            // groupBoxReplacement
            // 
            this.groupBoxReplacement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxReplacement.Controls.Add(this.panelReplacementsEditor);
            this.groupBoxReplacement.Controls.Add(this.panelReplaceOptions);
            this.groupBoxReplacement.Location = new System.Drawing.Point(261, 93);
            this.groupBoxReplacement.Name = "groupBoxReplacement";
            this.groupBoxReplacement.Size = new System.Drawing.Size(368, 174);
            this.groupBoxReplacement.TabIndex = 4;
            this.groupBoxReplacement.TabStop = false;
            this.groupBoxReplacement.Text = "替换";
            // 
            // panelReplacementsEditor
            // 
            this.panelReplacementsEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelReplacementsEditor.Controls.Add(this.buttonRemove);
            this.panelReplacementsEditor.Controls.Add(this.buttonReset);
            this.panelReplacementsEditor.Controls.Add(this.buttonAdd);
            this.panelReplacementsEditor.Controls.Add(this.listBoxReplacements);
            this.panelReplacementsEditor.Location = new System.Drawing.Point(6, 20);
            this.panelReplacementsEditor.Name = "panelReplacementsEditor";
            this.panelReplacementsEditor.Size = new System.Drawing.Size(356, 94);
            this.panelReplacementsEditor.TabIndex = 1;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(276, 32);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 3;
            this.buttonRemove.Text = "移除(&R)";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(276, 61);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 4;
            this.buttonReset.Text = "重置(&R)";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(276, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "增加(&A)";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listBoxReplacements
            // 
            this.listBoxReplacements.FormattingEnabled = true;
            this.listBoxReplacements.HorizontalScrollbar = true;
            this.listBoxReplacements.ItemHeight = 12;
            this.listBoxReplacements.Location = new System.Drawing.Point(3, 8);
            this.listBoxReplacements.Name = "listBoxReplacements";
            this.listBoxReplacements.Size = new System.Drawing.Size(267, 76);
            this.listBoxReplacements.TabIndex = 1;
            // 
            // panelReplaceOptions
            // 
            this.panelReplaceOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelReplaceOptions.Controls.Add(this.checkBoxRunClip);
            this.panelReplaceOptions.Controls.Add(this.radioButtonAppendReplace);
            this.panelReplaceOptions.Controls.Add(this.radioButtonNewReplace);
            this.panelReplaceOptions.Location = new System.Drawing.Point(6, 120);
            this.panelReplaceOptions.Name = "panelReplaceOptions";
            this.panelReplaceOptions.Size = new System.Drawing.Size(356, 47);
            this.panelReplaceOptions.TabIndex = 2;
            // 
            // checkBoxRunClip
            // 
            this.checkBoxRunClip.AutoSize = true;
            this.checkBoxRunClip.Location = new System.Drawing.Point(3, 26);
            this.checkBoxRunClip.Name = "checkBoxRunClip";
            this.checkBoxRunClip.Size = new System.Drawing.Size(264, 16);
            this.checkBoxRunClip.TabIndex = 3;
            this.checkBoxRunClip.Text = "运行应用模板后的命令文本（如 ping ****）";
            this.checkBoxRunClip.UseVisualStyleBackColor = true;
            // 
            // radioButtonAppendReplace
            // 
            this.radioButtonAppendReplace.AutoSize = true;
            this.radioButtonAppendReplace.Location = new System.Drawing.Point(176, 6);
            this.radioButtonAppendReplace.Name = "radioButtonAppendReplace";
            this.radioButtonAppendReplace.Size = new System.Drawing.Size(167, 16);
            this.radioButtonAppendReplace.TabIndex = 2;
            this.radioButtonAppendReplace.Text = "将新文本追加到剪贴板末尾";
            this.radioButtonAppendReplace.UseVisualStyleBackColor = true;
            // 
            // radioButtonNewReplace
            // 
            this.radioButtonNewReplace.AutoSize = true;
            this.radioButtonNewReplace.Checked = true;
            this.radioButtonNewReplace.Location = new System.Drawing.Point(3, 6);
            this.radioButtonNewReplace.Name = "radioButtonNewReplace";
            this.radioButtonNewReplace.Size = new System.Drawing.Size(167, 16);
            this.radioButtonNewReplace.TabIndex = 1;
            this.radioButtonNewReplace.TabStop = true;
            this.radioButtonNewReplace.Text = "再次应用模板前清空剪贴板";
            this.radioButtonNewReplace.UseVisualStyleBackColor = true;
            // 
            // checkBoxApplyTemplate
            // 
            this.checkBoxApplyTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxApplyTemplate.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxApplyTemplate.ForeColor = System.Drawing.Color.Red;
            this.checkBoxApplyTemplate.Location = new System.Drawing.Point(261, 273);
            this.checkBoxApplyTemplate.Name = "checkBoxApplyTemplate";
            this.checkBoxApplyTemplate.Size = new System.Drawing.Size(156, 23);
            this.checkBoxApplyTemplate.TabIndex = 5;
            this.checkBoxApplyTemplate.Text = "在剪贴板应用模板(&R)";
            this.checkBoxApplyTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxApplyTemplate.UseVisualStyleBackColor = true;
            this.checkBoxApplyTemplate.CheckedChanged += new System.EventHandler(this.checkBoxApplyTemplate_CheckedChanged);
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.ContextMenuStrip = this.contextMenuStripNotify;
            this.notifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconMain.Icon")));
            this.notifyIconMain.Text = "ClipTailor";
            this.notifyIconMain.Visible = true;
            this.notifyIconMain.DoubleClick += new System.EventHandler(this.buttonHide_Click);
            // 
            // contextMenuStripNotify
            // 
            this.contextMenuStripNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxHistory,
            this.toolStripSeparatorHistory,
            this.toolStripMenuItemApplyTemplate,
            this.toolStripMenuItemAdd,
            this.toolStripSeparatorAddAndHide,
            this.toolStripMenuItemHide,
            this.toolStripMenuItemExit});
            this.contextMenuStripNotify.Name = "contextMenuStripNotify";
            this.contextMenuStripNotify.Size = new System.Drawing.Size(189, 155);
            // 
            // toolStripComboBoxHistory
            // 
            this.toolStripComboBoxHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxHistory.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBoxHistory.Items.AddRange(new object[] {
            "剪贴板文本历史"});
            this.toolStripComboBoxHistory.Name = "toolStripComboBoxHistory";
            this.toolStripComboBoxHistory.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBoxHistory.ToolTipText = "选择历史项可直接将该项置入剪贴板";
            this.toolStripComboBoxHistory.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxHistory_SelectedIndexChanged);
            // 
            // toolStripSeparatorHistory
            // 
            this.toolStripSeparatorHistory.Name = "toolStripSeparatorHistory";
            this.toolStripSeparatorHistory.Size = new System.Drawing.Size(185, 6);
            // 
            // toolStripMenuItemApplyTemplate
            // 
            this.toolStripMenuItemApplyTemplate.CheckOnClick = true;
            this.toolStripMenuItemApplyTemplate.Name = "toolStripMenuItemApplyTemplate";
            this.toolStripMenuItemApplyTemplate.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemApplyTemplate.Text = "在剪贴板应用模板(&R)";
            this.toolStripMenuItemApplyTemplate.CheckedChanged += new System.EventHandler(this.toolStripMenuItemApplyTemplate_CheckedChanged);
            // 
            // toolStripMenuItemAdd
            // 
            this.toolStripMenuItemAdd.Name = "toolStripMenuItemAdd";
            this.toolStripMenuItemAdd.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemAdd.Text = "增加替换项(&A)";
            this.toolStripMenuItemAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // toolStripSeparatorAddAndHide
            // 
            this.toolStripSeparatorAddAndHide.Name = "toolStripSeparatorAddAndHide";
            this.toolStripSeparatorAddAndHide.Size = new System.Drawing.Size(185, 6);
            // 
            // toolStripMenuItemHide
            // 
            this.toolStripMenuItemHide.Name = "toolStripMenuItemHide";
            this.toolStripMenuItemHide.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemHide.Text = "显示/隐藏主窗口(&H)";
            this.toolStripMenuItemHide.Click += new System.EventHandler(this.buttonHide_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemExit.Text = "退出(&X)";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // buttonHide
            // 
            this.buttonHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHide.Location = new System.Drawing.Point(338, 302);
            this.buttonHide.Name = "buttonHide";
            this.buttonHide.Size = new System.Drawing.Size(79, 23);
            this.buttonHide.TabIndex = 7;
            this.buttonHide.Text = "隐藏到托盘(&H)";
            this.buttonHide.UseVisualStyleBackColor = true;
            this.buttonHide.Click += new System.EventHandler(this.buttonHide_Click);
            // 
            // buttonClearClipBoard
            // 
            this.buttonClearClipBoard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearClipBoard.Location = new System.Drawing.Point(12, 302);
            this.buttonClearClipBoard.Name = "buttonClearClipBoard";
            this.buttonClearClipBoard.Size = new System.Drawing.Size(123, 23);
            this.buttonClearClipBoard.TabIndex = 8;
            this.buttonClearClipBoard.Text = "清空剪贴板文本(&C)";
            this.buttonClearClipBoard.UseVisualStyleBackColor = true;
            this.buttonClearClipBoard.Click += new System.EventHandler(this.buttonClearClipBoard_Click);
            // 
            // groupBoxHistory
            // 
            this.groupBoxHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxHistory.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxHistory.Controls.Add(this.listBoxHistory);
            this.groupBoxHistory.Controls.Add(this.labelHistory);
            this.groupBoxHistory.Location = new System.Drawing.Point(12, 197);
            this.groupBoxHistory.Name = "groupBoxHistory";
            this.groupBoxHistory.Size = new System.Drawing.Size(243, 99);
            this.groupBoxHistory.TabIndex = 2;
            this.groupBoxHistory.TabStop = false;
            this.groupBoxHistory.Text = "剪贴板原始文本历史";
            // 
            // listBoxHistory
            // 
            this.listBoxHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxHistory.FormattingEnabled = true;
            this.listBoxHistory.ItemHeight = 12;
            this.listBoxHistory.Location = new System.Drawing.Point(3, 29);
            this.listBoxHistory.Name = "listBoxHistory";
            this.listBoxHistory.ScrollAlwaysVisible = true;
            this.listBoxHistory.Size = new System.Drawing.Size(237, 64);
            this.listBoxHistory.TabIndex = 1;
            this.listBoxHistory.DoubleClick += new System.EventHandler(this.listBoxHistory_DoubleClick);
            // 
            // labelHistory
            // 
            this.labelHistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelHistory.Location = new System.Drawing.Point(3, 17);
            this.labelHistory.Name = "labelHistory";
            this.labelHistory.Size = new System.Drawing.Size(237, 12);
            this.labelHistory.TabIndex = 0;
            this.labelHistory.Text = "双击历史项可直接将该项置入剪贴板";
            // 
            // buttonClearHistory
            // 
            this.buttonClearHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearHistory.Location = new System.Drawing.Point(141, 302);
            this.buttonClearHistory.Name = "buttonClearHistory";
            this.buttonClearHistory.Size = new System.Drawing.Size(114, 23);
            this.buttonClearHistory.TabIndex = 9;
            this.buttonClearHistory.Text = "清空历史(&L)";
            this.buttonClearHistory.UseVisualStyleBackColor = true;
            this.buttonClearHistory.Click += new System.EventHandler(this.buttonClearHistory_Click);
            // 
            // checkBoxTopMost
            // 
            this.checkBoxTopMost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTopMost.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxTopMost.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxTopMost.Location = new System.Drawing.Point(261, 302);
            this.checkBoxTopMost.Name = "checkBoxTopMost";
            this.checkBoxTopMost.Size = new System.Drawing.Size(71, 23);
            this.checkBoxTopMost.TabIndex = 6;
            this.checkBoxTopMost.Text = "总在最上";
            this.checkBoxTopMost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxTopMost.UseVisualStyleBackColor = true;
            this.checkBoxTopMost.CheckedChanged += new System.EventHandler(this.checkBoxTopMost_CheckedChanged);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(641, 336);
            this.Controls.Add(this.checkBoxTopMost);
            this.Controls.Add(this.buttonClearHistory);
            this.Controls.Add(this.groupBoxHistory);
            this.Controls.Add(this.buttonClearClipBoard);
            this.Controls.Add(this.buttonHide);
            this.Controls.Add(this.checkBoxApplyTemplate);
            this.Controls.Add(this.groupBoxReplacement);
            this.Controls.Add(this.groupBoxAbout);
            this.Controls.Add(this.groupBoxTemplate);
            this.Controls.Add(this.groupBoxClipBoard);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ClipTailor";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.groupBoxClipBoard.ResumeLayout(false);
            this.groupBoxClipBoard.PerformLayout();
            this.groupBoxTemplate.ResumeLayout(false);
            this.groupBoxTemplate.PerformLayout();
            this.groupBoxAbout.ResumeLayout(false);
            this.groupBoxAbout.PerformLayout();
            this.groupBoxReplacement.ResumeLayout(false);
            this.panelReplacementsEditor.ResumeLayout(false);
            this.panelReplaceOptions.ResumeLayout(false);
            this.panelReplaceOptions.PerformLayout();
            this.contextMenuStripNotify.ResumeLayout(false);
            this.groupBoxHistory.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxClipBoard;
        private System.Windows.Forms.GroupBox groupBoxTemplate;
        private System.Windows.Forms.TextBox textBoxTemplate;
        private System.Windows.Forms.GroupBox groupBoxAbout;
        private System.Windows.Forms.LinkLabel linkLabelRennolor;
        private System.Windows.Forms.LinkLabel linkLabelIxvaRo;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.TextBox textBoxClipBoard;
        private System.Windows.Forms.Label labelClipBoard;
        private System.Windows.Forms.GroupBox groupBoxReplacement;
        private System.Windows.Forms.CheckBox checkBoxApplyTemplate;
        private System.Windows.Forms.Panel panelReplacementsEditor;
        private System.Windows.Forms.Panel panelReplaceOptions;
        private System.Windows.Forms.RadioButton radioButtonAppendReplace;
        private System.Windows.Forms.RadioButton radioButtonNewReplace;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ListBox listBoxReplacements;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.NotifyIcon notifyIconMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotify;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemApplyTemplate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAddAndHide;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHide;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.Button buttonHide;
        private System.Windows.Forms.Button buttonClearClipBoard;
        private System.Windows.Forms.GroupBox groupBoxHistory;
        private System.Windows.Forms.ListBox listBoxHistory;
        private System.Windows.Forms.Label labelHistory;
        private System.Windows.Forms.Button buttonClearHistory;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.CheckBox checkBoxTopMost;
        private System.Windows.Forms.CheckBox checkBoxRunClip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorHistory;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxHistory;
    }
}

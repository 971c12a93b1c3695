namespace WindowsFormsApplication1
{
    partial class TopForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radio_button_fps2 = new System.Windows.Forms.RadioButton();
            this.radio_button_fps1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.fullscreen_radio_button = new System.Windows.Forms.RadioButton();
            this.window_radio_button = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.resolution_combo_box = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.video_output_check_box = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.logged_radio_button = new System.Windows.Forms.RadioButton();
            this.logging_radio_button = new System.Windows.Forms.RadioButton();
            this.device_radio_button = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.status_label = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.save_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.close_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undo_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.redo_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.audio_output_check_box = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(289, 275);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(281, 250);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "設定1";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radio_button_fps2);
            this.groupBox4.Controls.Add(this.radio_button_fps1);
            this.groupBox4.Location = new System.Drawing.Point(22, 158);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(242, 47);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "フレームレート";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // radio_button_fps2
            // 
            this.radio_button_fps2.AutoSize = true;
            this.radio_button_fps2.Location = new System.Drawing.Point(116, 18);
            this.radio_button_fps2.Name = "radio_button_fps2";
            this.radio_button_fps2.Size = new System.Drawing.Size(56, 16);
            this.radio_button_fps2.TabIndex = 3;
            this.radio_button_fps2.TabStop = true;
            this.radio_button_fps2.Text = "60FPS";
            this.radio_button_fps2.UseVisualStyleBackColor = true;
            this.radio_button_fps2.CheckedChanged += new System.EventHandler(this.radio_button_fps2_CheckedChanged);
            // 
            // radio_button_fps1
            // 
            this.radio_button_fps1.AutoSize = true;
            this.radio_button_fps1.Location = new System.Drawing.Point(21, 18);
            this.radio_button_fps1.Name = "radio_button_fps1";
            this.radio_button_fps1.Size = new System.Drawing.Size(56, 16);
            this.radio_button_fps1.TabIndex = 2;
            this.radio_button_fps1.TabStop = true;
            this.radio_button_fps1.Text = "30FPS";
            this.radio_button_fps1.UseVisualStyleBackColor = true;
            this.radio_button_fps1.CheckedChanged += new System.EventHandler(this.radio_button_fps1_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.fullscreen_radio_button);
            this.groupBox3.Controls.Add(this.window_radio_button);
            this.groupBox3.Location = new System.Drawing.Point(22, 73);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(242, 67);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "画面モード";
            // 
            // fullscreen_radio_button
            // 
            this.fullscreen_radio_button.AutoSize = true;
            this.fullscreen_radio_button.Location = new System.Drawing.Point(116, 29);
            this.fullscreen_radio_button.Name = "fullscreen_radio_button";
            this.fullscreen_radio_button.Size = new System.Drawing.Size(84, 16);
            this.fullscreen_radio_button.TabIndex = 1;
            this.fullscreen_radio_button.TabStop = true;
            this.fullscreen_radio_button.Text = "フルスクリーン";
            this.fullscreen_radio_button.UseVisualStyleBackColor = true;
            this.fullscreen_radio_button.CheckedChanged += new System.EventHandler(this.fullscreen_radio_button_CheckedChanged);
            // 
            // window_radio_button
            // 
            this.window_radio_button.AutoSize = true;
            this.window_radio_button.Location = new System.Drawing.Point(21, 29);
            this.window_radio_button.Name = "window_radio_button";
            this.window_radio_button.Size = new System.Drawing.Size(66, 16);
            this.window_radio_button.TabIndex = 0;
            this.window_radio_button.TabStop = true;
            this.window_radio_button.Text = "ウィンドウ";
            this.window_radio_button.UseVisualStyleBackColor = true;
            this.window_radio_button.CheckedChanged += new System.EventHandler(this.window_radio_button_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.resolution_combo_box);
            this.groupBox1.Location = new System.Drawing.Point(22, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 52);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "画面解像度";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // resolution_combo_box
            // 
            this.resolution_combo_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resolution_combo_box.FormattingEnabled = true;
            this.resolution_combo_box.Location = new System.Drawing.Point(21, 18);
            this.resolution_combo_box.Name = "resolution_combo_box";
            this.resolution_combo_box.Size = new System.Drawing.Size(179, 20);
            this.resolution_combo_box.TabIndex = 0;
            this.resolution_combo_box.SelectedIndexChanged += new System.EventHandler(this.resolution_combo_box_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.audio_output_check_box);
            this.tabPage2.Controls.Add(this.video_output_check_box);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(281, 250);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "設定2";
            // 
            // video_output_check_box
            // 
            this.video_output_check_box.AutoSize = true;
            this.video_output_check_box.Location = new System.Drawing.Point(35, 144);
            this.video_output_check_box.Name = "video_output_check_box";
            this.video_output_check_box.Size = new System.Drawing.Size(137, 16);
            this.video_output_check_box.TabIndex = 1;
            this.video_output_check_box.Text = "フレーム画像を書き出す";
            this.video_output_check_box.UseVisualStyleBackColor = true;
            this.video_output_check_box.CheckedChanged += new System.EventHandler(this.video_output_check_box_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.logged_radio_button);
            this.groupBox2.Controls.Add(this.logging_radio_button);
            this.groupBox2.Controls.Add(this.device_radio_button);
            this.groupBox2.Location = new System.Drawing.Point(17, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(248, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "入力モード";
            // 
            // logged_radio_button
            // 
            this.logged_radio_button.AutoSize = true;
            this.logged_radio_button.Location = new System.Drawing.Point(18, 65);
            this.logged_radio_button.Name = "logged_radio_button";
            this.logged_radio_button.Size = new System.Drawing.Size(120, 16);
            this.logged_radio_button.TabIndex = 2;
            this.logged_radio_button.TabStop = true;
            this.logged_radio_button.Text = "ファイルから読み込む";
            this.logged_radio_button.UseVisualStyleBackColor = true;
            this.logged_radio_button.CheckedChanged += new System.EventHandler(this.logged_radio_button_CheckedChanged);
            // 
            // logging_radio_button
            // 
            this.logging_radio_button.AutoSize = true;
            this.logging_radio_button.Location = new System.Drawing.Point(18, 42);
            this.logging_radio_button.Name = "logging_radio_button";
            this.logging_radio_button.Size = new System.Drawing.Size(109, 16);
            this.logging_radio_button.TabIndex = 1;
            this.logging_radio_button.TabStop = true;
            this.logging_radio_button.Text = "ファイルに書き出す";
            this.logging_radio_button.UseVisualStyleBackColor = true;
            this.logging_radio_button.CheckedChanged += new System.EventHandler(this.logging_radio_button_CheckedChanged);
            // 
            // device_radio_button
            // 
            this.device_radio_button.AutoSize = true;
            this.device_radio_button.Location = new System.Drawing.Point(18, 19);
            this.device_radio_button.Name = "device_radio_button";
            this.device_radio_button.Size = new System.Drawing.Size(47, 16);
            this.device_radio_button.TabIndex = 0;
            this.device_radio_button.TabStop = true;
            this.device_radio_button.Text = "通常";
            this.device_radio_button.UseVisualStyleBackColor = true;
            this.device_radio_button.CheckedChanged += new System.EventHandler(this.device_radio_button_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_label});
            this.statusStrip1.Location = new System.Drawing.Point(0, 277);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(289, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // status_label
            // 
            this.status_label.Name = "status_label";
            this.status_label.Size = new System.Drawing.Size(23, 17);
            this.status_label.Text = "null";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.編集ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(289, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.save_menu_item,
            this.close_menu_item});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // save_menu_item
            // 
            this.save_menu_item.Name = "save_menu_item";
            this.save_menu_item.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.save_menu_item.Size = new System.Drawing.Size(148, 22);
            this.save_menu_item.Text = "保存(&S)";
            this.save_menu_item.Click += new System.EventHandler(this.save_menu_item_Click_1);
            // 
            // close_menu_item
            // 
            this.close_menu_item.Name = "close_menu_item";
            this.close_menu_item.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.close_menu_item.Size = new System.Drawing.Size(148, 22);
            this.close_menu_item.Text = "終了(&X)";
            this.close_menu_item.Click += new System.EventHandler(this.close_menu_item_Click);
            // 
            // 編集ToolStripMenuItem
            // 
            this.編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undo_menu_item,
            this.redo_menu_item});
            this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            this.編集ToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.編集ToolStripMenuItem.Text = "編集(&E)";
            // 
            // undo_menu_item
            // 
            this.undo_menu_item.Name = "undo_menu_item";
            this.undo_menu_item.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undo_menu_item.Size = new System.Drawing.Size(166, 22);
            this.undo_menu_item.Text = "元に戻す(&U)";
            this.undo_menu_item.Click += new System.EventHandler(this.undo_menu_item_Click);
            // 
            // redo_menu_item
            // 
            this.redo_menu_item.Name = "redo_menu_item";
            this.redo_menu_item.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redo_menu_item.Size = new System.Drawing.Size(166, 22);
            this.redo_menu_item.Text = "やり直し(&R)";
            this.redo_menu_item.Click += new System.EventHandler(this.redo_menu_item_Click);
            // 
            // audio_output_check_box
            // 
            this.audio_output_check_box.AutoSize = true;
            this.audio_output_check_box.Location = new System.Drawing.Point(35, 166);
            this.audio_output_check_box.Name = "audio_output_check_box";
            this.audio_output_check_box.Size = new System.Drawing.Size(100, 16);
            this.audio_output_check_box.TabIndex = 2;
            this.audio_output_check_box.Text = "音声を書き出す";
            this.audio_output_check_box.UseVisualStyleBackColor = true;
            this.audio_output_check_box.CheckedChanged += new System.EventHandler(this.audio_output_check_box_CheckedChanged);
            // 
            // TopForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 299);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TopForm";
            this.Text = "SettingEditor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel status_label;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox resolution_combo_box;
        private System.Windows.Forms.CheckBox video_output_check_box;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton logged_radio_button;
        private System.Windows.Forms.RadioButton logging_radio_button;
        private System.Windows.Forms.RadioButton device_radio_button;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton fullscreen_radio_button;
        private System.Windows.Forms.RadioButton window_radio_button;
        private System.Windows.Forms.RadioButton radio_button_fps2;
        private System.Windows.Forms.RadioButton radio_button_fps1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save_menu_item;
        private System.Windows.Forms.ToolStripMenuItem close_menu_item;
        private System.Windows.Forms.ToolStripMenuItem 編集ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undo_menu_item;
        private System.Windows.Forms.ToolStripMenuItem redo_menu_item;
        private System.Windows.Forms.CheckBox audio_output_check_box;
    }
}

/*
 * Main settings window: loads the native Settings struct and resolution list, shows them in
 * controls, and records each user edit in a HistoryList. Each change handler takes the previous
 * value from settings and the new value from the control. It then passes a do/undo pair that
 * writes settings and calls the matching set method to redraw the control. The
 * ignorePostingHistory flag is raised around these redraws and during construction, so changes
 * made by code do not re-enter the handlers and post new history. Saving writes settings through
 * SettingEditor and clears the history.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class TopForm : Form
    {
        // 設定保存用ユーザー構造体
        private ResolutionList resolutions;

        // 履歴管理用クラス
        private HistoryList historyList;

        // 設定保存用Dllのラッパー構造体
        private Settings settings;

        // 一時的に履歴への書き込みを無効にする
        private bool ignorePostingHistory;

        /// <summary>
        /// Order matters here: the flag is raised before InitializeComponent and lowered only after
        /// every set call. Change events fired while controls are built and first filled are
        /// therefore ignored.
        /// </summary>
        public TopForm()
        {
            ignorePostingHistory = true;
            InitializeComponent();

            Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);

            settings = new Settings();
            resolutions = new ResolutionList();
            historyList = new HistoryList();

            // Both native calls fill the structs in place through ref before any control is
            // populated from them.
            SettingEditor.LoadSettings(ref settings);
            SettingEditor.EnumResolutionList(ref resolutions);
            
            // Only the first length entries are used. Each becomes a "WIDTHxHEIGHT" item, so 1280
            // and 720 give "1280x720". Item i always matches resolutions.list[i], and the
            // selection handler relies on that.
            for(int i = 0; i < resolutions.length; i++)
            {
                StringBuilder s = new StringBuilder();
                int width = resolutions.list[i].width;
                int height = resolutions.list[i].height;
                s.Append(width);
                s.Append("x");
                s.Append(height);
                resolution_combo_box.Items.Add(s.ToString());
            }
            resolution_combo_box.Refresh();

            setResolution();
            setScreenMode();
            setInputMode();
            setFPS();
            setEnableOutputFrame();
            setEnableOutputAudio();

            ignorePostingHistory = false;

        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        // ウィンドウを閉じる際に履歴が残っているかを確認する
        private void Form1_Closing(object sender, CancelEventArgs e)
        {
            // Any applied entry since load or the last save triggers the prompt, whose default
            // button is No. Yes saves, Cancel keeps the window open, and No closes without saving.
            if (historyList.HasUndoHistory())
            {
                DialogResult result = MessageBox.Show("編集中のデータがあります。\n設定を保存しますか？",
                    "質問",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);

                //何が選択されたか調べる
                if (result == DialogResult.Yes)
                {
                    SettingEditor.SaveSettings(ref settings);
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }


        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tabPage1_Click_1(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void save_menu_item_Click_1(object sender, EventArgs e)
        {
            // Clearing after saving leaves no undo history, so closing right away skips the save
            // prompt; redo entries are dropped as well.
            SettingEditor.SaveSettings(ref settings);
            status_label.Text = "設定を保存しました。";
            historyList.Clear();
        }

        private void close_menu_item_Click(object sender, EventArgs e)
        {
            status_label.Text = "";
            Close();
        }

        private void resolution_combo_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag covers construction and setResolution calls made from history commands.
            // Otherwise the selected index maps directly into resolutions.list.
            if (ignorePostingHistory)
            {
                return;
            }
            status_label.Text = "";
            int nextIndex = resolution_combo_box.SelectedIndex;

            int next_width = resolutions.list[nextIndex].width;
            int next_height = resolutions.list[nextIndex].height;
            // settings still holds the old size here, because only the combo box has changed; the
            // do command is what writes the new size.
            int prev_width = settings.screen.width;
            int prev_height = settings.screen.height;

            // The closures capture these four locals, so each history entry keeps its own pair of
            // sizes. setResolution runs under the raised flag, so moving the selection does not
            // post another entry.
            HistoryCommand doCommand = delegate
            {
                ignorePostingHistory = true;
                settings.screen.width = next_width;
                settings.screen.height = next_height;
                setResolution();
                ignorePostingHistory = false;
            };

            HistoryCommand undoCommand = delegate
            {
                ignorePostingHistory = true;
                settings.screen.width = prev_width;
                settings.screen.height = prev_height;
                setResolution();
                ignorePostingHistory = false;
            };

            historyList.AddHistory(doCommand, undoCommand);
        }

        /// <summary>
        /// Shared by both screen-mode radio buttons; 0 means window and 1 means full screen,
        /// matching setScreenMode.
        /// </summary>
        private void AddScreenModeChangedHistory(int prev_mode, int next_mode)
        {
            HistoryCommand doCommand = delegate
            {
                ignorePostingHistory = true;
                settings.screen_mode = next_mode;
                setScreenMode();
                ignorePostingHistory = false;
            };

            HistoryCommand undoCommand = delegate
            {
                ignorePostingHistory = true;
                settings.screen_mode = prev_mode;
                setScreenMode();
                ignorePostingHistory = false;
            };

            historyList.AddHistory(doCommand, undoCommand);
        }

        private void window_radio_button_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button unchecks its partner, and both raise CheckedChanged. The
            // Checked test keeps only the newly checked button's event, so one click records one
            // entry.
            if (ignorePostingHistory || !window_radio_button.Checked)
            {
                return;
            }
            status_label.Text = "";
            AddScreenModeChangedHistory(settings.screen_mode, 0);
        }

        private void fullscreen_radio_button_CheckedChanged(object sender, EventArgs e)
        {
            if (ignorePostingHistory || !fullscreen_radio_button.Checked)
            {
                return;
            }
            status_label.Text = "";
            AddScreenModeChangedHistory(settings.screen_mode, 1);
        }

        /// <summary>
        /// Same pattern as the screen mode, for the 30 and 60 values that setFPS maps to the two
        /// buttons.
        /// </summary>
        private void AddFPSChangedHistory(int prev_fps, int next_fps)
        {
            HistoryCommand doCommand = delegate
            {
                ignorePostingHistory = true;
                settings.fps = next_fps;
                setFPS();
                ignorePostingHistory = false;
            };

            HistoryCommand undoCommand = delegate
            {
                ignorePostingHistory = true;
                settings.fps = prev_fps;
                setFPS();
                ignorePostingHistory = false;
            };

            historyList.AddHistory(doCommand, undoCommand);
        }

        private void radio_button_fps1_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the screen-mode buttons: only the button that became checked records a
            // change.
            if (ignorePostingHistory || !radio_button_fps1.Checked)
            {
                return;
            }
            status_label.Text = "";
            AddFPSChangedHistory(settings.fps, 30);
        }

        private void radio_button_fps2_CheckedChanged(object sender, EventArgs e)
        {
            if (ignorePostingHistory || !radio_button_fps2.Checked)
            {
                return;
            }
            status_label.Text = "";
            AddFPSChangedHistory(settings.fps, 60);
        }

        /// <summary>
        /// Input modes 0, 1 and 2 map to device_radio_button, logging_radio_button and
        /// logged_radio_button in setInputMode.
        /// </summary>
        private void AddInputModeChangedHistory(int prev_mode, int next_mode)
        {
            HistoryCommand doCommand = delegate
            {
                ignorePostingHistory = true;
                settings.input_mode = next_mode;
                setInputMode();
                ignorePostingHistory = false;
            };

            HistoryCommand undoCommand = delegate
            {
                ignorePostingHistory = true;
                settings.input_mode = prev_mode;
                setInputMode();
                ignorePostingHistory = false;
            };

            historyList.AddHistory(doCommand, undoCommand);
        }

        private void device_radio_button_CheckedChanged(object sender, EventArgs e)
        {
            if (ignorePostingHistory || !device_radio_button.Checked)
            {
                return;
            }
            status_label.Text = "";
            AddInputModeChangedHistory(settings.input_mode, 0);
        }

        private void logging_radio_button_CheckedChanged(object sender, EventArgs e)
        {
            if (ignorePostingHistory || !logging_radio_button.Checked)
            {
                return;
            }
            status_label.Text = "";
            AddInputModeChangedHistory(settings.input_mode, 1);
        }

        private void logged_radio_button_CheckedChanged(object sender, EventArgs e)
        {
            if (ignorePostingHistory || !logged_radio_button.Checked)
            {
                return;
            }
            status_label.Text = "";
            AddInputModeChangedHistory(settings.input_mode, 2);
        }

        private void video_output_check_box_CheckedChanged(object sender, EventArgs e)
        {
            // A check box raises one event per toggle, so no Checked test is needed; the state is
            // stored as 1 or 0.
            if (ignorePostingHistory)
            {
                return;
            }
            status_label.Text = "";

            int next = video_output_check_box.Checked ? 1 : 0;
            int prev = settings.enable_output_frame;

            HistoryCommand doCommand = delegate
            {
                ignorePostingHistory = true;
                settings.enable_output_frame = next;
                setEnableOutputFrame();
                ignorePostingHistory = false;
            };

            HistoryCommand undoCommand = delegate
            {
                ignorePostingHistory = true;
                settings.enable_output_frame = prev;
                setEnableOutputFrame();
                ignorePostingHistory = false;
            };

            historyList.AddHistory(doCommand, undoCommand);
        }

        private void audio_output_check_box_CheckedChanged(object sender, EventArgs e)
        {
            // Same flow as the video check box, applied to enable_output_audio.
            if (ignorePostingHistory)
            {
                return;
            }
            status_label.Text = "";

            int next = audio_output_check_box.Checked ? 1 : 0;
            int prev = settings.enable_output_audio;

            HistoryCommand doCommand = delegate
            {
                ignorePostingHistory = true;
                settings.enable_output_audio = next;
                setEnableOutputAudio();
                ignorePostingHistory = false;
            };

            HistoryCommand undoCommand = delegate
            {
                ignorePostingHistory = true;
                settings.enable_output_audio = prev;
                setEnableOutputAudio();
                ignorePostingHistory = false;
            };

            historyList.AddHistory(doCommand, undoCommand);
        }


        /// <summary>
        /// At either end of the history, Undo and Redo return false and change nothing; the result
        /// is not used here.
        /// </summary>
        private void undo_menu_item_Click(object sender, EventArgs e)
        {
            status_label.Text = "";
            historyList.Undo();
        }

        private void redo_menu_item_Click(object sender, EventArgs e)
        {
            status_label.Text = "";
            historyList.Redo();
        }

        // **************************************************

        // 中身をGUIに反映するメソッド
        private void setResolution()
        {
            // Selects the combo item whose size equals settings.screen; if none matches, the
            // selection stays as it was. Setting SelectedIndex fires the change handler, which is
            // why callers raise the flag first.
            for (int i = 0; i < resolutions.length; i++)
            {
                int width = resolutions.list[i].width;
                int height = resolutions.list[i].height;
                if(width == settings.screen.width && height == settings.screen.height)
                {
                    resolution_combo_box.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Values other than 0 and 1 leave both buttons as they are.
        /// </summary>
        private void setScreenMode()
        {
            if (settings.screen_mode == 0)
            {
                window_radio_button.Checked = true;
            }
            else if (settings.screen_mode == 1)
            {
                fullscreen_radio_button.Checked = true;
            }
        }

        private void setInputMode()
        {
            if (settings.input_mode == 0)
            {
                device_radio_button.Checked = true;
            }
            else if (settings.input_mode == 1)
            {
                logging_radio_button.Checked = true;
            }
            else if (settings.input_mode == 2)
            {
                logged_radio_button.Checked = true;
            }

        }

        /// <summary>
        /// Any fps other than 30 or 60 leaves both buttons unchanged.
        /// </summary>
        private void setFPS()
        {
            if (settings.fps == 30)
            {
                radio_button_fps1.Checked = true;
            }
            else if (settings.fps == 60)
            {
                radio_button_fps2.Checked = true;
            }
        }

        private void setEnableOutputFrame()
        {
            // Only exactly 1 checks the box; any other value unchecks it. Setting Checked raises
            // CheckedChanged, hence the flag in callers.
            video_output_check_box.Checked = settings.enable_output_frame == 1;
            status_label.Text = "";
        }

        private void setEnableOutputAudio()
        {
            audio_output_check_box.Checked = settings.enable_output_audio == 1;
            status_label.Text = "";
        }

        // **************************************************

    }
}

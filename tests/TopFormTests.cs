/*
 * Drives the settings editor form through its named controls and menu items. It checks what the
 * form shows on start, what saving writes to settings.ini, how undo and redo step through edits,
 * and how closing with unsaved edits asks whether to save. The constructor writes resolutions.txt
 * and settings.ini into a fresh temporary working folder before it builds the form, so each test
 * starts from known values, and Dispose deletes that folder. Helpers find controls, click radio
 * buttons and menu items, and read back the saved file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The forms share the working folder that impl.dll's stand-in reads, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    // Each test opens the editor over the stand-in in a folder of its own and uses its controls by name.
    public class TopFormTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path gives each test an empty folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly TopForm form;

        public TopFormTests()
        {
            Directory.CreateDirectory(folder);
            // The files below are written by relative path, so the working directory must point at
            // the folder before they are written and before the form is built.
            Environment.CurrentDirectory = folder;
            File.WriteAllText("resolutions.txt", "640x480\n1280x720\n1920x1080\n");
            File.WriteAllText("settings.ini", "screen.width=1280\nscreen.height=720\nscreen_mode=1\n" +
                "input_mode=2\nfps=60\nenable_output_frame=1\nenable_output_audio=0\n");
            form = new TopForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // The delete is recursive, so any files the form saved are removed too.
            Directory.Delete(folder, true);
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches child controls at every depth; Single throws if the name is missing or used
            // twice, so a renamed control fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        private void Click(string radioButton)
        {
            Find<RadioButton>(radioButton).PerformClick();
        }

        private void Menu(string item)
        {
            // Looks only at the drop-down items one level below each top menu, and exactly one of
            // them must have the given name.
            form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                .Single(i => i.Name == item).PerformClick();
        }

        private string Saved()
        {
            return File.ReadAllText("settings.ini");
        }

        // Closes the editor from its menu and answers the question, if one is asked, with answer.
        private bool CloseAnswering(DialogResult answer)
        {
            bool asked = false;
            // The menu click may open a modal question box, and the timer keeps firing inside that
            // box's message loop; each tick clicks the button whose text equals answer.ToString(),
            // such as "Cancel".
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Any open form other than the editor is taken as the question box; ToList
                    // copies the set, because clicking a button closes the box and changes
                    // Application.OpenForms.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        asked = true;
                        box.Controls.OfType<Button>().Single(b => b.Text == answer.ToString()).PerformClick();
                    }
                };
                timer.Start();
                Menu("close_menu_item");
            }
            return asked;
        }

        [Fact]
        public void StartShowsTheLoadedSettingsAndRecordsNoHistory()
        {
            ComboBox combo = Find<ComboBox>("resolution_combo_box");
            Assert.Equal(new[] { "640x480", "1280x720", "1920x1080" }, combo.Items.Cast<string>());
            // Index 1 is 1280x720, which matches screen.width and screen.height in the written
            // settings.ini.
            Assert.Equal(1, combo.SelectedIndex);
            Assert.True(Find<RadioButton>("fullscreen_radio_button").Checked);
            Assert.False(Find<RadioButton>("window_radio_button").Checked);
            // fps=60 selects radio_button_fps2, and input_mode=2 selects logged_radio_button.
            Assert.True(Find<RadioButton>("radio_button_fps2").Checked);
            Assert.True(Find<RadioButton>("logged_radio_button").Checked);
            Assert.True(Find<CheckBox>("video_output_check_box").Checked);
            Assert.False(Find<CheckBox>("audio_output_check_box").Checked);

            // With no edits, closing asks nothing and disposes the form.
            Assert.False(CloseAnswering(DialogResult.Cancel));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void EachEditChangesWhatSaveWrites()
        {
            Tuple<Action, string>[] edits =
            {
                Tuple.Create<Action, string>(() => Find<ComboBox>("resolution_combo_box").SelectedIndex = 2,
                    "screen.width=1920\nscreen.height=1080\n"),
                Tuple.Create<Action, string>(() => Click("window_radio_button"), "screen_mode=0\n"),
                Tuple.Create<Action, string>(() => Click("fullscreen_radio_button"), "screen_mode=1\n"),
                Tuple.Create<Action, string>(() => Click("radio_button_fps1"), "fps=30\n"),
                Tuple.Create<Action, string>(() => Click("radio_button_fps2"), "fps=60\n"),
                Tuple.Create<Action, string>(() => Click("device_radio_button"), "input_mode=0\n"),
                Tuple.Create<Action, string>(() => Click("logging_radio_button"), "input_mode=1\n"),
                Tuple.Create<Action, string>(() => Click("logged_radio_button"), "input_mode=2\n"),
                Tuple.Create<Action, string>(() => Find<CheckBox>("video_output_check_box").Checked = false,
                    "enable_output_frame=0\n"),
                Tuple.Create<Action, string>(() => Find<CheckBox>("audio_output_check_box").Checked = true,
                    "enable_output_audio=1\n"),
            };
            // Each edit is saved at once, so the check sees exactly that change; Contains ignores
            // the file's other lines.
            foreach (Tuple<Action, string> edit in edits)
            {
                edit.Item1();
                Menu("save_menu_item");
                Assert.Contains(edit.Item2, Saved());
            }
            // After the last save, the status label holds the save message.
            Assert.Equal("設定を保存しました。", Find<StatusStrip>("statusStrip1").Items["status_label"].Text);

            Assert.False(CloseAnswering(DialogResult.Cancel));
        }

        [Fact]
        public void UndoAndRedoStepThroughTheEditsOnScreenAndInWhatSaveWrites()
        {
            // Three edits in order: screen mode, then fps, then input mode.
            Click("window_radio_button");
            Click("radio_button_fps1");
            Click("device_radio_button");

            // Each undo reverts the latest remaining edit, so the first one restores the input
            // mode.
            Menu("undo_menu_item");
            Assert.True(Find<RadioButton>("logged_radio_button").Checked);
            Menu("undo_menu_item");
            Assert.True(Find<RadioButton>("radio_button_fps2").Checked);
            Assert.True(Find<RadioButton>("window_radio_button").Checked);
            Menu("undo_menu_item");
            Assert.True(Find<RadioButton>("fullscreen_radio_button").Checked);
            Assert.False(Find<RadioButton>("window_radio_button").Checked);
            // All three edits are already undone, so this undo has nothing left to revert.
            Menu("undo_menu_item");

            // One redo reapplies only the first edit, window mode, so fps stays at 60 both on
            // screen and in the saved file.
            Menu("redo_menu_item");
            Assert.True(Find<RadioButton>("window_radio_button").Checked);
            Assert.True(Find<RadioButton>("radio_button_fps2").Checked);
            Menu("save_menu_item");
            Assert.Contains("screen_mode=0\n", Saved());
            Assert.Contains("fps=60\n", Saved());
        }

        [Theory]
        [InlineData(DialogResult.Yes, "screen_mode=0\n", true)]
        [InlineData(DialogResult.No, "screen_mode=1\n", true)]
        [InlineData(DialogResult.Cancel, "screen_mode=1\n", false)]
        public void CloseWithEditsAsksWhetherToSave(DialogResult answer, string saved, bool closed)
        {
            // One unsaved edit makes closing ask: Yes saves screen_mode=0 and closes, No closes
            // without saving, and Cancel keeps the form open with the file unchanged.
            Click("window_radio_button");

            Assert.True(CloseAnswering(answer));
            Assert.Contains(saved, Saved());
            Assert.Equal(closed, form.IsDisposed);
        }
    }
}

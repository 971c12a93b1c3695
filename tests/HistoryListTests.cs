/*
 * Checks HistoryList's undo and redo by recording edits to one integer, each with an apply and a
 * revert action, then checking the value and the boolean that each Undo or Redo returns.
 */
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class HistoryListTests
    {
        private int value;
        private readonly HistoryList history = new HistoryList();

        private void Edit(int next)
        {
            // prev is captured before the call, so the revert action restores the value as it was
            // before this edit.
            int prev = value;
            history.AddHistory(delegate { value = next; }, delegate { value = prev; });
        }

        [Fact]
        public void UndoAndRedoDoNothingAtTheEnds()
        {
            Assert.False(history.Undo());
            Edit(1);
            Assert.False(history.Redo());
            Assert.True(history.Undo());
            Assert.False(history.Undo());
            Assert.Equal(0, value);
            Assert.True(history.Redo());
            Assert.False(history.Redo());
            Assert.Equal(1, value);
        }

        [Fact]
        public void AnEditAfterAnUndoDropsTheRedoSteps()
        {
            Edit(1);
            Edit(2);
            history.Undo();
            Edit(3);

            // Edit(3) replaced the undone step, so nothing is left to redo; the value is already
            // 3, which shows AddHistory applies the edit at once.
            Assert.False(history.Redo());
            Assert.Equal(3, value);
            Assert.True(history.Undo());
            Assert.Equal(1, value);
        }
    }
}

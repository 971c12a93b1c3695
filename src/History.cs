/*
 * Keeps a linear undo/redo history of paired do and undo callbacks, with a cursor that separates
 * applied entries from redoable ones. AddHistory drops anything past the cursor, appends the new
 * pair and runs it at once. Undo and Redo move the cursor one step and run the matching callback.
 * Clear empties everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WindowsFormsApplication1
{
    // 履歴として実行するコマンド
    public delegate void HistoryCommand();

    // 履歴を保持する構造体
    public class History
    {
        public HistoryCommand doCommand;
        public HistoryCommand undoCommand;
        public History(HistoryCommand doCommand, HistoryCommand undoCommand)
        {
            this.doCommand = doCommand;
            this.undoCommand = undoCommand;
        }
    }

    // 履歴を保持するリストクラス
    public class HistoryList
    {
        // 履歴を保持したリスト
        List<History> historyList;

        // 現在位置を保持するインデックス
        private int historyIndex;

        // コンストラクタ　初期化
        public HistoryList()
        {
            historyList = new List<History>();
            historyIndex = 0;
        }

        // 履歴を追加するメソッド
        public void AddHistory(HistoryCommand doCommand, HistoryCommand undoCommand)
        {
            // Adding after undos discards the redo tail: with 3 entries and index 1, removeCount
            // is 2, leaving 1 entry before the new one is appended at index 2.
            if (historyIndex != historyList.Count())
            {
                int removeCount = historyList.Count() - historyIndex;
                historyList.RemoveRange(historyIndex, removeCount);
            }
            
            historyList.Add(new History(doCommand, undoCommand));
            historyIndex = historyList.Count();
            // The command runs only after the entry is stored and the index moved, so callers hand
            // over the change itself rather than applying it first.
            historyList.Last().doCommand();
        }
        
        // 1つ戻るメソッド
        public bool Undo()
        {
            if(historyIndex == 0)
            {
                return false;
            }
            historyIndex--;
            historyList.ElementAt(historyIndex).undoCommand();
            return true;
        }

        // 戻る履歴があるか
        public bool HasUndoHistory()
        {
            return historyIndex != 0;
        }

        // 1つ進むメソッド
        public bool Redo()
        {
            if (historyIndex == historyList.Count())
            {
                return false;
            }
            historyList.ElementAt(historyIndex).doCommand();
            historyIndex++;
            return true;
        }

        // 進める履歴があるか
        public bool HasRedoHistory()
        {
            return historyIndex != historyList.Count();
        }

        public void Clear()
        {
            historyList.Clear();
            historyIndex = 0;
        }

    }
}

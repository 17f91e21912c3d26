/*
 * Keeps undo and redo history as whole snapshots of the frame list, the mark list and the current
 * frame index, held in two static stacks. SaveState is called before an edit: it pushes the
 * snapshot and clears redo. Undo and Redo pop from one stack, push the caller's current state onto
 * the other, and publish the restored marks and index through the static properties. For removals,
 * frame files are first copied into an Undo folder inside the project, and Apply copies them back
 * when a restored frame's file is missing.
 */
using System.Collections.Generic;
using System.IO;

namespace MiveVan.Model
{
    /// <summary>
    /// 撤销与重做。每次编辑前保存一份状态（帧、标记、当前帧）；撤销恢复它，重做再恢复撤销前的状态
    /// </summary>
    public static class ActionStack
    {
        public enum EditAction
        {
            Add,
            Remove,
            Reorder
        }

        /// <summary>
        /// One snapshot. The lists are kept exactly as passed in, so callers must pass copies if
        /// they keep editing the originals.
        /// </summary>
        private class StateChange
        {
            public List<FrameInfo> Frames;
            public List<InkDrawingModel> Models;
            public int WorkingIndex;
        }

        /// <summary>
        /// Newest snapshot on top. Both stacks are static, so one history is shared by the whole
        /// process until Clear is called.
        /// </summary>
        private static readonly Stack<StateChange> UndoStack = new Stack<StateChange>();
        private static readonly Stack<StateChange> RedoStack = new Stack<StateChange>();

        #region 恢复结果
        /// <summary>
        /// 当前项目，删除时在它的文件夹里保留副本
        /// </summary>
        public static ProjectInfo Project { get; set; }
        /// <summary>
        /// 撤销或重做后的标记列表
        /// </summary>
        public static List<InkDrawingModel> InkDrawingModelList { get; set; }
        /// <summary>
        /// 撤销或重做后显示的帧
        /// </summary>
        public static int DoWorkingIndex { get; set; }
        #endregion

        public static void SaveState(EditAction action, List<FrameInfo> frames, List<InkDrawingModel> models, int workingIndex)
        {
            SaveState(action, frames, null, models, workingIndex);
        }

        /// <summary>
        /// 保存编辑前的状态并清空重做。删除时先把要删的帧文件复制到项目文件夹的 Undo 目录
        /// </summary>
        public static void SaveState(EditAction action, List<FrameInfo> frames, List<int> indexes, List<InkDrawingModel> models, int workingIndex)
        {
            // File copies are made only for removals that supply the indexes being removed; adds
            // and reorders record the lists alone.
            if (action == EditAction.Remove && indexes != null)
            {
                Directory.CreateDirectory(UndoFolder);
                // Frames are matched by their Index property, not by position in the list.
                foreach (var frame in frames.FindAll(x => indexes.Contains(x.Index)))
                {
                    // The copy is named after the frame's file name alone and overwrites an
                    // earlier copy with the same name.
                    File.Copy(frame.Path, CopyOf(frame.Path), true);
                }
            }
            // Any new edit discards the redo history, so redo is only possible straight after
            // undo.
            UndoStack.Push(new StateChange { Frames = frames, Models = models, WorkingIndex = workingIndex });
            RedoStack.Clear();
        }

        /// <summary>
        /// 恢复上一次保存的状态；toRedo 时当前状态存入重做
        /// </summary>
        public static List<FrameInfo> Undo(List<FrameInfo> frames, List<InkDrawingModel> models, bool toRedo)
        {
            // Stack.Pop throws InvalidOperationException when the stack is empty, so callers check
            // CanUndo first.
            var state = UndoStack.Pop();
            if (toRedo)
            {
                RedoStack.Push(new StateChange { Frames = frames, Models = models, WorkingIndex = state.WorkingIndex });
            }
            return Apply(state);
        }

        public static List<FrameInfo> Redo(List<FrameInfo> frames, List<InkDrawingModel> models)
        {
            var state = RedoStack.Pop();
            // Redo moves the current state back onto the undo stack without clearing redo, so
            // further redos stay possible.
            UndoStack.Push(new StateChange { Frames = frames, Models = models, WorkingIndex = state.WorkingIndex });
            return Apply(state);
        }

        public static bool CanUndo()
        {
            return UndoStack.Count > 0;
        }

        public static bool CanRedo()
        {
            return RedoStack.Count > 0;
        }

        public static void Clear()
        {
            UndoStack.Clear();
            RedoStack.Clear();
        }

        /// <summary>
        /// 已删除的帧文件从副本放回
        /// </summary>
        private static List<FrameInfo> Apply(StateChange state)
        {
            foreach (var frame in state.Frames)
            {
                // A file that still exists is never overwritten. Because of short-circuiting,
                // CopyOf is called only for missing files, so Project is needed here only in that
                // case.
                if (!File.Exists(frame.Path) && File.Exists(CopyOf(frame.Path)))
                {
                    File.Copy(CopyOf(frame.Path), frame.Path);
                }
            }
            InkDrawingModelList = state.Models;
            DoWorkingIndex = state.WorkingIndex;
            return state.Frames;
        }

        private static string UndoFolder
        {
            // Depends on Project being set; FullPath ends with a separator, which Path.Combine
            // accepts.
            get { return Path.Combine(Project.FullPath, "Undo"); }
        }

        private static string CopyOf(string framePath)
        {
            return Path.Combine(UndoFolder, Path.GetFileName(framePath));
        }
    }
}

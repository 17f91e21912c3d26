/*
 * Drives the undo history against a real frame file. A removal is recorded, the file is deleted,
 * and Undo brings back both the list entry and the file's text. Redo removes the entry again, and
 * saving a new state clears the redo branch.
 */
using System.Collections.Generic;
using System.IO;
using MiveVan.Model;
using Xunit;

namespace MiveVan.Tests
{
    public class ActionStackTests
    {
        [Fact]
        public void UndoBringsDeletedFramesBackAndRedoRemovesThemAgain()
        {
            var project = new ProjectInfo().CreateProjectFolder();
            try
            {
                var path = project.FullPath + "0 a.png";
                File.WriteAllText(path, "frame");
                var before = new List<FrameInfo> { new FrameInfo(path, "a.png"), new FrameInfo(project.FullPath + "1 b.png", "b.png") { Index = 1 } };
                // The history lives in static ActionStack members, so it is cleared and given this
                // project before use so entries from other callers cannot mix in.
                ActionStack.Clear();
                ActionStack.Project = project;

                // SaveState runs before File.Delete, so the file still exists when the state is
                // recorded; the later check that its text is back depends on this order.
                ActionStack.SaveState(ActionStack.EditAction.Remove, Other.CopyList(before), new List<int> { 0 }, null, 0);
                File.Delete(path);
                var after = Other.CopyList(before).FindAll(x => x.Index != 0);

                var undone = ActionStack.Undo(after, null, true);
                Assert.Equal(2, undone.Count);
                Assert.Equal("frame", File.ReadAllText(path));
                Assert.Equal(0, ActionStack.DoWorkingIndex);
                Assert.True(ActionStack.CanRedo());

                var redone = ActionStack.Redo(undone, null);
                Assert.Single(redone);
                Assert.True(ActionStack.CanUndo());

                ActionStack.SaveState(ActionStack.EditAction.Reorder, redone, null, 1);
                Assert.False(ActionStack.CanRedo());
            }
            finally
            {
                project.ReleaseMutex();
                Directory.Delete(project.FullPath, true);
            }
        }
    }
}

/*
 * Tests the ProjectInfo folder lifecycle. CreateProjectFolder makes a fresh folder whose path ends
 * in a separator and holds a named mutex. Persist writes project.json into it, and ReleaseMutex
 * frees the mutex. Cleanup deletes the folder recursively in finally.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Threading;
using MiveVan.Model;
using Xunit;

namespace MiveVan.Tests
{
    public class ProjectInfoTests
    {
        [Fact]
        public void NewProjectGetsItsOwnFolder()
        {
            var project = new ProjectInfo().CreateProjectFolder();
            try
            {
                Assert.True(Directory.Exists(project.FullPath));
                Assert.EndsWith(Path.DirectorySeparatorChar.ToString(), project.FullPath);
                // The trailing separator lets file names be appended straight onto FullPath, so
                // FullPath + "temp.png" must resolve back to the same folder.
                Assert.Equal(project.FullPath, Path.GetDirectoryName(project.FullPath + "temp.png") + Path.DirectorySeparatorChar);
                Assert.False(project.Any);
            }
            finally
            {
                project.ReleaseMutex();
                Directory.Delete(project.FullPath, true);
            }
        }

        [Fact]
        public void PersistWritesTheFramesToTheFolder()
        {
            var project = new ProjectInfo().CreateProjectFolder();
            try
            {
                var path = project.FullPath + "a.png";
                File.WriteAllText(path, "");
                project.Frames.Add(new FrameInfo(path, "a.png") { Index = 3 });
                Assert.True(project.Any);

                project.Persist();

                // Reads the saved file back with DataContractJsonSerializer to confirm that
                // FullPath and the frame's Path and Index survive the round trip.
                using (var stream = File.OpenRead(project.FullPath + "project.json"))
                {
                    var saved = (ProjectInfo)new DataContractJsonSerializer(typeof(ProjectInfo)).ReadObject(stream);
                    Assert.Equal(project.FullPath, saved.FullPath);
                    Assert.Equal(path, saved.Frames[0].Path);
                    Assert.Equal(3, saved.Frames[0].Index);
                }
            }
            finally
            {
                project.ReleaseMutex();
                Directory.Delete(project.FullPath, true);
            }
        }

        [Fact]
        public void FolderIsHeldUntilReleased()
        {
            var project = new ProjectInfo().CreateProjectFolder();
            try
            {
                // While the project holds the mutex, a probe from another thread cannot take it;
                // after ReleaseMutex the probe succeeds.
                Assert.False(TakenFromAnotherThread(project.MutexName));
                project.ReleaseMutex();
                Assert.True(TakenFromAnotherThread(project.MutexName));
            }
            finally
            {
                Directory.Delete(project.FullPath, true);
            }
        }

        /// <summary>
        /// Probes from a new thread because a Mutex is owned per thread: the test thread already
        /// owns it and would get true from WaitOne.
        /// </summary>
        private static bool TakenFromAnotherThread(string name)
        {
            bool taken = false;
            var thread = new Thread(() =>
            {
                using (var mutex = new Mutex(false, name))
                {
                    // WaitOne(0) tries once without blocking; on success the mutex is released
                    // again so the probe leaves it free.
                    taken = mutex.WaitOne(0);
                    if (taken)
                    {
                        mutex.ReleaseMutex();
                    }
                }
            });
            thread.Start();
            thread.Join();
            return taken;
        }
    }
}

/*
 * Describes a working project: the frame list and a folder under the system temp directory that
 * holds the frame files and project.json. CreateProjectFolder makes the folder and takes a named
 * mutex built from the folder name, which other processes can see; Clear or ReleaseMutex gives it
 * up. Persist writes the data-member properties as JSON into the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading;

namespace MiveVan.Model
{
    /// <summary>
    /// 项目：临时文件夹中的全部帧。打开期间持有以文件夹命名的互斥体，表示该文件夹正在使用
    /// </summary>
    [DataContract]
    public class ProjectInfo
    {
        private Mutex _Mutex;

        [DataMember]
        public List<FrameInfo> Frames { get; set; } = new List<FrameInfo>();

        /// <summary>
        /// 项目文件夹，以分隔符结尾
        /// </summary>
        [DataMember]
        public string FullPath { get; private set; }

        /// <summary>
        /// 列表显示方式
        /// </summary>
        [DataMember]
        public bool FileListMethod { get; set; }

        /// <summary>
        /// 首次加载前为 true
        /// </summary>
        public bool IsNew { get; set; } = true;

        /// <summary>
        /// 是否有文件仍在的帧
        /// </summary>
        public bool Any
        {
            // True only when at least one frame's file exists on disk; unlike HasFileList, it
            // touches the file system for each frame.
            get { return Frames.Any(x => File.Exists(x.Path)); }
        }

        public bool HasFileList
        {
            get { return Frames.Count > 0; }
        }

        internal string MutexName
        {
            // Trims the trailing separator so that GetFileName returns the folder name; for a
            // folder "abc" the result is "MiveVan-abc".
            get { return "MiveVan-" + Path.GetFileName(FullPath.TrimEnd(Path.DirectorySeparatorChar)); }
        }

        /// <summary>
        /// 在临时目录下新建项目文件夹并占用它
        /// </summary>
        public ProjectInfo CreateProjectFolder()
        {
            // The name is the local time down to seven fractional-second digits, so projects
            // created in quick succession get different folders.
            FullPath = Path.Combine(Path.GetTempPath(), "MiveVan", DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(FullPath);
            CreateMutex();
            return this;
        }

        /// <summary>
        /// 把帧列表写入项目文件夹的 project.json
        /// </summary>
        public void Persist()
        {
            // Writes nothing while no folder has been created, or after the folder has been
            // deleted.
            if (FullPath == null || !Directory.Exists(FullPath))
            {
                return;
            }
            // File.Create replaces an existing project.json. Only the members marked DataMember
            // are written: Frames, FullPath and FileListMethod.
            using (var stream = File.Create(Path.Combine(FullPath, "project.json")))
            {
                new DataContractJsonSerializer(typeof(ProjectInfo)).WriteObject(stream, this);
            }
        }

        public void CreateMutex()
        {
            if (_Mutex == null)
            {
                // Asks for initial ownership. Calling it again while a mutex is held does nothing.
                _Mutex = new Mutex(true, MutexName);
            }
        }

        public void ReleaseMutex()
        {
            if (_Mutex == null)
            {
                return;
            }
            // Must run on the thread that created the mutex, because a mutex is owned by a thread.
            _Mutex.ReleaseMutex();
            _Mutex.Dispose();
            _Mutex = null;
        }

        /// <summary>
        /// 关闭项目：释放文件夹并清空帧
        /// </summary>
        public void Clear()
        {
            ReleaseMutex();
            Frames.Clear();
        }
    }
}

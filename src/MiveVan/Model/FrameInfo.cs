/*
 * A serializable record of one frame: its image path, display name and position index. Only a
 * change of path raises PropertyChanged, so bound views refresh when a frame's file is replaced.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MiveVan.Model
{
    /// <summary>
    /// 一帧：项目文件夹中的图片文件、显示名称与序号；路径变更时通知列表
    /// </summary>
    [DataContract]
    public class FrameInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public FrameInfo(string path, string name)
        {
            Path = path;
            Name = name;
        }

        private string _Path;
        [DataMember]
        public string Path
        {
            get
            {
                return _Path;
            }
            set
            {
                // The event is raised on every set, even when the value is unchanged.
                _Path = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Path"));
            }
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Index { get; set; }
    }
}

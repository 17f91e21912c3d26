using System.Runtime.Serialization;

namespace MiveVan.Model
{
    /// <summary>
    /// 一帧：项目文件夹中的图片文件、显示名称与序号
    /// </summary>
    [DataContract]
    public class FrameInfo
    {
        public FrameInfo(string path, string name)
        {
            Path = path;
            Name = name;
        }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Index { get; set; }
    }
}

using System.ComponentModel;

namespace ValdeLia.Utility
{
    /// <summary>
    /// 视图模型基类，属性变更时通知绑定
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/*
 * Shows a step-by-step course dialog whose view model holds the current page as the string TagStr,
 * starting at "1". NextCourseCommand moves between pages, with a close page "8" that remembers
 * where the user left off. CloseCommand sets the view model's DialogResult, which the window
 * copies to itself, ending the dialog.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Input;
using ValdeLia.Utility;


namespace ValdeLia.Dialogs
{
    /// <summary>
    /// WinCourse.xaml 的交互逻辑
    /// </summary>
    public partial class WinCourse : Window
    {
        public WinCourse()
        {
            InitializeComponent();
            this.DataContext = new CourseViewModel();
            // 视图模型的 DialogResult 交给窗口，窗口随之关闭；未给结果就关闭时算作未看完
            ((CourseViewModel)DataContext).PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "DialogResult")
                {
                    this.DialogResult = ((CourseViewModel)DataContext).DialogResult;
                }
            };
            this.Closing += (s, e) =>
            {
                if (this.DialogResult == null)
                {
                    this.DialogResult = false;
                }
            };
        }



        /// <summary>
        /// TagStr names the page to show; taged keeps the page saved by "close", with "0" meaning
        /// none has been saved.
        /// </summary>
        public class CourseViewModel : ViewModelBase
        {
            private string taged = "0";
            private string tagStr;
            public string TagStr
            {
                get { return tagStr; }
                set
                {
                    tagStr = value;
                    OnPropertyChanged("TagStr");
                }
            }

            private bool? dialogResult;

            public bool? DialogResult
            {
                get { return dialogResult; }
                set
                {
                    dialogResult = value;
                    OnPropertyChanged("DialogResult");
                }
            }


            public CourseViewModel()
            {
                this.TagStr = "1";
            }

            public ICommand NextCourseCommand
            {
                // Each read builds a new command around NextCourse; its parameter is a page tag or
                // one of the words close and reduction.
                get { return new Commands<string>(NextCourse); }
            }

            public ICommand CloseCommand
            {
                get
                {
                    return new Commands<object>(obj =>
                    {
                        // The window passes this DialogResult on and closes.
                        this.DialogResult = true;
                    });
                }
            }


            private void NextCourse(string tag)
            {
                // Example: on page "3", close stores "3" and shows "8", and reduction then returns
                // to "3"; if close was never used, reduction goes to "1". taged is not cleared
                // after restoring, so a later reduction returns to the same saved page.
                switch (tag)
                {
                    case "close":
                        taged = this.TagStr;
                        this.TagStr = "8";
                        break;
                    case "reduction":
                        if (taged != "0")
                        {
                            this.TagStr = taged;
                            break;
                        }

                        this.TagStr = "1";
                        break;
                    // Any other tag is taken as the page to show, without checking.
                    default:
                        this.TagStr = tag;
                        break;
                }
            }

        }
    }
}

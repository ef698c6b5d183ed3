/*
 * Code-behind for a XAML view that has no logic of its own besides loading its markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TrackingEditComment
{
    /// <summary>
    /// EditTrackingCommentView.xaml 的交互逻辑
    /// </summary>
    public partial class EditTrackingCommentView
    {
        public EditTrackingCommentView()
        {
            InitializeComponent();
        }
    }
}

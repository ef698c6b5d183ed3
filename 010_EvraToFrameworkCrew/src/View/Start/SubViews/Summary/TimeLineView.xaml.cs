/*
 * Constructing the view loads its XAML-declared content via InitializeComponent.
 */
namespace EvraTo.Framework.Crew.View.Start.SubViews.Summary
{
    public partial class TimeLineView
    {
        public TimeLineView()
        {
            this.InitializeComponent();
        }
    }
}

/*
 * A WPF user control whose constructor calls InitializeComponent to load the XAML; no event
 * handling or state lives here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews.Summary
{
    /// <summary>
    /// Interaction logic for CrewBasicDetailDialogView.xaml
    /// </summary>
    public partial class CrewBasicDetailDialogView : UserControl
    {
        public CrewBasicDetailDialogView()
        {
            this.InitializeComponent();
        }
    }
}

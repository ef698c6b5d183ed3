/*
 * Code-behind for a WPF user control; all layout and behaviour beyond construction come from its
 * XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.Performance
{
    using System.Windows.Controls;
    using EvraTo.DataServices.Shared;
    /// <summary>
    /// Interaction logic for AppraisalAddEditView.xaml
    /// </summary>
    
    public partial class AppraisalAddEditView : UserControl
    {
        
        public AppraisalAddEditView()
        {
            // Builds the element tree declared in the XAML partial so that named elements exist
            // before use.
            this.InitializeComponent();
        }
    }
}

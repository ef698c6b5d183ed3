/*
 * WPF user control code-behind whose visual content comes from its paired XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.Resource.Controls;


    public partial class UpdateOnboardRecordDialogView : UserControl
    {
        public UpdateOnboardRecordDialogView()
        {
            // Without this call the XAML-defined elements are never created.
            this.InitializeComponent();
        }
    }
}

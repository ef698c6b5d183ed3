/*
 * Code-behind for a XAML-defined user control; it stores nothing and only triggers loading of the
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    /// <summary>
    /// Interaction logic for UploadContractConfirmationDialogView.xaml
    /// </summary>
    public partial class UploadContractConfirmationDialogView : UserControl
    {
        public UploadContractConfirmationDialogView()
        {
            // Instantiates the declared elements.
            InitializeComponent();
        }
    }
}

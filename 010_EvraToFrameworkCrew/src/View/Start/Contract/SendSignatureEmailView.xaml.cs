/*
 * WPF user control declared in XAML; with no fields, handlers or methods, everything it shows
 * comes from the markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Telerik.Windows.Controls.RichTextBoxUI.ColorPickers;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents;
using EvraTo.Framework.Crew.ViewModel.Start.Contract;
using Telerik.Windows.Controls.RichTextBoxUI;
using Microsoft.Practices.Unity;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Telerik.Windows.Documents.FormatProviders.Pdf;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    /// <summary>
    /// Interaction logic for SendSignatureEmailView.xaml
    /// </summary>
    public partial class SendSignatureEmailView : UserControl
    {
        public SendSignatureEmailView()
        {
            // Loads the XAML and creates its elements; any code touching named elements must
            // follow this call.
            this.InitializeComponent();
        }
    }
}

namespace EvraTo.Framework.MarineMaintenance.View.Start.CertificateMaintainer
{
    using Microsoft.Practices.Unity;
    using Patagames.Pdf;
    using System.Windows.Controls;
    using EvraTo.DataServices.ShipSure;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer;

    /// <summary>
    /// Interaction logic for MastersAddEditView.xaml
    /// </summary>
    public partial class MastersAddEditView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the MastersAddEditView class
        /// </summary>
        public MastersAddEditView()
        {
            // Builds the layout declared in MastersAddEditView.xaml; named elements stay null
            // until this call returns, so any code touching them must run after it in the
            // constructor.
            InitializeComponent();
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.AddCharter;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.View.AddCharter
{
    public partial class VoyageCharterDetailsView 
    {
        public VoyageCharterDetailsView()
        {
            // Builds the controls declared in the XAML; the named fields such as
            // DataGritalteFenList stay null until this runs.
            InitializeComponent();
        }
    }
}

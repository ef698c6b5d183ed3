/*
 * Backs a WPF user control defined in XAML; the class adds no behavior of its own, leaving layout
 * and bindings to the markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using System.Data.SqlTypes;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    public partial class JurisdictionView : UserControl
    {
        public JurisdictionView()
        {
            // Loads the compiled XAML; without this call the control would show nothing.
            InitializeComponent();
        }
    }
}

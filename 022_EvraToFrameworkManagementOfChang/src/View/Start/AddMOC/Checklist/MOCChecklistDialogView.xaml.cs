/*
 * Code-behind for a WPF user control that only loads its XAML markup in the constructor and adds
 * no logic of its own.
 */
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC.Checklist;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC.Checklist
{
    /// <summary>
    /// Interaction logic for MOCChecklistDialogView.xaml
    /// </summary>
    public partial class MOCChecklistDialogView : UserControl
    {
        #region Constructor

        public MOCChecklistDialogView()
        {
            // Generated by the XAML build; it builds the element tree and must run before any
            // named element is accessed.
            InitializeComponent();
        }
        #endregion Constructor
    }
}

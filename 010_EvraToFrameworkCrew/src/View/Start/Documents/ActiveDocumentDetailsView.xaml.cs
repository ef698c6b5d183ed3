/*
 * Code-behind for a WPF user control that only loads its XAML markup and keeps no logic or state
 * of its own.
 */
#region References

using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Crew.Module;
using EvraTo.Framework.Resource;
using Telerik.Windows.Controls;

#endregion References

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    ///     Interaction logic for ActiveDocumentDetailsView.xaml
    /// </summary>
    public partial class ActiveDocumentDetailsView : UserControl
    {
        /// <summary>
        ///     Default constructor
        /// </summary>
        public ActiveDocumentDetailsView()
        {
            // Builds the element tree from the paired XAML file, so named elements declared there
            // are null until this call has run.
            InitializeComponent();
        }
    }
}

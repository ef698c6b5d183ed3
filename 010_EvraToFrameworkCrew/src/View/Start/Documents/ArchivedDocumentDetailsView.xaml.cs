/*
 * Code-behind for a WPF user control with no members beyond a constructor that loads its XAML
 * markup.
 */
#region References

using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Crew.Module;
using EvraTo.Framework.Resource;

#endregion References

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    ///     Interaction logic for ArchivedDocumentDetailsView.xaml
    /// </summary>
    public partial class ArchivedDocumentDetailsView : UserControl
    {
        public ArchivedDocumentDetailsView()
        {
            // Loads the paired XAML; named elements are null before this call returns.
            InitializeComponent();
        }
    }
}

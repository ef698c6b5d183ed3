/*
 * WPF user control code-behind whose only job is loading its XAML layout; any behaviour comes from
 * the markup and its bindings.
 */
#region References

using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Crew.Module;

using Telerik.Windows.Controls;
using EvraTo.Framework.Resource;

#endregion References

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    ///     Interaction logic for ActiveDocumentsView.xaml
    /// </summary>
    public partial class ActiveDocumentsView : UserControl
    {
        /// <summary>
        ///     Default constructor
        /// </summary>
        public ActiveDocumentsView()
        {
            // Parses and attaches the paired XAML content; anything added to this constructor that
            // reaches named elements must come after this call.
            InitializeComponent();
        }
    }
}

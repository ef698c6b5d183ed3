/*
 * Code-behind for a WPF user control that adds no behaviour of its own and only loads its XAML
 * layout when created.
 */
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Threading;
using System.Windows.Controls;
using CefSharp;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer
{
    /// <summary>
    /// Interaction logic for EPermitPreviewHTMLDialogView.xaml
    /// </summary>
    public partial class EPermitPreviewHTMLDialogView : UserControl
    {
        #region Constructor
        public EPermitPreviewHTMLDialogView()
        {
            // Loads the markup and wires its named elements; placing code that uses those elements
            // before this call would find them unassigned.
            this.InitializeComponent();
        }
        #endregion
    }
}

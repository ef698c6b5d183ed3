/*
 * Bare code-behind for a XAML-defined UserControl; constructing it only loads the markup.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Windows;
using Telerik.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;


    public partial class GeneralLedgerTextExportDialogView : UserControl
    {
        
        /// <summary>
        /// Public parameterless constructor, which the XAML loader needs when this control is
        /// declared inside other markup.
        /// </summary>
        public GeneralLedgerTextExportDialogView()
        {
            // Reads the paired markup into this instance and wires up its named elements.
            InitializeComponent();
        }
    }
}

/*
 * A WPF user control whose constructor does nothing beyond loading its XAML. Content, commands and
 * bindings are all declared in the markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Common;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
namespace EvraTo.Framework.AccountMaintenance.View.Start.SepaMaintainers
{
    /// <summary>
    /// Interaction logic for SepaMaintainerView.xaml
    /// </summary>
    public partial class SepaMaintainerView : UserControl
    {
        public SepaMaintainerView()
        {
            // Named elements from the markup stay null until this call, so any constructor logic
            // added later belongs after it.
            this.InitializeComponent();
        }
    }
}

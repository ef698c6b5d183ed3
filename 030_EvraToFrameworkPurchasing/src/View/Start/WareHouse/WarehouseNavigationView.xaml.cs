/*
 * WPF code-behind for a navigation user control whose content is declared in the paired XAML, with
 * the constructor here only loading that markup.
 */
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using static EvraTo.Framework.Purchasing.Messages;
using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight.Messaging;


namespace EvraTo.Framework.Purchasing.View.Start.WareHouse
{
    /// <summary>
    /// Interaction logic for WarehouseNavigationView.xaml
    /// </summary>
    public partial class WarehouseNavigationView : UserControl
    {
        /// <summary>
        /// InitializeComponent creates the elements declared in XAML, so any code added after it
        /// can rely on those elements existing.
        /// </summary>
        public WarehouseNavigationView()
        {
            // Required to initialize variables
            this.InitializeComponent();
        }
    }
}

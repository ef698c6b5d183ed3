/*
 * Code-behind for a WPF dialog user control that adds nothing beyond loading its XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Supplier
{
    /// <summary>
    /// Interaction logic for EntityChangeCurrencyDialogView.xaml
    /// </summary>
    public partial class EntityChangeCurrencyDialogView : UserControl
    {
        public EntityChangeCurrencyDialogView()
        {
            // Loads the markup; every element this dialog displays is created here.
            this.InitializeComponent();
        }
    }
}

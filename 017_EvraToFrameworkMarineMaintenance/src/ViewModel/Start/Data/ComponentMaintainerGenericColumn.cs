/*
 * A GenericColumn that adds an IsVisible flag, raising change notification through Set; the
 * constructor only passes the navigation context to the base class.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ComponentMaintainerGenericColumn : GenericColumn
    {
        private bool _isVisible;
        public bool IsVisible
        {
            get => _isVisible;
            set => Set(() => IsVisible, ref _isVisible, value);
        }
        public ComponentMaintainerGenericColumn(INavigationContext navigationContext) : base(navigationContext)
        {

        }
    }
}

/*
 * Wraps a TableAttribute so it can be picked in a list, adding an IsAccessoryWorkSelected flag
 * whose changes feed the base class's conditional dirty tracking. The parameterless constructor is
 * for the designer and fills in sample text only in design mode.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class AccessoryWorkViewModel : TableAttributeViewModel
    {

        #region # Fields
        private bool _isAccessoryWorkSelected;
        #endregion

        #region # Properties

        public bool IsAccessoryWorkSelected
        {
            get
            {
                return _isAccessoryWorkSelected;
            }
            set
            {
                if (Set(() => IsAccessoryWorkSelected,
                    ref _isAccessoryWorkSelected, value))
                {
                    // Set returns true only when the value really changed, so assigning the same
                    // value again leaves the dirty state alone.
                    AddConditionalIsDirty();
                }
            }
        }


        #endregion
        #region # Contructor

        public AccessoryWorkViewModel(
            TableAttribute entity,
            INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, isStartMarkingDirty)
        {

        }

        public AccessoryWorkViewModel()
        {
            // Outside design mode this constructor leaves AttributeDescription unset.
            if (IsInDesignMode)
            {
                AttributeDescription = "Staging";
            }
        }

        #endregion
    }
}

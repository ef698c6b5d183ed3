/*
 * Represents one checklist item as a bindable view model: its type, picked from a Lookup, a
 * description and whether attachments are required. Choosing a lookup copies its Identifier and
 * Description into the plain TypeId and Type properties, so those strings can be bound or stored
 * without the Lookup object. Clearing the selection to null keeps the previous TypeId and Type.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class DummyCheckListItemViewModel : BaseViewModel
    {
        #region  Properties

        private Lookup _selectedType;
        public Lookup SelectedType
        {
            get { return _selectedType; }
            set
            {
                // The copy runs only when the selection actually changes; setting the same lookup
                // again does nothing.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    OnSelectedTypeChanged();
                }
            }
        }

        private string _typeId;
        public string TypeId
        {
            get { return _typeId; }
            set
            {
                Set(() => TypeId, ref _typeId, value);
            }
        }

        private string _type;
        public string Type
        {
            get { return _type; }
            set
            {
                Set(() => Type, ref _type, value);
            }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                Set(() => Description, ref _description, value);
            }
        }

        private bool _isAttachmentsRequired;
        public bool IsAttachmentsRequired
        {
            get { return _isAttachmentsRequired; }
            set
            {
                Set(() => IsAttachmentsRequired, ref _isAttachmentsRequired, value);
            }
        }
        #endregion

        public DummyCheckListItemViewModel(INavigationContext context)
            : base(context)
        {

        }
        /// <summary>
        /// Builds an item without a navigation context; the base constructor is called without
        /// arguments.
        /// </summary>
        public DummyCheckListItemViewModel() { }

        private void OnSelectedTypeChanged()
        {
            // A null selection leaves TypeId and Type as they were instead of blanking them.
            if (_selectedType != null)
            {
                // For example, a lookup with Identifier "A1" and Description "Safety" sets TypeId
                // to "A1" and Type to "Safety", each raising its own change notification.
                TypeId = _selectedType.Identifier;
                Type = _selectedType.Description;
            }
        }
    }
}

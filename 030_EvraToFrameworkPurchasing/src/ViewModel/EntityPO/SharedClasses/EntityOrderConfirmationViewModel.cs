/*
 * Backs a "Finish" dialog that offers two confirmation choices for an order. Refresh reads the
 * parent id from a parameter dictionary and fills the list of choices. Executing ConfirmCommand
 * sends the chosen type through the default messenger and then closes the dialog. The parent id is
 * used as the messenger token, so the choice reaches only recipients registered under that token.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    public class EntityOrderConfirmationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Messenger token taken from the "ParentId" entry in Refresh; it stays null until Refresh
        /// receives a dictionary.
        /// </summary>
        private string _parentId;

        private SpecialisedObservableCollection<EntityOrderConfirmationTypes> _confirmationMessageTypes;
        #endregion Fields

        #region Properties
        #region ConfirmationMessageTypes
        public SpecialisedObservableCollection<EntityOrderConfirmationTypes> ConfirmationMessageTypes
        {
            get
            {
                return _confirmationMessageTypes;
            }
            set
            {
                Set(() => ConfirmationMessageTypes, ref _confirmationMessageTypes, value);
            }
        }

        #endregion ConfirmationMessageTypes

        #region ConfirmCommand

        private RelayCommand<EntityOrderConfirmationTypes> _confirmCommand;
        public RelayCommand<EntityOrderConfirmationTypes> ConfirmCommand
        {
            get
            {
                // The command is created on first access and dropped again in Cleanup.
                return _confirmCommand ?? (_confirmCommand = new RelayCommand<EntityOrderConfirmationTypes>(SendConfirmedType));
            }
        }

        #endregion ConfirmCommand

        #endregion Properties

        #region Constructors

        public EntityOrderConfirmationViewModel() : base("Finish", "Finish", null)
        {
            // In design mode there is no navigation, so the list is filled with sample choices
            // here instead of in Refresh.
            if (IsInDesignMode)
            {
                ConfirmationMessageTypes = new SpecialisedObservableCollection<EntityOrderConfirmationTypes>();
                ConfirmationMessageTypes.Add(EntityOrderConfirmationTypes.PartialDeleivery);
                ConfirmationMessageTypes.Add(EntityOrderConfirmationTypes.CloseOrder);
            }
        }
        #endregion Constructors



        #region SendConfirmedType
        private void SendConfirmedType(EntityOrderConfirmationTypes selectedType)
        {
            bool isValid = true;
            if (isValid)
            {
                // The enum value is the message payload, and _parentId restricts delivery to
                // listeners registered with the same token.
                Messenger.Default.Send(selectedType, _parentId);
                CloseAfterSave();
            }
        }
        #endregion SendConfirmedType

        #region Refresh

        protected override void Refresh(object parameter)
        {
            // Any parameter that is not a string-to-object dictionary is ignored, leaving the
            // parent id and the list untouched.
            var paramDictionary = parameter as Dictionary<string, object>;
            if (paramDictionary != null)
            {
                // The indexer throws if the dictionary has no "ParentId" key; a null value is
                // converted to an empty string.
                _parentId = System.Convert.ToString(paramDictionary["ParentId"]);

                // The existing collection is kept if present, and both choices are appended to it.
                if (ConfirmationMessageTypes == null)
                {
	                ConfirmationMessageTypes = new SpecialisedObservableCollection<EntityOrderConfirmationTypes>();
                }


                Title = "Finish";
                ConfirmationMessageTypes.Add(EntityOrderConfirmationTypes.PartialDeleivery);
                ConfirmationMessageTypes.Add(EntityOrderConfirmationTypes.CloseOrder);
                
                
            }
        }
        #endregion Refresh

        #region Cleanup

        public override void Cleanup()
        {
            // The command is released and the collection is cleaned up before the base cleanup
            // runs.
            if (_confirmCommand != null)
            {
                _confirmCommand = null;
            }

            if (_confirmationMessageTypes != null)
            {
                _confirmationMessageTypes.Cleanup();
                _confirmationMessageTypes = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}

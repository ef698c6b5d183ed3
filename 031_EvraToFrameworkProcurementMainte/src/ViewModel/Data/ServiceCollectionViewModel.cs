/*
 * Editable collection of service detail wrappers that calls a callback supplied by its owner each
 * time an item is updated, so the owner can re-evaluate its commands. It also exposes an add-notes
 * command, which is created lazily and released in Cleanup.
 */
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using System.Threading;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ViewModel.Menu;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class ServiceCollectionViewModel : BaseEditableCollection<ServiceDetailsWrapper>
    {
        #region Private Fields
        /// <summary>
        /// Optional; when it is null, UpdateItem only performs the base update.
        /// </summary>
        private Action _raiseCommandChanges;
        private RelayCommand _addNotesCommand;
        #endregion Private Fields

        #region Public Properties
        public bool IsMakeDirty { get; set; }
        #endregion Public Properties

        #region Command
        /// <summary>
        /// Created on first access and cached until Cleanup nulls it.
        /// </summary>
        public RelayCommand AddNotesCommand => _addNotesCommand ?? (_addNotesCommand = new RelayCommand(AddNotes));
        #endregion Command

        #region Constructor
        public ServiceCollectionViewModel(INavigationContext context, Action raiseCommandChanges) : base(context)
        {
            _raiseCommandChanges = raiseCommandChanges;
        }
        #endregion Constructor

        #region Private Method

        private async void AddNotes()
        {

        }
        #endregion Private Method

        #region Public Methods
        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }       

        #endregion Public Methods

        #region Protected Methods
        /// <summary>
        /// The owner's callback runs before the base update handles the item.
        /// </summary>
        protected override void UpdateItem(ServiceDetailsWrapper item)
        {
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
            base.UpdateItem(item);
        }
        #endregion Protected Methods

        #region Dispose        

        /// <summary>
        /// Only the command is released here, and the rest is left to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
           
            _addNotesCommand = null;
            base.Cleanup();
        }

        #endregion Dispose


    }
}

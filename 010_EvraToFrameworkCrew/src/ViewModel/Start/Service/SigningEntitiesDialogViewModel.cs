/*
 * Hosts a signing entities details view model in a dialog: Refresh takes the details object passed
 * in as the navigation parameter, and Cleanup releases it.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.Commands;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class SigningEntitiesDialogViewModel : BaseNavigationViewModel
    {
        #region Construction
        public SigningEntitiesDialogViewModel()
            : base("Signing Entities", "Signing Entities", null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Properties

        private SigningEntitiesDetailsViewModel _signingEntities;
        public SigningEntitiesDetailsViewModel SigningEntities
        {
            get
            {
                return _signingEntities;
            }
            set
            {
                Set(() => SigningEntities, ref _signingEntities, value);
            }
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A null parameter keeps the current details. Any other parameter must be a
            // SigningEntitiesDetailsViewModel, or the cast throws InvalidCastException.
            if (parameter != null)
            {
                SigningEntities = new SigningEntitiesDetailsViewModel();
                SigningEntities =(SigningEntitiesDetailsViewModel) parameter;
            }
            
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // The owned details are cleaned up and the field is cleared directly, bypassing the
            // setter, before the base class cleans up.
            if (_signingEntities != null)
            {
                _signingEntities.Cleanup();
                _signingEntities = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

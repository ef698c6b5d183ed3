/*
 * Wraps one certificate-master entity for add and edit. Save and Validate both come down to the
 * entity's own ValidateThis, with false when there is no entity, and Delete only refreshes command
 * state.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer
{
    public class ChildAddEditViewModel : BaseAddEditViewModel<VescertmasterEntity>
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChildAddEditViewModel" /> class.
        /// </summary>
        /// <param name="context">Navigation context.</param>
        /// <param name="entity">VESCertMaster entity.</param>
        public ChildAddEditViewModel(INavigationContext context, 
            VescertmasterEntity entity, VescertmasterEntity parent)
            : base(context, entity, false)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChildAddEditViewModel" /> class.
        /// </summary>
        public ChildAddEditViewModel()
            : base()
        {
           

        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Nothing is removed or flagged here; only command state is refreshed.
        /// </summary>
        public override void Delete()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs validation only; the result is not used, and nothing is written from this method.
        /// </summary>
        public override void Save()
        {
            Validate();
        }

        public override bool Validate()
        {

            // Without an entity, validation always fails.
            if (Entity != null)
            {

                return Entity.ValidateThis();
            }

            return false;
        }
        #endregion Methods
    }
}

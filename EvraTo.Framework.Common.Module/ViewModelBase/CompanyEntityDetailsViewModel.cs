/*
 * Presents a company's address parts for binding. Address, town, state and post code pass through
 * to the wrapped CompanyEntityDetails; when there is no entity, reads return null and writes are
 * ignored. Setters store only changed values, then notify and call AddConditionalIsDirty. Country
 * works differently: it is a CountryDetails object kept in this view model's own field, not on the
 * entity, and its changes neither reach the entity nor mark the record dirty. There are three
 * constructors: wrap an entity, start from an empty one, or take no arguments at all.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company's entity details (address, town, state, post code, country).
    /// </summary>
    public class CompanyEntityDetailsViewModel : BaseEntityWrapper<CompanyEntityDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps existing details; delete confirmation and dirty tracking default to on.
        /// </summary>
        public CompanyEntityDetailsViewModel(CompanyEntityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CompanyEntityDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CompanyEntityDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base. If Entity stays null, every pass-through getter returns null
        /// and every setter ignores its value.
        /// </summary>
        public CompanyEntityDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyEntityDetails.CmpAddr"/>
        /// </summary>
        public string CmpAddr
        {
            get { return Entity?.CmpAddr; }
            set
            {
                // Equal text, or no entity, skips the write, the notification and the dirty call
                // together.
                if (Entity != null && !Equals(Entity.CmpAddr, value))
                {
                    Entity.CmpAddr = value;
                    RaisePropertyChanged(() => CmpAddr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyEntityDetails.CmpTown"/>
        /// </summary>
        public string CmpTown
        {
            get { return Entity?.CmpTown; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpTown, value))
                {
                    Entity.CmpTown = value;
                    RaisePropertyChanged(() => CmpTown);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyEntityDetails.CmpState"/>
        /// </summary>
        public string CmpState
        {
            get { return Entity?.CmpState; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpState, value))
                {
                    Entity.CmpState = value;
                    RaisePropertyChanged(() => CmpState);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyEntityDetails.CmpPostCode"/>
        /// </summary>
        public string CmpPostCode
        {
            get { return Entity?.CmpPostCode; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpPostCode, value))
                {
                    Entity.CmpPostCode = value;
                    RaisePropertyChanged(() => CmpPostCode);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// Held only here: nothing in this class fills this field from the entity or copies it
        /// back.
        /// </summary>
        private CountryDetails _country;

        /// <summary>
        /// The company's country (its <see cref="CompanyEntityDetails.CntId"/>).
        /// </summary>
        public CountryDetails Country
        {
            get { return _country; }
            // Set raises the notification for Country, but no AddConditionalIsDirty follows, so
            // picking another country on its own leaves the record unmarked.
            set { Set(() => Country, ref _country, value); }
        }
        #endregion
    }
}

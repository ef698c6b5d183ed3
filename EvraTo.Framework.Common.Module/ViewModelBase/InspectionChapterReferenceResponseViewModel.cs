/*
 * Wraps one InspectionChapterReferenceResponse and passes its four string fields through to views.
 * The only constructor fixes the base arguments at false, false and true, so callers cannot choose
 * them. Each setter writes Entity only on a real change, then raises the notification before
 * calling AddConditionalIsDirty. With a null Entity, reads return null and writes do nothing.
 */
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chapter reference of an inspection type, as the reference number lookup lists it.
    /// </summary>
    public class InspectionChapterReferenceResponseViewModel : BaseEntityWrapper<InspectionChapterReferenceResponse>
    {
        #region Constructors

        /// <summary>
        /// Takes no optional flags. isStartMarkingDirty goes to the base as false, whereas most
        /// wrappers here default it to true.
        /// </summary>
        public InspectionChapterReferenceResponseViewModel(InspectionChapterReferenceResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionChapterReferenceResponse.InspectionReferenceNumber"/>
        /// </summary>
        public string InspectionReferenceNumber
        {
            get { return Entity != null ? Entity.InspectionReferenceNumber : default(string); }
            set
            {
                // Equals on strings is ordinal and case-sensitive, so a change of case alone,
                // "a12" to "A12", counts as a change and is written through.
                if (Entity != null && !Equals(Entity.InspectionReferenceNumber, value))
                {
                    Entity.InspectionReferenceNumber = value;
                    RaisePropertyChanged(() => InspectionReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionChapterReferenceResponse.IcrId"/>
        /// </summary>
        public string IcrId
        {
            get { return Entity != null ? Entity.IcrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IcrId, value))
                {
                    Entity.IcrId = value;
                    RaisePropertyChanged(() => IcrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionChapterReferenceResponse.NtyId"/>
        /// </summary>
        public string NtyId
        {
            get { return Entity != null ? Entity.NtyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NtyId, value))
                {
                    Entity.NtyId = value;
                    RaisePropertyChanged(() => NtyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionChapterReferenceResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Wraps a SeaPassageDetail entity so views can bind to it. Each property reads straight through to
 * the entity; on a real change it writes back, raises a change notification and calls
 * AddConditionalIsDirty. The constructor chosen decides what the base wrapper gets: an existing
 * entity, a freshly created one, or no entity. The static UpdatePosDesc works on the entity rather
 * than on the view model, rebuilding the position text of its PosSeaPassageEntity from the stored
 * parts.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A sea passage detail, as its views show and edit it.
    /// </summary>
    public class SeaPassageDetailViewModel : BaseEntityWrapper<SeaPassageDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and lets the caller choose dirty tracking and delete
        /// confirmation. The base's third argument is false here, where the new-entity constructor
        /// passes true.
        /// </summary>
        public SeaPassageDetailViewModel(SeaPassageDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty sea passage detail; the caller fills it in.
        /// </summary>
        public SeaPassageDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SeaPassageDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes no entity to the base. While Entity is null the getters return default values and
        /// the setters do nothing.
        /// </summary>
        public SeaPassageDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SeaPassageDetail.EventDetails"/>
        /// </summary>
        public EventXMLDetails EventDetails
        {
            get { return Entity != null ? Entity.EventDetails : default(EventXMLDetails); }
            set
            {
                // The static Equals copes with null on either side. The write, notification and
                // dirty call happen only when the value differs, so assigning the same value again
                // changes nothing.
                if (Entity != null && !Equals(Entity.EventDetails, value))
                {
                    Entity.EventDetails = value;
                    RaisePropertyChanged(() => EventDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageDetail.IsDataCorrected"/>
        /// </summary>
        public bool IsDataCorrected
        {
            get { return Entity != null ? Entity.IsDataCorrected : default(bool); }
            set
            {
                // The bools are boxed and compared by value, so setting true twice raises only one
                // notification.
                if (Entity != null && !Equals(Entity.IsDataCorrected, value))
                {
                    Entity.IsDataCorrected = value;
                    RaisePropertyChanged(() => IsDataCorrected);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageDetail.PosSeaPassageEntity"/>
        /// </summary>
        public FaopDetail PosSeaPassageEntity
        {
            get { return Entity != null ? Entity.PosSeaPassageEntity : default(FaopDetail); }
            set
            {
                if (Entity != null && !Equals(Entity.PosSeaPassageEntity, value))
                {
                    Entity.PosSeaPassageEntity = value;
                    RaisePropertyChanged(() => PosSeaPassageEntity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageDetail.ReasonForDataCorrection"/>
        /// </summary>
        public string ReasonForDataCorrection
        {
            get { return Entity != null ? Entity.ReasonForDataCorrection : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonForDataCorrection, value))
                {
                    Entity.ReasonForDataCorrection = value;
                    RaisePropertyChanged(() => ReasonForDataCorrection);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageDetail.VoyageRunningHourList"/>
        /// </summary>
        public List<VoyageRunningHour> VoyageRunningHourList
        {
            get { return Entity != null ? Entity.VoyageRunningHourList : default(List<VoyageRunningHour>); }
            set
            {
                // List<T> does not override Equals, so this compares references. A new list
                // holding the same items counts as a change, while adding to the existing list
                // passes through neither this setter nor the dirty call.
                if (Entity != null && !Equals(Entity.VoyageRunningHourList, value))
                {
                    Entity.VoyageRunningHourList = value;
                    RaisePropertyChanged(() => VoyageRunningHourList);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Position

        /// <summary>
        /// Writes the position text of an imported FAOP from its latitude and longitude parts,
        /// e.g. 59, 12.5, "N" gives "59°, 12.50' N".
        /// </summary>
        public static void UpdatePosDesc(SeaPassageDetail detail)
        {
            // A null detail, or a detail with no FAOP, leaves everything untouched.
            var entity = detail?.PosSeaPassageEntity;
            if (entity != null)
            {
                // N0 prints degrees with no decimals and N2 prints minutes with two, both in the
                // current culture. For example, latitude 59, 12.5, N and longitude 10, 45.25, E
                // give "59°, 12.50' N 10°, 45.25' E" where the decimal separator is a point. The
                // text goes straight onto the entity, with no notification or dirty call.
                entity.Description = $"{entity.LatDegree:N0}°, {entity.LatMinute:N2}' {entity.LatDirection} {entity.LongDegree:N0}°, {entity.LongMinute:N2}' {entity.LongDirection}";
            }
        }

        #endregion
    }
}

/*
 * Lets views edit a FuelChangeOverDetail: its date, type, fuel list, high and low sulphur fuel,
 * grade and tank, and a set of ids. Every entity-backed property uses one pattern. The getter
 * returns the type's default when Entity is null. The setter compares with the static Equals, then
 * writes the entity, raises that property's change and calls AddConditionalIsDirty.
 * LatestChangeOverDate is the exception: it lives in a field of this view model and never reaches
 * the entity. One constructor wraps an existing detail, one creates a new empty detail, and one
 * takes no arguments.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fuel change over detail, as its views show and edit it.
    /// </summary>
    public class FuelChangeOverDetailViewModel : BaseEntityWrapper<FuelChangeOverDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing detail, passing false as the base's third argument, whereas the
        /// empty-entity constructor passes true and always shows delete confirmation.
        /// </summary>
        public FuelChangeOverDetailViewModel(FuelChangeOverDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty fuel change over detail; the caller fills it in.
        /// </summary>
        public FuelChangeOverDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FuelChangeOverDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Builds the wrapper with no entity. The null checks in every property keep reads at
        /// defaults and ignore writes until the base holds an entity.
        /// </summary>
        public FuelChangeOverDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FuelChangeOverDetail.ChangeOverDate"/>
        /// </summary>
        public System.DateTime? ChangeOverDate
        {
            // default(DateTime?) is null, so a missing entity shows as no date rather than
            // DateTime.MinValue.
            get { return Entity != null ? Entity.ChangeOverDate : default(System.DateTime?); }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so setting a UTC value
                // with the same ticks as the stored local value counts as equal and is not
                // written.
                if (Entity != null && !Equals(Entity.ChangeOverDate, value))
                {
                    Entity.ChangeOverDate = value;
                    RaisePropertyChanged(() => ChangeOverDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.ChangeOverType"/>
        /// </summary>
        public FuelChangeOverType ChangeOverType
        {
            // With no Entity this returns the enum's zero value, which a view cannot tell apart
            // from a real zero-valued type.
            get { return Entity != null ? Entity.ChangeOverType : default(FuelChangeOverType); }
            set
            {
                // Enum values are boxed and compared by value, so reselecting the current type in
                // a picker does nothing.
                if (Entity != null && !Equals(Entity.ChangeOverType, value))
                {
                    Entity.ChangeOverType = value;
                    RaisePropertyChanged(() => ChangeOverType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.FuelRob"/>
        /// </summary>
        public List<PortEventAttributeDetail> FuelRob
        {
            // The getter hands out the entity's own list, not a copy, so edits made through it
            // change the entity directly.
            get { return Entity != null ? Entity.FuelRob : default(List<PortEventAttributeDetail>); }
            set
            {
                // A List is compared by reference. A new list with identical contents still counts
                // as a change. Adding to or removing from the current list raises no notice and
                // calls AddConditionalIsDirty nowhere.
                if (Entity != null && !Equals(Entity.FuelRob, value))
                {
                    // After this the entity and the caller share the same list instance, so the
                    // caller's later edits to it land in the entity.
                    Entity.FuelRob = value;
                    RaisePropertyChanged(() => FuelRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.HighSulphurFuelType"/>
        /// </summary>
        public string HighSulphurFuelType
        {
            get { return Entity != null ? Entity.HighSulphurFuelType : default(string); }
            set
            {
                // The high and low sulphur fuel, grade and tank properties are independent.
                // Nothing here keeps a high/low pair consistent, so each is validated or changed
                // on its own.
                if (Entity != null && !Equals(Entity.HighSulphurFuelType, value))
                {
                    Entity.HighSulphurFuelType = value;
                    RaisePropertyChanged(() => HighSulphurFuelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.HighSulphurGradeType"/>
        /// </summary>
        public string HighSulphurGradeType
        {
            get { return Entity != null ? Entity.HighSulphurGradeType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.HighSulphurGradeType, value))
                {
                    Entity.HighSulphurGradeType = value;
                    RaisePropertyChanged(() => HighSulphurGradeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.HighTankId"/>
        /// </summary>
        public string HighTankId
        {
            get { return Entity != null ? Entity.HighTankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.HighTankId, value))
                {
                    Entity.HighTankId = value;
                    RaisePropertyChanged(() => HighTankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.LowSulphurFuelType"/>
        /// </summary>
        public string LowSulphurFuelType
        {
            get { return Entity != null ? Entity.LowSulphurFuelType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LowSulphurFuelType, value))
                {
                    Entity.LowSulphurFuelType = value;
                    RaisePropertyChanged(() => LowSulphurFuelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.LowSulphurGradeType"/>
        /// </summary>
        public string LowSulphurGradeType
        {
            get { return Entity != null ? Entity.LowSulphurGradeType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LowSulphurGradeType, value))
                {
                    Entity.LowSulphurGradeType = value;
                    RaisePropertyChanged(() => LowSulphurGradeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.LowTankId"/>
        /// </summary>
        public string LowTankId
        {
            get { return Entity != null ? Entity.LowTankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LowTankId, value))
                {
                    Entity.LowTankId = value;
                    RaisePropertyChanged(() => LowTankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                // The id properties from PlaId to VesId compare as ordinal strings and treat null
                // and "" as different.
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity != null ? Entity.PpfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpfId, value))
                {
                    Entity.PpfId = value;
                    RaisePropertyChanged(() => PpfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity != null ? Entity.PsfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FuelChangeOverDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // VesId is separate from any vessel field elsewhere; nothing here fills it from
                // the navigation context, so callers set it themselves.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Backing field for LatestChangeOverDate. It is kept on the view model, so it does not
        /// follow Entity when the wrapper is rebuilt and must be set again by whoever creates the
        /// wrapper.
        /// </summary>
        private DateTime? _latestChangeOverDate;
        /// <summary>
        /// The date of the latest change over before this one.
        /// </summary>
        public DateTime? LatestChangeOverDate
        {
            get { return _latestChangeOverDate; }
            // Set updates only the field and raises the change, without AddConditionalIsDirty, so
            // supplying this reference date does not go through the dirty path the entity
            // properties use.
            set { Set(() => LatestChangeOverDate, ref _latestChangeOverDate, value); }
        }
        #endregion
    }
}

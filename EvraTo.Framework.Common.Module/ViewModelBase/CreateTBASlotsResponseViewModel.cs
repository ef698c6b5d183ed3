using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A create TBA slots response, as its views show and edit it.
    /// </summary>
    public class CreateTBASlotsResponseViewModel : BaseEntityWrapper<CreateTBASlotsResponse>
    {
        #region Constructors

        public CreateTBASlotsResponseViewModel()
        {
        }

        public CreateTBASlotsResponseViewModel(CreateTBASlotsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreateTBASlotsResponse.TBAEndDate"/>
        /// </summary>
        public DateTime? TBAEndDate
        {
            get { return Entity != null ? Entity.TBAEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TBAEndDate, value))
                {
                    Entity.TBAEndDate = value;
                    RaisePropertyChanged(() => TBAEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateTBASlotsResponse.NumberOfRotations"/>
        /// </summary>
        public int? NumberOfRotations
        {
            get { return Entity != null ? Entity.NumberOfRotations : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfRotations, value))
                {
                    Entity.NumberOfRotations = value;
                    RaisePropertyChanged(() => NumberOfRotations);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateTBASlotsResponse.TBAStartDate"/>
        /// </summary>
        public DateTime? TBAStartDate
        {
            get { return Entity != null ? Entity.TBAStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TBAStartDate, value))
                {
                    Entity.TBAStartDate = value;
                    RaisePropertyChanged(() => TBAStartDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A pos fuel correction detail, as its views show and edit it.
    /// </summary>
    public class PosFuelCorrectionDetailViewModel : BaseEntityWrapper<PosFuelCorrectionDetail>
    {
        #region Constructors

        public PosFuelCorrectionDetailViewModel(PosFuelCorrectionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PosFuelCorrectionDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            get { return Entity != null ? Entity.ActivityName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    Entity.ActivityName = value;
                    RaisePropertyChanged(() => ActivityName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.AttachmentCount"/>
        /// </summary>
        public int AttachmentCount
        {
            get { return Entity != null ? Entity.AttachmentCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    RaisePropertyChanged(() => AttachmentCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.AttributeDetails"/>
        /// </summary>
        public List<PosFuelCorrectionAttributeDetail> AttributeDetails
        {
            get { return Entity != null ? Entity.AttributeDetails : default(List<PosFuelCorrectionAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndDate"/>
        /// </summary>
        public Nullable<DateTime> EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(Nullable<DateTime>); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndLat2"/>
        /// </summary>
        public decimal? EndLat2
        {
            get { return Entity != null ? Entity.EndLat2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLat2, value))
                {
                    Entity.EndLat2 = value;
                    RaisePropertyChanged(() => EndLat2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndLatIndicator"/>
        /// </summary>
        public string EndLatIndicator
        {
            get { return Entity != null ? Entity.EndLatIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLatIndicator, value))
                {
                    Entity.EndLatIndicator = value;
                    RaisePropertyChanged(() => EndLatIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndLong2"/>
        /// </summary>
        public decimal? EndLong2
        {
            get { return Entity != null ? Entity.EndLong2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLong2, value))
                {
                    Entity.EndLong2 = value;
                    RaisePropertyChanged(() => EndLong2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndLongIndicator"/>
        /// </summary>
        public string EndLongIndicator
        {
            get { return Entity != null ? Entity.EndLongIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLongIndicator, value))
                {
                    Entity.EndLongIndicator = value;
                    RaisePropertyChanged(() => EndLongIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndtLat1"/>
        /// </summary>
        public decimal? EndtLat1
        {
            get { return Entity != null ? Entity.EndtLat1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndtLat1, value))
                {
                    Entity.EndtLat1 = value;
                    RaisePropertyChanged(() => EndtLat1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndtLong1"/>
        /// </summary>
        public decimal? EndtLong1
        {
            get { return Entity != null ? Entity.EndtLong1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndtLong1, value))
                {
                    Entity.EndtLong1 = value;
                    RaisePropertyChanged(() => EndtLong1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.FcdDistance"/>
        /// </summary>
        public Nullable<decimal> FcdDistance
        {
            get { return Entity != null ? Entity.FcdDistance : default(Nullable<decimal>); }
            set
            {
                if (Entity != null && !Equals(Entity.FcdDistance, value))
                {
                    Entity.FcdDistance = value;
                    RaisePropertyChanged(() => FcdDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.FcdId"/>
        /// </summary>
        public string FcdId
        {
            get { return Entity != null ? Entity.FcdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FcdId, value))
                {
                    Entity.FcdId = value;
                    RaisePropertyChanged(() => FcdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.PlkIdFuelCorrectionParent"/>
        /// </summary>
        public string PlkIdFuelCorrectionParent
        {
            get { return Entity != null ? Entity.PlkIdFuelCorrectionParent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdFuelCorrectionParent, value))
                {
                    Entity.PlkIdFuelCorrectionParent = value;
                    RaisePropertyChanged(() => PlkIdFuelCorrectionParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.PlkIdFuelCorrectionType"/>
        /// </summary>
        public string PlkIdFuelCorrectionType
        {
            get { return Entity != null ? Entity.PlkIdFuelCorrectionType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdFuelCorrectionType, value))
                {
                    Entity.PlkIdFuelCorrectionType = value;
                    RaisePropertyChanged(() => PlkIdFuelCorrectionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.PlkIdUnit"/>
        /// </summary>
        public string PlkIdUnit
        {
            get { return Entity != null ? Entity.PlkIdUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdUnit, value))
                {
                    Entity.PlkIdUnit = value;
                    RaisePropertyChanged(() => PlkIdUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.PosId"/>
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
        /// <see cref="PosFuelCorrectionDetail.PsfId"/>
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
        /// <see cref="PosFuelCorrectionDetail.Remark"/>
        /// </summary>
        public string Remark
        {
            get { return Entity != null ? Entity.Remark : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Remark, value))
                {
                    Entity.Remark = value;
                    RaisePropertyChanged(() => Remark);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.SpaId"/>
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
        /// <see cref="PosFuelCorrectionDetail.StartDate"/>
        /// </summary>
        public Nullable<DateTime> StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(Nullable<DateTime>); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLat1"/>
        /// </summary>
        public decimal? StartLat1
        {
            get { return Entity != null ? Entity.StartLat1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLat1, value))
                {
                    Entity.StartLat1 = value;
                    RaisePropertyChanged(() => StartLat1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLat2"/>
        /// </summary>
        public decimal? StartLat2
        {
            get { return Entity != null ? Entity.StartLat2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLat2, value))
                {
                    Entity.StartLat2 = value;
                    RaisePropertyChanged(() => StartLat2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLatIndicator"/>
        /// </summary>
        public string StartLatIndicator
        {
            get { return Entity != null ? Entity.StartLatIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLatIndicator, value))
                {
                    Entity.StartLatIndicator = value;
                    RaisePropertyChanged(() => StartLatIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLong1"/>
        /// </summary>
        public decimal? StartLong1
        {
            get { return Entity != null ? Entity.StartLong1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLong1, value))
                {
                    Entity.StartLong1 = value;
                    RaisePropertyChanged(() => StartLong1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLong2"/>
        /// </summary>
        public decimal? StartLong2
        {
            get { return Entity != null ? Entity.StartLong2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLong2, value))
                {
                    Entity.StartLong2 = value;
                    RaisePropertyChanged(() => StartLong2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLongIndicator"/>
        /// </summary>
        public string StartLongIndicator
        {
            get { return Entity != null ? Entity.StartLongIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLongIndicator, value))
                {
                    Entity.StartLongIndicator = value;
                    RaisePropertyChanged(() => StartLongIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.UniqueIdenifier"/>
        /// </summary>
        public Guid UniqueIdenifier
        {
            get { return Entity != null ? Entity.UniqueIdenifier : default(Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.UniqueIdenifier, value))
                {
                    Entity.UniqueIdenifier = value;
                    RaisePropertyChanged(() => UniqueIdenifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.UnitName"/>
        /// </summary>
        public string UnitName
        {
            get { return Entity != null ? Entity.UnitName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitName, value))
                {
                    Entity.UnitName = value;
                    RaisePropertyChanged(() => UnitName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

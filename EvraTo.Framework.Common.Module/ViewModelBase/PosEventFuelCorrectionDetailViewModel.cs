using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pos event fuel correction detail, as its views show and edit it.
    /// </summary>
    public class PosEventFuelCorrectionDetailViewModel : BaseEntityWrapper<PosEventFuelCorrectionDetail>
    {
        #region Constructors

        public PosEventFuelCorrectionDetailViewModel()
        {
        }

        public PosEventFuelCorrectionDetailViewModel(PosEventFuelCorrectionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PosEventFuelCorrectionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PosEventFuelCorrectionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.FcdId"/>
        /// </summary>
        public string FcdId
        {
            get { return Entity?.FcdId; }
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
        /// <see cref="PosEventFuelCorrectionDetail.FcaId"/>
        /// </summary>
        public string FcaId
        {
            get { return Entity?.FcaId; }
            set
            {
                if (Entity != null && !Equals(Entity.FcaId, value))
                {
                    Entity.FcaId = value;
                    RaisePropertyChanged(() => FcaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.AttributeDetails"/>
        /// </summary>
        public List<PosEventFuelCorrectionAttributeDetail> AttributeDetails
        {
            get { return Entity?.AttributeDetails; }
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
        /// <see cref="PosEventFuelCorrectionDetail.PlkIdFuelCorrectionType"/>
        /// </summary>
        public string PlkIdFuelCorrectionType
        {
            get { return Entity?.PlkIdFuelCorrectionType; }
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
        /// <see cref="PosEventFuelCorrectionDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity?.SpaId; }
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
        /// <see cref="PosEventFuelCorrectionDetail.UniqueIdenifier"/>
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
        /// <see cref="PosEventFuelCorrectionDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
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

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.FcdDistance"/>
        /// </summary>
        public decimal? FcdDistance
        {
            get { return Entity?.FcdDistance; }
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
        /// <see cref="PosEventFuelCorrectionDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity?.PosId; }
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
        /// <see cref="PosEventFuelCorrectionDetail.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity?.PlaId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.ConsiderForCII"/>
        /// </summary>
        public bool ConsiderForCII
        {
            get { return Entity != null ? Entity.ConsiderForCII : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.ConsiderForCII, value))
                {
                    Entity.ConsiderForCII = value;
                    RaisePropertyChanged(() => ConsiderForCII);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.RemoveFromCorrectionReason"/>
        /// </summary>
        public string RemoveFromCorrectionReason
        {
            get { return Entity?.RemoveFromCorrectionReason; }
            set
            {
                if (Entity != null && !Equals(Entity.RemoveFromCorrectionReason, value))
                {
                    Entity.RemoveFromCorrectionReason = value;
                    RaisePropertyChanged(() => RemoveFromCorrectionReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity?.UserName; }
            set
            {
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    RaisePropertyChanged(() => UserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.UserRole"/>
        /// </summary>
        public string UserRole
        {
            get { return Entity?.UserRole; }
            set
            {
                if (Entity != null && !Equals(Entity.UserRole, value))
                {
                    Entity.UserRole = value;
                    RaisePropertyChanged(() => UserRole);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.UpdatedDate"/>
        /// </summary>
        public DateTime UpdatedDate
        {
            get { return Entity != null ? Entity.UpdatedDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedDate, value))
                {
                    Entity.UpdatedDate = value;
                    RaisePropertyChanged(() => UpdatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.AttachmentCount"/>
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
        /// <see cref="PosEventFuelCorrectionDetail.UnitName"/>
        /// </summary>
        public string UnitName
        {
            get { return Entity?.UnitName; }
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
        /// <see cref="PosEventFuelCorrectionDetail.PlkIdUnit"/>
        /// </summary>
        public string PlkIdUnit
        {
            get { return Entity?.PlkIdUnit; }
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
        /// <see cref="PosEventFuelCorrectionDetail.IsDeleted"/>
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
        /// <see cref="PosEventFuelCorrectionDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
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
        /// <see cref="PosEventFuelCorrectionDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity?.EndDate; }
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
        /// <see cref="PosEventFuelCorrectionDetail.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            get { return Entity?.ActivityName; }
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
        /// <see cref="PosEventFuelCorrectionDetail.FcdStartReading"/>
        /// </summary>
        public decimal? FcdStartReading
        {
            get { return Entity?.FcdStartReading; }
            set
            {
                if (Entity != null && !Equals(Entity.FcdStartReading, value))
                {
                    Entity.FcdStartReading = value;
                    RaisePropertyChanged(() => FcdStartReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.FcdEndReading"/>
        /// </summary>
        public decimal? FcdEndReading
        {
            get { return Entity?.FcdEndReading; }
            set
            {
                if (Entity != null && !Equals(Entity.FcdEndReading, value))
                {
                    Entity.FcdEndReading = value;
                    RaisePropertyChanged(() => FcdEndReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionDetail.Remark"/>
        /// </summary>
        public string Remark
        {
            get { return Entity?.Remark; }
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
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChange { get; set; }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChange?.Invoke();
        }
        #endregion
    }
}

using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PortTugDetail"/> for the page that fills it in and sends it.
    /// </summary>
    public class PortTugDetailViewModel : BaseEntityWrapper<PortTugDetail>
    {
        #region Constructors

        public PortTugDetailViewModel(PortTugDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new PortTugDetail(), context, isNew)
        {
        }

        /// <summary>
        /// A new, empty item; <paramref name="isStartMarkingDirty"/> false keeps its filling in
        /// from marking it dirty.
        /// </summary>
        public PortTugDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new PortTugDetail(), context, true, isStartMarkingDirty, true)
        {
        }

        public PortTugDetailViewModel()
            : base(new PortTugDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortTugDetail.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity?.FromDate; }
            set
            {
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => FromDate);
                }
            }
        }

        /// <summary>
        /// <see cref="PortTugDetail.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity?.IsDeleted; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        /// <summary>
        /// <see cref="PortTugDetail.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTugDetail.TugId"/>
        /// </summary>
        public string TugId
        {
            get { return Entity != null ? Entity.TugId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TugId, value))
                {
                    Entity.TugId = value;
                    RaisePropertyChanged(() => TugId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>The date of the last event of the port call: the tug cannot start before it.</summary>
        public DateTime? LastUpdatedEventDate { get; set; }

        /// <summary>The FAOP date of the port call: the tug cannot end after it.</summary>
        public DateTime? FaopOrMaxEventDate { get; set; }

        /// <summary>Names the FAOP in the date messages.</summary>
        public string FaopValidationMessage { get; set; }
    }
}

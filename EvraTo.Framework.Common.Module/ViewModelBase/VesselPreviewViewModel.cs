using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel's header (name, type, IMO number) as the vessel lists and page headers show it.
    /// Built from the navigation context alone it holds an empty preview, so a header with no data
    /// never binds to null.
    /// </summary>
    public class VesselPreviewViewModel : BaseEntityWrapper<VesselPreview>
    {
        #region Fields

        private readonly Action<VesselPreviewViewModel> _isCheckedChanged;
        private bool _isChecked;

        #endregion

        #region Constructors

        public VesselPreviewViewModel(VesselPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A header from the vessel preview as the marine and vessel services' dashboard calls
        /// return it (the same vessel header, in Framework.Common's model).
        /// </summary>
        public VesselPreviewViewModel(Common.Model.Marine.VesselDashboard.VesselPreview preview, INavigationContext navigationContext)
            : this(preview != null ? new VesselPreview
            {
                Id = preview.Id,
                Name = preview.Name,
                Type = preview.Type,
                Imo = preview.Imo,
                VesselBuiltDate = preview.VesselBuiltDate,
                MangagementStart = preview.MangagementStart,
                MangagementEnd = preview.MangagementEnd,
                VgtId = preview.VgtId,
                VtyId = preview.VtyId
            } : null, navigationContext)
        {
        }

        /// <summary>
        /// An empty header, for a page whose vessel has no data.
        /// </summary>
        public VesselPreviewViewModel(INavigationContext navigationContext)
            : this(new VesselPreview(), navigationContext)
        {
        }

        /// <summary>
        /// A vessel that can be checked in a list; isCheckedChanged (may be null) is called when
        /// IsChecked changes.
        /// </summary>
        public VesselPreviewViewModel(INavigationContext navigationContext, VesselPreview entity, Action<VesselPreviewViewModel> isCheckedChanged)
            : this(entity, navigationContext)
        {
            _isCheckedChanged = isCheckedChanged;
        }

        public VesselPreviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselPreview.Id"/>
        /// </summary>
        public string Id
        {
            get { return Entity?.Id; }
            set
            {
                if (Entity != null && !Equals(Entity.Id, value))
                {
                    Entity.Id = value;
                    RaisePropertyChanged(() => Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPreview.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPreview.Imo"/>
        /// </summary>
        public string Imo
        {
            get { return Entity?.Imo; }
            set
            {
                if (Entity != null && !Equals(Entity.Imo, value))
                {
                    Entity.Imo = value;
                    RaisePropertyChanged(() => Imo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPreview.VtyId"/>
        /// </summary>
        public string VtyId
        {
            get { return Entity?.VtyId; }
            set
            {
                if (Entity != null && !Equals(Entity.VtyId, value))
                {
                    Entity.VtyId = value;
                    RaisePropertyChanged(() => VtyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Whether the vessel is checked in its list.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    _isCheckedChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPreview.Type"/>
        /// </summary>
        public string Type
        {
            get { return Entity != null ? Entity.Type : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPreview.VesselBuiltDate"/>
        /// </summary>
        public DateTime? VesselBuiltDate
        {
            get { return Entity != null ? Entity.VesselBuiltDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselBuiltDate, value))
                {
                    Entity.VesselBuiltDate = value;
                    RaisePropertyChanged(() => VesselBuiltDate);
                    AddConditionalIsDirty();
                }
            }
        }

        private int _vesselAge;
        /// <summary>
        /// The vessel's age in years, as a caller gives it.
        /// </summary>
        public int VesselAge
        {
            get { return _vesselAge; }
            set { Set(() => VesselAge, ref _vesselAge, value); }
        }
        #endregion
    }
}

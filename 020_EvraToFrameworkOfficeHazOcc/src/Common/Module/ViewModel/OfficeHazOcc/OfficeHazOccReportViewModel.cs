using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// A report type the add screen offers (accident, incident, observation ...), with its check box state.
    /// </summary>
    public class OfficeHazOccReportViewModel : BaseEntityWrapper<OfficeHazOccReport>
    {
        #region Constructors

        public OfficeHazOccReportViewModel(OfficeHazOccReport entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public OfficeHazOccReportViewModel()
        {
        }

        #endregion

        #region Properties

        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            set { if (Entity != null && !Equals(Entity.Identifier, value)) { Entity.Identifier = value; RaisePropertyChanged(() => Identifier); AddConditionalIsDirty(); } }
        }

        public string ReportTypeId
        {
            get { return Entity != null ? Entity.ReportTypeId : default(string); }
            set { if (Entity != null && !Equals(Entity.ReportTypeId, value)) { Entity.ReportTypeId = value; RaisePropertyChanged(() => ReportTypeId); AddConditionalIsDirty(); } }
        }




        public bool EnableLinkChildReport
        {
            get { return Entity != null ? Entity.EnableLinkChildReport : default(bool); }
            set { if (Entity != null && !Equals(Entity.EnableLinkChildReport, value)) { Entity.EnableLinkChildReport = value; RaisePropertyChanged(() => EnableLinkChildReport); AddConditionalIsDirty(); } }
        }


        private bool _isChecked;
        private bool _isEnabled = true;

        /// <summary>
        /// Called whenever IsChecked changes, so the add screen can enforce a single choice.
        /// </summary>
        public Action IsCheckedChanged { get; set; }

        /// <summary>
        /// Whether the user has chosen this report type.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    IsCheckedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Whether the type can be chosen; the add screen disables the others once one is chosen.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        #endregion
    }
}

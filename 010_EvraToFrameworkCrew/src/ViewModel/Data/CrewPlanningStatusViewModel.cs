using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// One planning status option with a selection flag for list binding. All identifying values
    /// are strings and are null until assigned.
    /// </summary>
    public class CrewPlanningStatusViewModel : BaseViewModel
    {
        #region Properties

        /// <summary>
        /// The id is kept as text, not as a number.
        /// </summary>
        private string _stausId;
        /// <summary>
        /// The <see cref="StatusId" /> property's name.
        /// </summary>
        public string StatusId { get { return _stausId; } set { Set(() => StatusId, ref _stausId, value); } }


        private string _statusDescription;
        /// <summary>
        /// The <see cref="StatusDescription" /> property's name.
        /// </summary>
        public string StatusDescription { get { return _statusDescription; } set { Set(() => StatusDescription, ref _statusDescription, value); } }


        private string _statusShortCode;
        /// <summary>
        /// The <see cref="StatusShortCode" /> property's name.
        /// </summary>
        public string StatusShortCode { get { return _statusShortCode; } set { Set(() => StatusShortCode, ref _statusShortCode, value); } }


        /// <summary>
        /// Typed as KPI rather than a colour type, so bindings receive the KPI value itself.
        /// </summary>
        private KPI _statusColour;
        /// <summary>
        /// The <see cref="StatusColour" /> property's name.
        /// </summary>
        public KPI StatusColour { get { return _statusColour; } set { Set(() => StatusColour, ref _statusColour, value); } }


        /// <summary>
        /// Starts false. Selection is tracked per option, so several options can be selected at
        /// once.
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// The <see cref="IsSelected" /> property's name.
        /// </summary>
        public bool IsSelected { get { return _isSelected; } set { Set(() => IsSelected, ref _isSelected, value); } }


        #endregion
    }
}

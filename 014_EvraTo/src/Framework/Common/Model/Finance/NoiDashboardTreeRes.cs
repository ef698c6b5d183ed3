/*
 * One node of the fund dashboard tree, bindable through BaseViewModel, with nested FundPeriods.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class NoiDashboardTreeRes : BaseViewModel
    {
        #region Private Fields

        bool _isExpanded = false;
        #endregion
        #region Public Properties
        public List<NoiDashboardTreeRes>? FundPeriods { get; set; }

        public string? Desc { get; set; }

        public string? FrdId { get; set; }
        public string? FleetId { get; set; }

        /// <summary>
        /// True whenever the list exists, even when it is empty.
        /// </summary>
        public bool HasChildren => this.FundPeriods != null;

        public bool IsExpanded
        {
            get => _isExpanded;
            // Only IsExpanded raises change notification; the other members are plain
            // auto-properties.
            set => Set(() => IsExpanded, ref _isExpanded, value);
        }
        #endregion
    }
}

/*
 * Immutable result object holding a ppf id, a created flag, and two further flags,
 * CanRefreshCargoTab and IsCorrectionChecked. The values are set only through the constructors and
 * are read-only from outside.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    using EvraTo.Contracts.Custom.VoyageReporting;

    using Common = EvraTo.Framework.Common;

    public class PortCallEventEntityResult
    {
        public bool IsCreated { get; private set; }

        public string PpfId { get; private set; }

        public bool CanRefreshCargoTab { get; private set; }

        public bool IsCorrectionChecked { get; private set; }

        /// <summary>
        /// The two-argument form leaves CanRefreshCargoTab and IsCorrectionChecked false.
        /// </summary>
        public PortCallEventEntityResult(string ppfId, bool isCreated)
        {
            this.IsCreated = isCreated;
            this.PpfId = ppfId;
        }

        /// <summary>
        /// IsCorrectionChecked defaults to false when omitted.
        /// </summary>
        public PortCallEventEntityResult(string ppfId, bool isCreated, bool canRefreshCargoTab, bool isCorrectionChecked = false)
        {
            this.IsCreated = isCreated;
            this.PpfId = ppfId;
            this.CanRefreshCargoTab = canRefreshCargoTab;
            this.IsCorrectionChecked = isCorrectionChecked;
        }
    }
}

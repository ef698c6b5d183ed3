/*
 * Wraps one HazOccPreviewResponse so a preview row can bind to it. Only the report's Identifier is
 * exposed, read from the entity and written back when it changes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// A vessel HazOcc report as a preview row shows it: its date, status and type.
    /// </summary>
    public class HazOccPreviewResponseViewModel : BaseEntityWrapper<HazOccPreviewResponse>
    {
        #region Constructors

        /// <summary>
        /// False goes as the third base argument, and isStartMarkingDirty, true by default, is
        /// passed through as given.
        /// </summary>
        public HazOccPreviewResponseViewModel(HazOccPreviewResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public HazOccPreviewResponseViewModel()
        {
        }

        #endregion

        #region Properties

        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            // A changed Identifier is written, announced and then handed to AddConditionalIsDirty.
            // A null Entity makes the setter do nothing.
            set { if (Entity != null && !Equals(Entity.Identifier, value)) { Entity.Identifier = value; RaisePropertyChanged(() => Identifier); AddConditionalIsDirty(); } }
        }

        #endregion
    }
}

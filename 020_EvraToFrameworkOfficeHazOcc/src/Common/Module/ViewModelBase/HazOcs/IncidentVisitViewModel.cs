/*
 * Wraps a visit record for a list that shows and edits it. ImrId and the nullable Deleted flag
 * read from and write to the entity, and raise a change notice and mark the record dirty only on a
 * real change.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.HazOcs
{
    /// <summary>
    /// A visit recorded against a HazOcc report, as the visit list shows and edits it.
    /// </summary>
    public class IncidentVisitViewModel : BaseEntityWrapper<IncidentVisit>
    {
        #region Constructors

        public IncidentVisitViewModel(IncidentVisit entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public IncidentVisitViewModel()
        {
        }

        #endregion

        #region Properties

        public string ImrId
        {
            get { return Entity != null ? Entity.ImrId : default(string); }
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; RaisePropertyChanged(() => ImrId); AddConditionalIsDirty(); } }
        }

        public bool? Deleted
        {
            get { return Entity != null ? Entity.Deleted : default(bool?); }
            // Deleted has three states: null, false and true are all different to Equals. Moving
            // from null to false therefore counts as a change and marks the record dirty.
            set { if (Entity != null && !Equals(Entity.Deleted, value)) { Entity.Deleted = value; RaisePropertyChanged(() => Deleted); AddConditionalIsDirty(); } }
        }

        #endregion
    }
}

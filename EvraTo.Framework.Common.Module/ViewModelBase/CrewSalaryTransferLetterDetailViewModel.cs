/*
 * Exposes each field of a crew salary transfer letter detail as a bindable property over the
 * wrapped entity, and saves that entity through the crewing data service. Every setter writes into
 * the entity only when an entity exists and the value differs. It then raises a change
 * notification for that property and calls AddConditionalIsDirty, so assigning the same value
 * again neither notifies nor marks anything. Reads fall back to null when there is no entity. The
 * ExecuteSave override hands the entity to the crewing API and turns the reply into an update
 * response, or into null when the save did not succeed.
 */
using System.Linq;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew salary transfer letter detail, as its views show and edit it.
    /// </summary>
    public class CrewSalaryTransferLetterDetailViewModel : BaseEntityWrapper<CrewSalaryTransferLetterDetail>
    {
        #region Constructors

        /// <summary>
        /// The base receives false as its third argument, where the new-record constructor passes
        /// true, and the dirty-marking and delete-confirmation flags are passed on as given. A null
        /// entity is passed on unchanged; the properties below then read null and ignore writes.
        /// </summary>
        public CrewSalaryTransferLetterDetailViewModel(CrewSalaryTransferLetterDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewSalaryTransferLetterDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewSalaryTransferLetterDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.CrewSalaryTransferId"/>
        /// </summary>
        public string CrewSalaryTransferId
        {
            // With no entity the property reads null rather than throwing.
            get { return Entity?.CrewSalaryTransferId; }
            set
            {
                // object.Equals compares strings by value, so writing the same text again, or null
                // over null, changes nothing: no notification and no dirty marking.
                if (Entity != null && !Equals(Entity.CrewSalaryTransferId, value))
                {
                    // The entity is written before the notification, so handlers that read
                    // CrewSalaryTransferId already see the new value.
                    Entity.CrewSalaryTransferId = value;
                    RaisePropertyChanged(() => CrewSalaryTransferId);
                    // Runs after the notification and only for a real change; every setter in this
                    // class keeps this same order of write, notify, then AddConditionalIsDirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.IssuedById"/>
        /// </summary>
        public string IssuedById
        {
            // IssuedById and IssuedBy are stored as separate entity fields; setting one leaves the
            // other as it was.
            get { return Entity?.IssuedById; }
            set
            {
                if (Entity != null && !Equals(Entity.IssuedById, value))
                {
                    Entity.IssuedById = value;
                    RaisePropertyChanged(() => IssuedById);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.Surname"/>
        /// </summary>
        public string Surname
        {
            get { return Entity?.Surname; }
            set
            {
                if (Entity != null && !Equals(Entity.Surname, value))
                {
                    Entity.Surname = value;
                    RaisePropertyChanged(() => Surname);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.Forename"/>
        /// </summary>
        public string Forename
        {
            get { return Entity?.Forename; }
            set
            {
                if (Entity != null && !Equals(Entity.Forename, value))
                {
                    Entity.Forename = value;
                    RaisePropertyChanged(() => Forename);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.NatId"/>
        /// </summary>
        public string NatId
        {
            get { return Entity?.NatId; }
            set
            {
                if (Entity != null && !Equals(Entity.NatId, value))
                {
                    Entity.NatId = value;
                    RaisePropertyChanged(() => NatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.PCN"/>
        /// </summary>
        public string PCN
        {
            get { return Entity?.PCN; }
            set
            {
                if (Entity != null && !Equals(Entity.PCN, value))
                {
                    Entity.PCN = value;
                    RaisePropertyChanged(() => PCN);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity?.Nationality; }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.StatusDescription"/>
        /// </summary>
        public string StatusDescription
        {
            // StatusDescription is stored on its own and is not derived from Status here; changing
            // either one leaves the other unchanged.
            get { return Entity?.StatusDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusDescription, value))
                {
                    Entity.StatusDescription = value;
                    RaisePropertyChanged(() => StatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.IssueDate"/>
        /// </summary>
        public DateTime? IssueDate
        {
            get { return Entity?.IssueDate; }
            set
            {
                // Both DateTime? values are boxed for object.Equals; two nulls compare equal,
                // while a null against a date compares unequal, so clearing a date counts as a
                // change and marks the record.
                if (Entity != null && !Equals(Entity.IssueDate, value))
                {
                    Entity.IssueDate = value;
                    RaisePropertyChanged(() => IssueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.IssuedBy"/>
        /// </summary>
        public string IssuedBy
        {
            get { return Entity?.IssuedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.IssuedBy, value))
                {
                    Entity.IssuedBy = value;
                    RaisePropertyChanged(() => IssuedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.NOCReceivedDate"/>
        /// </summary>
        public DateTime? NOCReceivedDate
        {
            get { return Entity?.NOCReceivedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.NOCReceivedDate, value))
                {
                    Entity.NOCReceivedDate = value;
                    RaisePropertyChanged(() => NOCReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSalaryTransferLetterDetail.Status"/>
        /// </summary>
        public int? Status
        {
            get { return Entity?.Status; }
            set
            {
                // Status is compared as a nullable int, and its codes are not interpreted here;
                // any difference, including a change to or from null, counts as a change.
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// The crew member's forename and surname.
        /// </summary>
        public string CrewFullName => string.Join(" ", new[] { Forename, Surname }.Where(x => !string.IsNullOrWhiteSpace(x)));
        #endregion

        #region Save

        /// <summary>
        /// Saves the letter through the crewing API; its response is mapped to an update response,
        /// and a refused save, or none, is no save. The id the server gives is kept on the entity.
        /// </summary>
        protected override async Task<UpdateResponse<CrewSalaryTransferLetterDetail>> ExecuteSave(CrewSalaryTransferLetterDetail entity, CancellationToken token)
        {
            // The token goes to the API call, so the save can be cancelled while it is awaited;
            // VMService comes from the base wrapper.
            var response = await VMService.DataService.CrewingDataserviceAPI.SaveCrewSalaryTransferLetterDetail(entity, token);
            // A missing reply and a reply flagged as unsuccessful are handled alike. The method
            // returns null rather than an update response with OperationSuccess false, so callers
            // must check for null.
            if (response == null || !response.IsSaveSuccesful)
            {
                return null;
            }
            // Keeps the current id when the reply carries none: with a current id A and a reply id
            // of null the entity keeps A, while a reply id of B replaces it with B. The id is
            // written on the entity directly, not through the CrewSalaryTransferId property, so no
            // change notification or dirty marking follows.
            entity.CrewSalaryTransferId = response.CrewSalaryTransferId ?? entity.CrewSalaryTransferId;
            // Result is the same entity instance that was passed in, now carrying the id, not a
            // fresh copy from the server.
            return new UpdateResponse<CrewSalaryTransferLetterDetail> { OperationSuccess = true, Result = entity };
        }

        #endregion
    }
}

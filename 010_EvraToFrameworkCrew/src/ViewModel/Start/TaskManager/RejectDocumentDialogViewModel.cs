/*
 * Lets the user pick a rejection reason for a document, add optional notes, and send the composed
 * rejection text back through a callback. Initialise starts loading the reason list from the crew
 * document rejection category table and then preselects one entry. Refresh stores the callback and
 * registers the rule that a reason must be selected. Save validates, builds DocumentRejectReason,
 * passes it to the callback together with IsCreateNewTask, and closes the dialog. Selecting the
 * reason whose Identifier is "3" turns IsCreateNewTask off; any other choice turns it back on.
 */
using GalaSoft.MvvmLight.Command;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class RejectDocumentDialogViewModel: BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Set by Refresh from its parameter; a parameter of any other type becomes null through
        /// the cast, and ConfirmUpdate then skips the callback.
        /// </summary>
        private Action<Dictionary<string, object>> _updateOnReason;

        private string _additionalInstructionAndReason;
        /// <summary>
        /// Written by CreateDocumentRejectionMessage just before the callback runs, so it holds the
        /// composed message rather than the user's own text.
        /// </summary>
        private string _documentRejectReason;
        /// <summary>
        /// Built by GetRejectionReason with one Lookup per table attribute row, sorted by
        /// AttributeName, with BitValue as text in Identifier.
        /// </summary>
        private List<Lookup> _rejectionReason;
        private Lookup _selectedRejectionReason;

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region Properties

        public string AdditionalInstructionAndReason
        {
            get => this._additionalInstructionAndReason;
            set => Set(() => AdditionalInstructionAndReason, ref this._additionalInstructionAndReason, value);
        }

        public string DocumentRejectReason
        {
            get => this._documentRejectReason;
            set => Set(() => DocumentRejectReason, ref this._documentRejectReason, value);
        }

        public List<Lookup> RejectionReason
        {
            get => this._rejectionReason;
            set => Set(() => RejectionReason, ref this._rejectionReason, value);
        }

        public Lookup SelectedRejectionReason
        {
            get => this._selectedRejectionReason;
            set
            {
                // Set returns true only on a real change, so the flag is recomputed only then; a
                // null selection or any Identifier other than "3" gives true.
                if (Set(() => SelectedRejectionReason, ref this._selectedRejectionReason, value))
                {
                    IsCreateNewTask = !(SelectedRejectionReason != null && SelectedRejectionReason.Identifier == "3");
                }
            }
        }

        /// <summary>
        /// Starts true so that a new task is allowed before any reason is selected.
        /// </summary>
        bool _isCreateNewTask = true;
        public bool IsCreateNewTask
        {
            get => _isCreateNewTask;
            set => Set(() => IsCreateNewTask, ref _isCreateNewTask, value);
        }

        /// <summary>
        /// Gets the <see cref="RelayCommand" /> command.
        /// </summary>
        public RelayCommand SaveCommand => this._saveCommand ?? (this._saveCommand = new RelayCommand(ConfirmUpdate));

        /// <summary>
        /// Gets the <see cref="RelayCommand" /> command.
        /// </summary>
        public RelayCommand CancelCommand => this._cancelCommand ?? (this._cancelCommand = new RelayCommand(CancelUpdate));

        #endregion

        #region Constructor

        public RejectDocumentDialogViewModel() : base("Reject Document", "Reject Document") { }

        #endregion

        #region Overrides

        protected override void Initialise()
        {
            // The returned task is discarded, so Initialise returns before the list arrives and
            // the busy indicator covers the load.
            _ = this.GetRejectionReason();
        }

        #endregion

        #region Methods

        private void ConfirmUpdate()
        {
            // When validation fails nothing else runs and the dialog stays open.
            if (this.Validate())
            {
                // Must run before the dictionary below reads DocumentRejectReason; it dereferences
                // SelectedRejectionReason, which the validation rule requires to be non-null.
                this.CreateDocumentRejectionMessage();

                AddIsBusy();

                if (_updateOnReason != null)
                {
                    Dictionary<string, object> param = new Dictionary<string, object>
                    {
                        {  "CanCreateNewTask", this.IsCreateNewTask },
                        { "RejectedReason", this.DocumentRejectReason }
                    };

                    _updateOnReason(param);
                }

                RemoveIsBusy();
                CloseAfterSave();
            }
        }

        private void CancelUpdate()
        {
            Close();
        }

        /// <summary>
        /// Get document reject reason
        /// </summary>
        private async Task GetRejectionReason()
        {
            // Starting with an empty list means a cancelled request leaves nothing to map, and the
            // current RejectionReason is kept.
            List<DataServices.Shared.Contracts.Common.TableAttribute> data = new List<DataServices.Shared.Contracts.Common.TableAttribute>();

            this.AddIsBusy();

            try
            {
                data = await VMService.DataService.SSSharedAPI
                .GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewDocumentRejectionCategory),
                CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }

            // A null or empty result leaves the previous list, or null on the first load, in
            // place.
            if (data != null && data.Any())
            {
                this.RejectionReason = data.OrderBy(x => x.AttributeName).Select(x => new Lookup()
                {
                    Identifier = x.BitValue.ToString(),
                    Description = x.AttributeDescription
                }).ToList();
            }

            this.RemoveIsBusy();

            if (this.RejectionReason != null && RejectionReason.Any())
            {
                // Prefers the entry with Identifier "0", otherwise the first by name; for sorted
                // identifiers "2", "0", "5" it picks "0". The setter then updates IsCreateNewTask.
                this.SelectedRejectionReason =
                    this.RejectionReason.Any(x => x.Identifier == "0") ? this.RejectionReason.First(x => x.Identifier == "0") : this.RejectionReason.FirstOrDefault();
            }
        }

        private void CreateDocumentRejectionMessage()
        {
            // Null and empty notes both give the short form; whitespace-only notes still produce a
            // Notes line. With description "Expired" and notes "Send again" the result is "Your
            // document was rejected because - Expired\nNotes - Send again".
            if (string.IsNullOrEmpty(this.AdditionalInstructionAndReason))
            {
                this.DocumentRejectReason = "Your document was rejected because - " + SelectedRejectionReason.Description;
            }
            else
            {
                this.DocumentRejectReason = "Your document was rejected because - " + SelectedRejectionReason.Description + "\nNotes - " + this.AdditionalInstructionAndReason;
            }
        }

        private void AddValidations()
        {
            this.AddPropertyValidation(() => this.SelectedRejectionReason, () =>
            {
                // An empty string marks the property as valid; only a null selection yields the
                // message.
                var result = string.Empty;

                if (this.SelectedRejectionReason == null)
                {
                    result = "Document's reject reason can not be empty.";
                }

                return result;
            });
        }

        protected override void Refresh(object parameter)
        {
            // A null parameter keeps the callback stored by an earlier call.
            if (parameter != null)
            {
                _updateOnReason = parameter as Action<Dictionary<string, object>>;
            }

            AddValidations();
        }

        /// <summary>
        /// Setting SelectedRejectionReason to null goes through its setter, which sets
        /// IsCreateNewTask back to true; the nulled commands are recreated by their getters if read
        /// again.
        /// </summary>
        public override void Cleanup()
        {
            if (this.RejectionReason != null)
            {
                this.RejectionReason.Clear();
                this.RejectionReason = null;
            }

            if (this.SelectedRejectionReason != null)
            {
                this.SelectedRejectionReason = null;
            }

            _updateOnReason = null;

            this._saveCommand = null;
            this._cancelCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}

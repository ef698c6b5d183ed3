/*
 * Loads the work and rest details of the crew due to sign off a vessel and shows them as a list,
 * with a note that explains why they block the crew change. RefreshAsync reads the start
 * parameter, sets the note and title from the on-signer flag, and passes the off-signers from its
 * shared object to the fetch. The fetch asks the crew service for details by temporary and regular
 * crew ids, copies each off-signer's due relief date onto its matching row, and wraps the rows in
 * view models. The admin command and the fetch both read the stored parameter, so a refresh must
 * come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    public class OnboardAlertCrewChangeNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Set only by RefreshAsync; it supplies the vessel id for the request, the row view models
        /// and the admin command.
        /// </summary>
        OnboardCrewingStartParameter _param;
        private string _importantNote;
        private bool _isOnsignerInvalid;
        private List<OffsignerWorkAndRestDetailResponseViewModel> _offsignersList;
        /// <summary>
        /// Cleanup calls Cleanup on this row before dropping it.
        /// </summary>
        private OffsignerWorkAndRestDetailResponseViewModel _selectedOffSigners;
        #endregion

        #region IModuleNavigationBar Properties
        /// <summary>
        /// Gets or sets the important note.
        /// </summary>
        /// <value>
        /// The important note.
        /// </value>
        public string ImportantNote
        {
            get
            {
                return _importantNote;
            }
            set
            {
                Set(() => ImportantNote, ref _importantNote, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is on signer invalid.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is on signer invalid; otherwise, <c>false</c>.
        /// </value>
        public bool IsOnSignerInvalid
        {
            get
            {
                return _isOnsignerInvalid;
            }

            set
            {
                Set(() => IsOnSignerInvalid, ref _isOnsignerInvalid, value);
            }
        }

        public List<OffsignerWorkAndRestDetailResponseViewModel> OffSignersList
        {
            get
            {
                return _offsignersList;
            }

            set
            {
                Set(() => OffSignersList, ref _offsignersList, value);
            }
        }

        public OffsignerWorkAndRestDetailResponseViewModel SelectedOffSigners
        {
            get
            {
                return _selectedOffSigners;
            }
            set
            {
                Set(() => SelectedOffSigners, ref _selectedOffSigners, value);
            }
        }

        /// <summary>
        /// Gets the work and rest Command.
        /// </summary>
        /// <value>
        /// The work and rest Command.
        /// </value>
        private RelayCommand _workAndRestAdminCommand;
        public RelayCommand WorkAndRestAdminCommand
        {
            get
            {
                // Created on first access and then reused; Cleanup nulls the field, so the next
                // access builds a new command.
                return _workAndRestAdminCommand ?? (_workAndRestAdminCommand = new RelayCommand(OpenWorkAndRestAdmin));
            }
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="OnboardAlertCrewChangeNavigationViewModel" /> class.
        /// </summary>
        public OnboardAlertCrewChangeNavigationViewModel() : base("Offsigner - Work and Rest Check", "Offsigner - Work and Rest Check", null)
        {
            // Only in the designer: one sample row so the view has data to render; at run time the
            // list stays null until a refresh returns rows.
            if (IsInDesignMode)
            {
                OffSignersList = new List<OffsignerWorkAndRestDetailResponseViewModel>()
                {
                    new OffsignerWorkAndRestDetailResponseViewModel(new OffsignerWorkAndRestDetailResponse(){CrewFirstName = "Jane", CrewSurname = "Sample", Nationality = "IND"}, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),false)
                };
            }
        }

        /// <summary>
        /// Gets the offsigner work and rest detail.
        /// </summary>
        /// <param name="offSigners">The off signers.</param>
        /// <returns></returns>
        private async Task GetOffsignerWorkAndRestDetail(List<OBJoinerLeaver> offSigners)
        {
            // A null list skips the whole fetch, leaving OffSignersList as it was; this happens
            // when the shared object is not a List<OBJoinerLeaver>.
            if (offSigners != null)
            {
                // Releases the previous token before a new one is created for this call's service
                // request.
                ReleaseCurrentCancelationToken();
                List<OffsignerWorkAndRestDetailResponse> data = null;
                var request = new OffsignerWorkAndRestDetailRequest() { VesselId = _param.VesselId };

                // Each id list is filled only when some off-signer has a non-blank id of that
                // kind, and blank ids are dropped: ids "T1" and "" give ["T1"].
                if (offSigners.Any(x => !string.IsNullOrWhiteSpace(x.CrewIdTp)))
                {
                    request.TempCrewIds = offSigners.Where(x => !string.IsNullOrWhiteSpace(x.CrewIdTp)).Select(x => x.CrewIdTp).ToList();
                }
                if (offSigners.Any(x => !string.IsNullOrWhiteSpace(x.OffSignerCrewId)))
                {
                    request.CrewIds = offSigners.Where(x => !string.IsNullOrWhiteSpace(x.OffSignerCrewId)).Select(x => x.OffSignerCrewId).ToList();
                }

                // A cancelled request leaves data null, so the list keeps its earlier contents;
                // other exceptions reach the caller of RefreshAsync.
                try
                {
                    data = await this.VMService.DataService.VesselOnboardCrewService.GetOffsignerWorkAndRestDetail(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }

                if (data != null && data.Any())
                {
                    // Matches each row to an off-signer by temporary id, then by crew id, using
                    // the first off-signer with that id. If a row matches both and both due relief
                    // dates have values, the crew id match is written last and wins. A due relief
                    // with no value leaves SignOffDate as the service returned it.
                    data.ForEach(x => 
                    {
                        if (!string.IsNullOrWhiteSpace(x.CrwIdTp) && offSigners != null &&
                        offSigners.Any(y => y.CrewIdTp == x.CrwIdTp))
                        {
                            if (offSigners.Where(y => y.CrewIdTp == x.CrwIdTp).FirstOrDefault().OffSignerCrewDueRelief.HasValue)
                            {
                                x.SignOffDate = offSigners.Where(y => y.CrewIdTp == x.CrwIdTp).FirstOrDefault().OffSignerCrewDueRelief;
                            }                            
                        }
                        if (!string.IsNullOrWhiteSpace(x.CrwId) && offSigners != null &&
                        offSigners.Any(y => y.OffSignerCrewId == x.CrwId))
                        {
                            if (offSigners.Where(y => y.OffSignerCrewId == x.CrwId).FirstOrDefault().OffSignerCrewDueRelief.HasValue)
                            {
                                x.SignOffDate = offSigners.Where(y => y.OffSignerCrewId == x.CrwId).FirstOrDefault().OffSignerCrewDueRelief;
                            }                            
                        }
                    });
                    // Replaces the list as a whole, each row tagged with the vessel id; an empty
                    // or null result never reaches here, so the old list stays.
                    OffSignersList = data.Select(x => new OffsignerWorkAndRestDetailResponseViewModel(x, this.NavigationContext, false) { VesselId = _param.VesselId }).ToList();
                }
            }
        }
        /// <summary>
        /// Opens the work and rest admin.
        /// </summary>
        private void OpenWorkAndRestAdmin()
        {
            // Does nothing until a refresh has stored a parameter with a non-blank vessel id.
            if (_param != null && !string.IsNullOrWhiteSpace(_param.VesselId))
            {
                // Opens the admin view for the current local time.
                this.VMService.ModuleNavigationService.WorkAndRest.WorkAndRestAdminView(_param.VesselId, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>A <see cref="Task" /> representing the asynchronous operation.</returns>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                _param = parameter as OnboardCrewingStartParameter;
                IsOnSignerInvalid = _param.IsOnSignerInvalid;
                // Default note for rows blocked by pending hour approvals; an invalid on-signer
                // replaces both this note and the title below.
                ImportantNote = "Below list of crew cannot be signed off due to pending hours approval. Kindly approve all Work & Rest hours prior to sign-off date.";
                if (IsOnSignerInvalid)
                {
                    this.Title = "OffSigners List";
                    ImportantNote = "You need to sign off selected crew members before signing on to the vessel.";
                }
                // With no shared object an empty list is passed, so the request still goes out
                // carrying only the vessel id.
                var offSigners = _param.SharedObject != null ? _param.SharedObject as List<OBJoinerLeaver> : new List<OBJoinerLeaver>();
                await GetOffsignerWorkAndRestDetail(offSigners);
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Clearing before nulling empties the list for any code that still holds the same
            // reference.
            if (OffSignersList != null)
            {
                OffSignersList.Clear();
                OffSignersList = null;
            }
            if (_selectedOffSigners != null)
            {
                _selectedOffSigners.Cleanup();
                _selectedOffSigners = null;
            }
            _workAndRestAdminCommand = null;
            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}

/*
 * Loads and holds a crew member's experience summary: rank experience, a VMS experience figure in
 * years, vessel type or vessel generic type experience, and owner experience. Constructing it with
 * a crew id starts Initialised. Initialised reads the global setting that picks generic or
 * specific vessel types, then runs both data fetches together under a new cancellation token while
 * the busy indicator is raised. Change messages for service details or previous experience rerun
 * the same load for the stored crew id. Cleanup unregisters those handlers and empties the bound
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class ExperienceMonthsViewModel : BaseViewModel
    {
        private string _crewId;
        /// <summary>
        /// Defaults to vessel generic types, and stays that way when no global settings are
        /// available.
        /// </summary>
        private bool _crewExpSummaryViewByVesGenType = true;

        public ExperienceMonthsViewModel()
        {
            // Only the design-mode path loads anything here, with an empty crew id, and it
            // registers no message handlers.
            if (base.IsInDesignMode)
            {
                this.Initialised("");
            }
        }

        public ExperienceMonthsViewModel(string crewid)
        {
            this.Initialised(crewid);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewServiceDetailsEntity>>(this, UpdateCrewExperiencesOnServiceDetailsChange);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewPreviousExperienceServiceDetails>>(this, UpdateCrewExperiencesOnPreviousExperienceChange);
        }

        /// <summary>
        /// async void, so callers cannot await it. Every call, including reloads from messages,
        /// gets a fresh cancellation token.
        /// </summary>
        private async void Initialised(string crewid)
        {
            var globalsettings = base.VMService.ModuleService.GlobalSettings;
            if (globalsettings != null)
            {
                _crewExpSummaryViewByVesGenType = globalsettings.CrewExpSummaryViewByVesGenType;
            }

            // A blank id leaves any earlier _crewId in place, but both fetches below still receive
            // the crewid argument as passed.
            if (!string.IsNullOrWhiteSpace(crewid))
            {
                _crewId = crewid;
            }

            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                // Both requests run concurrently. Only cancellation is swallowed, and the finally
                // block keeps each AddIsBusy paired with one RemoveIsBusy whatever the outcome.
                await Task.WhenAll(GetCrewExperience(crewid, token), GetOwnerDetail(crewid, token));
            }
            catch (OperationCanceledException exc)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// The message content is ignored. Any service-details change triggers a full reload, but
        /// only once a crew id has been recorded.
        /// </summary>
        private void UpdateCrewExperiencesOnServiceDetailsChange(EntityChangedMessage<CrewServiceDetailsEntity> message)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                this.Initialised(_crewId);
            }
        }

        private void UpdateCrewExperiencesOnPreviousExperienceChange(EntityChangedMessage<CrewPreviousExperienceServiceDetails> message)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                this.Initialised(_crewId);
            }
        }

        private async Task GetCrewExperience(string crewid, CancellationToken token)
        {
            List<CrewProcessedExperiences> data = null;
            // Asks for service, VMS and one vessel-based experience type. The third type follows
            // the same flag that the filter in GetCrewExperience uses, so the two must stay in
            // step.
            var type = new List<ProcessedExperienceTypes>() { ProcessedExperienceTypes.Service, ProcessedExperienceTypes.VMSExperience, _crewExpSummaryViewByVesGenType ? ProcessedExperienceTypes.VesselGenericType : ProcessedExperienceTypes.VesselType };

            // A cancelled request leaves data null, which falls to the else branch and clears all
            // three results.
            try
            {
                // Get Crew Previous Experience's 
                data = await base.VMService.DataService.CrewingDataserviceAPI.GetCrewProcessedExperience(crewid, type, token);
            }
            catch (OperationCanceledException exc)
            { }

            if (data != null && data.Any())
            {
                // GET RANK EXPERIENCE
                this.RankExperienceDetail = data.Where(x => x.ExperienceInMonths > 0 && x.ExperienceTypeId == ProcessedExperienceTypes.Service.GetKeyValue()).ToList();
                // An empty match becomes null rather than an empty list, matching the no-data
                // branch.
                if (this.RankExperienceDetail != null && !this.RankExperienceDetail.Any())
                {
                    this.RankExperienceDetail = null;
                }

                // GET VMS EXPERIENCE
                CrewProcessedExperiences VMSExp = data.Where(x => x.ExperienceInMonths > 0 && x.ExperienceTypeId == ProcessedExperienceTypes.VMSExperience.GetKeyValue()).FirstOrDefault();
                if (VMSExp != null)
                {
                    // Months are converted to years with decimal division. For example, 30 months
                    // gives 2.50 and 7 months gives 0.58. When no positive VMS record exists, the
                    // previous value is left unchanged.
                    this.VMSExperience = Math.Round((decimal)(VMSExp.ExperienceInMonths) / 12, 2);
                }

                // GET VESSEL TYPE / GENERIC TYPE EXPERIENCE
                this.VesselTypeExperienceDetail = data.OrderByDescending(x => x.OverallExperienceInMonths).Where(x => x.ExperienceInMonths > 0 && x.ExperienceTypeId == (_crewExpSummaryViewByVesGenType ? ProcessedExperienceTypes.VesselGenericType.GetKeyValue() : ProcessedExperienceTypes.VesselType.GetKeyValue())).ToList();
                // The list is sorted by OverallExperienceInMonths in descending order. The loop
                // overwrites ExperienceCode with the short description on the returned objects
                // themselves. Entries without a short description keep their original code.
                if (this.VesselTypeExperienceDetail != null && this.VesselTypeExperienceDetail.Any(x => !string.IsNullOrWhiteSpace(x.ExperienceCodeShortDescription)))
                {
                    foreach (var experience in this.VesselTypeExperienceDetail)
                    {
                        if (!string.IsNullOrWhiteSpace(experience.ExperienceCodeShortDescription))
                        {
                            experience.ExperienceCode = experience.ExperienceCodeShortDescription;
                        }
                    }
                }
            }
            else
            {
                // Reached on null, empty or cancelled results. VMSExperience becomes 0 here, not
                // null.
                this.RankExperienceDetail = null;
                this.VesselTypeExperienceDetail = null;
                this.VMSExperience = default(decimal);
            }
        }

        private async Task GetOwnerDetail(string crewid, CancellationToken token)
        {
            // Requests company experience, including past records as well as current ones. There
            // is no catch here, so cancellation surfaces through Task.WhenAll in Initialised.
            List<CrewExperienceDetail> data = await base.VMService.DataService.CrewingDataserviceAPI.GetCrewExperience(new GetCrewExperienceRequest { CrewId = crewid, ExperienceType = EvraTo.DataServices.Shared.Enumerations.Crew.ExperienceType.Company, IsOnlyCurrrentExperienceRequired = false }, token);

            if (data != null && data.Any())
            {
                // Each record is wrapped in a CrewExperienceDetailViewModel sharing this
                // NavigationContext. The wrapped records are sorted by months in descending order,
                // and any record with zero or negative months is dropped.
                this.OwnerExperienceDetail = data.Select(x => new CrewExperienceDetailViewModel(x, this.NavigationContext)).OrderByDescending(x => x.ExperienceInMonths).Where(x => x.ExperienceInMonths > 0).ToList();
                if (this.OwnerExperienceDetail != null && !this.OwnerExperienceDetail.Any())
                {
                    this.OwnerExperienceDetail = null;
                }
            }
            else
            {
                this.OwnerExperienceDetail = null;
            }
        }

        private List<CrewProcessedExperiences> _rankExperienceDetail;
        /// <summary>
        /// Setters go through Set so that bound views are notified of the new value.
        /// </summary>
        public List<CrewProcessedExperiences> RankExperienceDetail
        {
            get
            {
                return _rankExperienceDetail;
            }
            set
            {
                Set(() => RankExperienceDetail, ref _rankExperienceDetail, value);
            }
        }

        private List<CrewExperienceDetailViewModel> _ownerExperienceDetail;
        public List<CrewExperienceDetailViewModel> OwnerExperienceDetail
        {
            get
            {
                return _ownerExperienceDetail;
            }
            set
            {
                Set(() => OwnerExperienceDetail, ref _ownerExperienceDetail, value);
            }
        }

        private decimal? _vmsExperience;
        /// <summary>
        /// Null until a load sets it, and null again after Cleanup.
        /// </summary>
        public decimal? VMSExperience
        {
            get
            {
                return _vmsExperience;
            }
            set
            {
                Set(() => VMSExperience, ref _vmsExperience, value);
            }
        }

        private List<CrewProcessedExperiences> _vesselTypeExperienceDetail;
        public List<CrewProcessedExperiences> VesselTypeExperienceDetail
        {
            get
            {
                return _vesselTypeExperienceDetail;
            }
            set
            {
                Set(() => VesselTypeExperienceDetail, ref _vesselTypeExperienceDetail, value);
            }
        }

        /// <summary>
        /// Handlers are unregistered before the lists are cleared, so later change messages no
        /// longer call Initialised on this instance.
        /// </summary>
        public override void Cleanup()
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<CrewServiceDetailsEntity>>(this, UpdateCrewExperiencesOnServiceDetailsChange);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<CrewPreviousExperienceServiceDetails>>(this, UpdateCrewExperiencesOnPreviousExperienceChange);

            if (_rankExperienceDetail != null)
            {
                // Clear empties the list object itself, not just this field's reference to it.
                _rankExperienceDetail.Clear();
                _rankExperienceDetail = null;
            }

            if (_ownerExperienceDetail != null)
            {
                _ownerExperienceDetail.Clear();
                _ownerExperienceDetail = null;
            }

            if (_vesselTypeExperienceDetail != null)
            {
                _vesselTypeExperienceDetail.Clear();
                _vesselTypeExperienceDetail = null;
            }

            if (_vmsExperience.HasValue)
            {
                 _vmsExperience = default;
            }

            base.Cleanup();
        }
    }
}

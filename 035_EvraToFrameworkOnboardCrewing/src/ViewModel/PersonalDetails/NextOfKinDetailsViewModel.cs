/*
 * Loads one next of kin by id and exposes what the details tab shows: the full record, the primary
 * mobile number with its country telex prefix, the primary email, and a KPI colour for each.
 * Refresh fetches the record through the crew onboard API under a fresh cancellation token.
 * SetEmailAndMobileNo then picks out the primary contacts and recomputes both colours. A null
 * parameter or a blank NokId clears the record and the primary fields instead.
 */
using System;
using System.Linq;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class NextOfKinDetailsViewModel : TabItemViewModel<OnboardCrewNextOfKinDetailResponseViewModel>
    {
        #region  Properties

        private OnboardCrewNextOfKinDetailResponse _selectedNextOfKin;
        public OnboardCrewNextOfKinDetailResponse SelectedNextOfKin
        {
            get { return _selectedNextOfKin; }
            set
            {
                Set(() => SelectedNextOfKin, ref _selectedNextOfKin, value);
            }
        }

        private KPI _emailForegroundColor;
        /// <summary>
        /// Good when a next of kin is loaded and PrimaryEmail is not null, otherwise Default; only
        /// SetEmailForegroundColor sets it.
        /// </summary>
        public KPI EmailForegroundColor
        {
            get { return _emailForegroundColor; }
            set
            {
                Set(() => EmailForegroundColor, ref _emailForegroundColor, value);
            }
        }

        private KPI _mobileForegroundColor;
        public KPI MobileForegroundColor
        {
            get { return _mobileForegroundColor; }
            set
            {
                Set(() => MobileForegroundColor, ref _mobileForegroundColor, value);
            }
        }

        private string _primaryMobileNumber;
        public string PrimaryMobileNumber
        {
            get { return _primaryMobileNumber; }
            set
            {
                Set(() => PrimaryMobileNumber, ref _primaryMobileNumber, value);
            }
        }

        /// <summary>
        /// Country prefix shown with the primary mobile. It comes from the next of kin record's
        /// CntTelexPrefix, not from the contact entry.
        /// </summary>
        private string _primaryMobileTelexPrefix;

        public string PrimaryMobileTelexPrefix
        {
            get { return _primaryMobileTelexPrefix; }
            set
            {
                Set(() => PrimaryMobileTelexPrefix, ref _primaryMobileTelexPrefix, value);
            }
        }
        
        private string _primaryEmail;
        public string PrimaryEmail
        {
            get { return _primaryEmail; }
            set
            {
                Set(() => PrimaryEmail, ref _primaryEmail, value);
            }
        }

        #endregion

        #region Constructor
        public NextOfKinDetailsViewModel(INavigationContext navigationContext) : base(navigationContext, "DETAILS", false) { }

        public NextOfKinDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                SelectedNextOfKin = new OnboardCrewNextOfKinDetailResponse
                {
                    NokName = "John",
                    NokSurname = "Sample",
                    NokMiddlenames = "J",
                    NokDob = DateTime.Today,
                    NokPrimary = true,
                    NokDependant = false,
                    NokBeneficiary = true,
                    RelationDiscription = "Spouse",
                    AddAddLine1 = "10, Example Avenue",
                    AddAddLine2 = "Apt. 1",
                    AddAddLine3 = "St. Petersburg",
                    AddPostCode = "Postal Code",
                    AddTown = "St. Petersburg",
                    CntDesc = "Russia",
                    NatDescription = "Russian"
                };
                // No primary fields are set in design mode, so both colours come out as Default
                // here.
                SetEmailForegroundColor();
                SetMobileForegroundColor();
            }
        }
        #endregion

        #region Method

        public override async void Refresh(OnboardCrewNextOfKinDetailResponseViewModel parameter)
        {
            // Busy state is added before the load and removed after it, also when the load is
            // cancelled.
            AddIsBusy();
            // The current token is released and replaced, so this load runs under its own token,
            // which is passed to GetCrewNextOfKinById.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.NokId))
                {
                    SelectedNextOfKin = await VMService.DataService.CrewOnboardAPI.GetCrewNextOfKinById(parameter.NokId, token);
                }
                else
                {
                    // On this path the primary fields are cleared to empty strings, while
                    // SetEmailAndMobileNo clears them to null. The colours are not recomputed
                    // here.
                    SelectedNextOfKin = null;
                    PrimaryEmail = string.Empty;
                    PrimaryMobileTelexPrefix = string.Empty;
                    PrimaryMobileNumber = string.Empty;
                }

                if (SelectedNextOfKin != null)
                {
                    SetEmailAndMobileNo();
                }
            }
            catch (OperationCanceledException) { }
            // A cancelled load ends in the empty catch, so execution still reaches RemoveIsBusy
            // and base.Refresh.
            RemoveIsBusy();
            base.Refresh(parameter);
        }

        private void SetEmailForegroundColor()
        {
            // An empty string is not null, so an empty PrimaryEmail still gives Good.
            if (SelectedNextOfKin != null && PrimaryEmail != null)
            {
                EmailForegroundColor = KPI.Good;
            }
            else
            {
                EmailForegroundColor = KPI.Default;
            }
        }
        private void SetMobileForegroundColor()
        {
            // Same rule as the email colour: Good needs a loaded record and a PrimaryMobileNumber
            // that is not null.
            if (SelectedNextOfKin != null && PrimaryMobileNumber != null)
            {
                MobileForegroundColor = KPI.Good;
            }
            else
            {
                MobileForegroundColor = KPI.Default;
            }
        }

        private void SetEmailAndMobileNo()
        {
            if (SelectedNextOfKin != null && SelectedNextOfKin.ContactDetails != null)
            {
                // A primary mobile is a contact with CcnPrimary set and CctId equal to the key of
                // CrewContactCommunicationType.Mobile. When several contacts match, FirstOrDefault
                // takes the first one in list order.
                if (SelectedNextOfKin.ContactDetails.Any(x => x.CcnPrimary && x.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Mobile)))
                {
                    var primaryMobile = SelectedNextOfKin.ContactDetails.FirstOrDefault(x => x.CcnPrimary && x.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Mobile));
                    if (primaryMobile != null)
                    {
                        PrimaryMobileNumber = primaryMobile.CcnValue;
                        PrimaryMobileTelexPrefix = SelectedNextOfKin.CntTelexPrefix;
                    }
                }
                else
                {
                    // With no primary mobile, both the number and the prefix become null, which
                    // makes the mobile colour Default.
                    PrimaryMobileNumber = null;
                    PrimaryMobileTelexPrefix = null;
                }

                // Example: an email contact marked primary with value "x" plus a mobile contact
                // not marked primary give PrimaryEmail "x" and null mobile fields. The email
                // colour is then Good and the mobile colour Default.
                if (SelectedNextOfKin.ContactDetails.Any(x => x.CcnPrimary && x.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Email)))
                {
                    var primaryEmail = SelectedNextOfKin.ContactDetails.FirstOrDefault(x => x.CcnPrimary && x.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Email));
                    if (primaryEmail != null)
                    {
                        PrimaryEmail = primaryEmail.CcnValue;
                    }
                }
                else
                {
                    PrimaryEmail = null;
                }
            }
            else
            {
                // With no contact list at all, all three primary fields are cleared to null.
                PrimaryMobileNumber = null;
                PrimaryMobileTelexPrefix = null;
                PrimaryEmail = null;
            }

            // Colours are recomputed even when ContactDetails is null, using the cleared
            // values.
            SetEmailForegroundColor();
            SetMobileForegroundColor();
        }

        public override void Cleanup()
        {
            // The field is cleared directly, so no property change notification is raised.
            if (_selectedNextOfKin != null)
            {
                _selectedNextOfKin = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

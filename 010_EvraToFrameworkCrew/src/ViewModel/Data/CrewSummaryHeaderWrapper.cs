/*
 * Builds the display state for a crew summary header from a CrewPreview record. The constructor
 * derives the age, two name forms, the employment icon, the contact colour KPIs, the SOP signed
 * date, the planning restriction text and the formatted phone numbers, and stores each through
 * change-notifying properties so bound views refresh. The private helpers and SetSummaryHeaderData
 * run inside the constructor in a fixed order and write straight into these properties. GetIcons
 * also sets the tooltip, the employment colour and the re-employment flag as side effects of
 * returning the icon key. A lazily built command copies the crew's primary e-mail to the
 * clipboard, and Cleanup drops that cached command before the base cleanup runs.
 */
using System;
using System.Windows;
using CrewDataService = EvraTo.DataServices.Shared;
using CrewEnumHelper = EvraTo.DataServices.Shared.Enumerations;
using CrewModel = EvraTo.Framework.Common.Model;
using CrewViewModel = EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using CrewCommand = GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Wraps a CrewPreview for the scroll item base class. Each property below is filled from the
    /// entity in the constructor; any the constructor does not reach keeps its default: null
    /// strings, zero age, default KPI and false.
    /// </summary>
    public class CrewSummaryHeaderWrapper : CrewViewModel.BaseScrollItem<CrewDataService.Contracts.Crew.CrewPreview>
    {
        /// <summary>
        /// Holds "Last, First Middle" or "Last, First". Stays null when the first or last name is
        /// null.
        /// </summary>
        private string _fullName;
        public string FullName
        {
            get
            {
                return this._fullName;
            }
            set
            {
                Set(() => this.FullName, ref this._fullName, value);
            }
        }
        /// <summary>
        /// Second name form built by SetCrewFristNameLastName. Unlike FullName, it still gets a
        /// value when only one of first or last name is present.
        /// </summary>
        private string _crewFristNameLastName;
        public string CrewFristNameLastName
        {
            get { return this._crewFristNameLastName; }
            set { Set(() => this.CrewFristNameLastName, ref this._crewFristNameLastName, value); }
        }
        /// <summary>
        /// Whole years since DateOfBirth, computed once in the constructor and not refreshed
        /// afterwards.
        /// </summary>
        private Int32 _age;
        public Int32 Age
        {
            get
            {
                return this._age;
            }
            set
            {
                Set(() => this.Age, ref this._age, value);
            }
        }
        /// <summary>
        /// Key value of the employment icon returned by GetIcons. It is an empty string when the
        /// employment type matches none of the three checked types.
        /// </summary>
        private string _icons;
        public string Icons
        {
            get { return _icons; }
            set
            {
                Set(() => Icons, ref _icons, value);
            }
        }

        /// <summary>
        /// Set only when NTBRStatus equals the not-to-be-re-employed key, otherwise null.
        /// </summary>
        private string _notToBeReEmployedValue;
        public string NotToBeReEmployedValue
        {
            get
            {
                return this._notToBeReEmployedValue;
            }
            set
            {
                Set(() => this.NotToBeReEmployedValue, ref this._notToBeReEmployedValue, value);
            }
        }

        /// <summary>
        /// Description of the chosen employment icon. Left untouched when no employment type
        /// matches.
        /// </summary>
        private string _iconToolTip;
        public string IconToolTip
        {
            get
            {
                return this._iconToolTip;
            }
            set
            {
                Set(() => this.IconToolTip, ref this._iconToolTip, value);
            }
        }

        /// <summary>
        /// SetSummaryHeaderData sets this to NotMet when the primary mobile number is null and
        /// never assigns another value, so a present number leaves the default.
        /// </summary>
        private CrewModel.KPI _primaryContactNumberColor;
        public CrewModel.KPI PrimaryContactNumberColor
        {
            get
            {
                return this._primaryContactNumberColor;
            }
            set
            {
                Set(() => this.PrimaryContactNumberColor, ref this._primaryContactNumberColor, value);
            }
        }

        /// <summary>
        /// Same rule as the mobile colour, applied to the primary phone number: NotMet when it is
        /// null, otherwise the default.
        /// </summary>
        private CrewModel.KPI _primaryTelePhoneNumberColor;
        public CrewModel.KPI PrimaryTelePhoneNumberColor
        {
            get
            {
                return this._primaryTelePhoneNumberColor;
            }
            set
            {
                Set(() => this.PrimaryTelePhoneNumberColor, ref this._primaryTelePhoneNumberColor, value);
            }
        }

        /// <summary>
        /// Met when an e-mail id exists and NotMet when it is null. An empty string counts as
        /// present here.
        /// </summary>
        private CrewModel.KPI _crewEmailIdColor;
        public CrewModel.KPI CrewEmailIdColor
        {
            get
            {
                return this._crewEmailIdColor;
            }
            set
            {
                Set(() => this.CrewEmailIdColor, ref this._crewEmailIdColor, value);
            }
        }

        /// <summary>
        /// Maintain when PCN is non-null, NotMet when it is null.
        /// </summary>
        private CrewModel.KPI _crewPCNColor;
        public CrewModel.KPI CrewPCNColor
        {
            get
            {
                return this._crewPCNColor;
            }
            set
            {
                Set(() => this.CrewPCNColor, ref this._crewPCNColor, value);
            }
        }

        /// <summary>
        /// NotMet for each of the three matched employment types, and left at its default
        /// otherwise.
        /// </summary>
        private CrewModel.KPI _employmentIconColor;
        public CrewModel.KPI EmploymentIconColor
        {
            get
            {
                return this._employmentIconColor;
            }
            set
            {
                Set(() => this.EmploymentIconColor, ref this._employmentIconColor, value);
            }
        }
        /// <summary>
        /// Holds the description of the All rule type when no status id is given. Otherwise it
        /// holds the VesselConfigurationRuleType name looked up from the id.
        /// </summary>
        private string _planningRestrictedStatusDescription;
        public string PlanningRestrictedStatusDescription
        {
            get { return this._planningRestrictedStatusDescription; }
            set { Set(() => this.PlanningRestrictedStatusDescription, ref this._planningRestrictedStatusDescription, value); }
        }

        /// <summary>
        /// Holds the SOP signed date formatted with the application date format, or null when no
        /// date is recorded.
        /// </summary>
        private string _crewSOPSigned;
        public string CrewSOPSigned
        {
            get { return this._crewSOPSigned; }
            set { Set(() => this.CrewSOPSigned, ref this._crewSOPSigned, value); }
        }
        /// <summary>
        /// A plus sign followed by the phone prefix and number with no separator. Null when the
        /// number is null or empty.
        /// </summary>
        private string _primaryTelephoneNumber;
        public string PrimaryTelephoneNumber
        {
            get { return this._primaryTelephoneNumber; }
            set { Set(() => this.PrimaryTelephoneNumber, ref this._primaryTelephoneNumber, value); }
        }
        private string _primaryMobilePhoneNumber;
        public string PrimaryMobilePhoneNumber
        {
            get { return this._primaryMobilePhoneNumber; }
            set { Set(() => this.PrimaryMobilePhoneNumber, ref this._primaryMobilePhoneNumber, value); }
        }
        /// <summary>
        /// Search variant of the mobile number, with the prefix in brackets followed by a space.
        /// </summary>
        private string _primaryMobilePhoneNumberForCrewSearch;
        public string PrimaryMobilePhoneNumberForCrewSearch
        {
            get { return this._primaryMobilePhoneNumberForCrewSearch; }
            set { Set(() => this.PrimaryMobilePhoneNumberForCrewSearch, ref this._primaryMobilePhoneNumberForCrewSearch, value); }
        }
        /// <summary>
        /// True only when NationalityId is exactly "IND", using case-sensitive string equality.
        /// </summary>
        private bool _isShowIDOSDocument;
        public bool IsShowIDOSDocument
        {
            get { return this._isShowIDOSDocument; }
            set { Set(() => this.IsShowIDOSDocument, ref this._isShowIDOSDocument, value); }
        }

        /// <summary>
        /// With a null entity only the base constructor runs and every property keeps its default.
        /// Otherwise the steps run in this order: age, icon with its side effects, full name,
        /// second name form, contact KPIs, SOP date, planning text, then phone strings and the IDOS
        /// flag.
        /// </summary>
        public CrewSummaryHeaderWrapper(CrewDataService.Contracts.Crew.CrewPreview entity)
            : base(entity)
        {
            if (entity != null)
            {
                // Reads DateOfBirth through Entity, which the base constructor received. It takes
                // the total days elapsed since midnight of the birth date, multiplies them by the
                // constant, and truncates toward zero before converting, so a part year never
                // rounds up.
                Age = Convert.ToInt32(Math.Truncate(
                   (DateTime.Now.Subtract(this.Entity.DateOfBirth.Date).TotalDays) *
                   0.00273790926332693549098274041721));
                Icons = this.GetIcons(entity);
                this.GetFullName(entity);
                this.SetCrewFristNameLastName(entity);
                SetSummaryHeaderData(entity);
                // Without a date CrewSOPSigned is never assigned and stays null.
                if (entity.SOPSignedDate.HasValue == true)
                {
                    this.CrewSOPSigned = entity.SOPSignedDate.Value.ToString(Constants.ApplicationDateFormat);
                }
                // A missing status id falls back to the All rule type's description instead of an
                // id lookup.
                if (!(entity.PlanningRestrictedStatusId.HasValue))
                {
                    this.PlanningRestrictedStatusDescription = CrewDataService.Enumerations.EnumsHelper.GetDescription(CrewEnumHelper.Crew.VesselConfigurationRuleType.All);
                }
                else
                {
                    this.PlanningRestrictedStatusDescription = CrewDataService.Enumerations.EnumsHelper.GetEnumNameFromKeyValue(typeof(VesselConfigurationRuleType), entity.PlanningRestrictedStatusId.ToString());
                }

                // Only null or empty numbers give null; a whitespace-only number is still
                // formatted. For example, prefix 44 and number 123456 give "+(44) 123456". A null
                // prefix is interpolated as empty and gives "+() 123456".
                this.PrimaryMobilePhoneNumberForCrewSearch = !string.IsNullOrEmpty(entity.CrewPrimaryMobileNumber) ? string.Join("", $"+({entity.CountryTelexPrefix}) ", entity.CrewPrimaryMobileNumber) : null;
                // Same inputs without a separator: prefix 44 and number 123456 give "+44123456".
                // string.Join treats a null prefix as empty, which gives "+123456".
                this.PrimaryMobilePhoneNumber = !string.IsNullOrEmpty(entity.CrewPrimaryMobileNumber) ? $"+{string.Join("", entity.CountryTelexPrefix, entity.CrewPrimaryMobileNumber)}" : null;
                // Uses PhoneTelexPrefix rather than CountryTelexPrefix, so the landline number
                // carries its own prefix.
                this.PrimaryTelephoneNumber = !string.IsNullOrEmpty(entity.CrewPrimaryPhoneNumber) ? $"+{string.Join("", entity.PhoneTelexPrefix, entity.CrewPrimaryPhoneNumber)}" : null;
                this.IsShowIDOSDocument = entity.NationalityId == "IND" ? true : false;
            }
        }

        /// <summary>
        /// Leaves every property at its default and runs none of the helpers.
        /// </summary>
        public CrewSummaryHeaderWrapper()
        {
        }

        /// <summary>
        /// Public and callable again after construction. It reads entity without a null check, so a
        /// null argument throws NullReferenceException. All checks compare against null only, so
        /// empty strings count as present.
        /// </summary>
        public void SetSummaryHeaderData(CrewDataService.Contracts.Crew.CrewPreview entity)
        {

            // There is no else branch. A non-null mobile number leaves the colour as it was, so a
            // repeated call does not move it off NotMet.
            if (entity.CrewPrimaryMobileNumber == null)
            {
                this.PrimaryContactNumberColor = CrewModel.KPI.NotMet;
            }

            if (entity.CrewPrimaryPhoneNumber == null)
            {
                this.PrimaryTelePhoneNumberColor = CrewModel.KPI.NotMet;
            }

            if (entity.CrewEmailId == null)
            {
                this.CrewEmailIdColor = CrewModel.KPI.NotMet;
            }
            else
            {
                this.CrewEmailIdColor = CrewModel.KPI.Met;
            }

            if (entity.PCN != null)
            {
                this.CrewPCNColor = CrewModel.KPI.Maintain;
            }
            else
            {
                this.CrewPCNColor = CrewModel.KPI.NotMet;
            }
        }
        /// <summary>
        /// Compares EmploymentType with the key values of Temporary, Permanent and AddOn in that
        /// order. It returns the matching icon key and sets IconToolTip and EmploymentIconColor on
        /// the way. No match returns "" and leaves both untouched. The NTBR check below runs
        /// whatever the employment result.
        /// </summary>
        private string GetIcons(CrewDataService.Contracts.Crew.CrewPreview crewEntity)
        {
            string icon = "";
            if (crewEntity.EmploymentType == CrewDataService.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.CrewEmploymentType.Temporary))
            {
                icon = CrewDataService.Enumerations.EnumsHelper.GetKeyValue(EmploymentIcons.Temporary);
                this.IconToolTip = CrewDataService.Enumerations.EnumsHelper.GetDescription(EmploymentIcons.Temporary);
                this.EmploymentIconColor = CrewModel.KPI.NotMet;
            }
            else if (crewEntity.EmploymentType == CrewDataService.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.CrewEmploymentType.Permanent))
            {
                icon = CrewDataService.Enumerations.EnumsHelper.GetKeyValue(EmploymentIcons.Permanent);
                this.IconToolTip = CrewDataService.Enumerations.EnumsHelper.GetDescription(EmploymentIcons.Permanent);
                this.EmploymentIconColor = CrewModel.KPI.NotMet;
            }
            else if (crewEntity.EmploymentType == CrewDataService.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.CrewEmploymentType.AddOn))
            {
                icon = CrewDataService.Enumerations.EnumsHelper.GetKeyValue(EmploymentIcons.AsAddOn);
                this.IconToolTip = CrewDataService.Enumerations.EnumsHelper.GetDescription(EmploymentIcons.AsAddOn);
                this.EmploymentIconColor = CrewModel.KPI.NotMet;
            }

            // A null status skips the comparison. Any value other than the not-to-be-re-employed
            // key leaves NotToBeReEmployedValue unchanged.
            if (crewEntity.NTBRStatus != null)
            {
                if (crewEntity.NTBRStatus == CrewDataService.Enumerations.EnumsHelper.GetKeyValue(NotToBeReEmployedId.NotToBeReemployed))
                {
                    this.NotToBeReEmployedValue = CrewDataService.Enumerations.EnumsHelper.GetKeyValue(NotToBeReEmployedIdIcon.NotToBeReemployed);
                }

            }

            return icon;
        }
        /// <summary>
        /// Needs both first and last name. For example, Doe, Ann and Lee give "Doe, Ann Lee", and a
        /// null middle name gives "Doe, Ann". A null first or last name leaves FullName unset. The
        /// checks are null-only, so empty parts still appear in the text.
        /// </summary>
        private void GetFullName(CrewDataService.Contracts.Crew.CrewPreview crewEntity)
        {
            if ((crewEntity.FirstName != null) && (crewEntity.LastName != null) && (crewEntity.MiddleName != null))
            {
                // The char ' ' is appended as a space because the left operand is already a
                // string.
                this.FullName = crewEntity.LastName + ", " + crewEntity.FirstName + ' ' + crewEntity.MiddleName;
            }
            else if ((crewEntity.FirstName != null) && (crewEntity.LastName != null) && (crewEntity.MiddleName == null))
            {
                this.FullName = crewEntity.LastName + ", " + crewEntity.FirstName;
            }
        }

        /// <summary>
        /// Unlike GetFullName, this treats whitespace as missing. Only a first name gives "Ann". A
        /// last name gives "Doe, Ann", or "Doe, " with no first name. Both missing leaves the
        /// property unset.
        /// </summary>
        private void SetCrewFristNameLastName(CrewDataService.Contracts.Crew.CrewPreview crewEntity)
        {
            if (string.IsNullOrWhiteSpace(crewEntity.LastName) && !string.IsNullOrWhiteSpace(crewEntity.FirstName))
            {
                this.CrewFristNameLastName = crewEntity.FirstName;

            }
            else if (!string.IsNullOrWhiteSpace(crewEntity.LastName))
            {
                this.CrewFristNameLastName = crewEntity.LastName + ", " + (!string.IsNullOrWhiteSpace(crewEntity.FirstName) ? crewEntity.FirstName : string.Empty);
            }
        }

        #region CopyEmail To Clipboard Command

        /// <summary>
        /// Created on first access and then cached. Cleanup clears it, so a later read builds a new
        /// command.
        /// </summary>
        private RelayCommand _copyEmailToClipboardCommand;
        public RelayCommand CopyEmailToClipboardCommand
        {
            get
            {
                return this._copyEmailToClipboardCommand
                    ?? (this._copyEmailToClipboardCommand = new RelayCommand(CopyEmailToClipboard, this.CanCopyEmailToClipboard));
            }
        }

        /// <summary>
        /// Also disables the command when there is no Entity at all.
        /// </summary>
        private bool CanCopyEmailToClipboard()
        {
            // Enablement checks CrewPrimaryEmailId, the e-mail the crew views show.
            return this.Entity != null && !string.IsNullOrWhiteSpace(this.Entity.CrewPrimaryEmailId);
        }
        /// <summary>
        /// Reads Entity without a null check. The enablement rule above keeps the command from
        /// running from a bound control when Entity or the e-mail is missing.
        /// </summary>
        private void CopyEmailToClipboard()
        {
            //We create a new instance of dataobject and then send it to clipboard using the "true" param.
            //This way the data remains on the clipboard after window is closed
            //Without this, window needs to be left open for data to remain on clipboard
            var dataObject = new DataObject();
            // The text copied is CrewPrimaryEmailId, the same property checked above.
            dataObject.SetData(DataFormats.Text, this.Entity.CrewPrimaryEmailId);
            Clipboard.SetDataObject(dataObject, true);
        }

        #endregion

        /// <summary>
        /// Common cleanup code
        /// </summary>
        public override void Cleanup()
        {
            // Clearing the cached command releases its references to this wrapper's methods before
            // the base cleanup. Any later access builds a fresh one.
            this._copyEmailToClipboardCommand = null;
            base.Cleanup();
        }

    }
}

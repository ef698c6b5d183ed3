/*
 * Wraps the accident record of an injured passenger or third party for editing across several form
 * tabs. Most properties pass straight through to the entity: they write only when an entity is
 * wrapped and the new value differs, then raise a change notice and call AddConditionalIsDirty.
 * The class also offers a fixed two-item gender list, whose identifiers are the values Gender
 * stores. It exposes the entity's IncidentCommon object read-only and saves through ExecuteSave to
 * the HazOcc service's person-accident save.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The injured passenger's or third party's details of an accident report, as the personal, treatment and doctor's report tabs show and edit them.
    /// </summary>
    public class IncidentDetailedPerAccViewModel : BaseEntityWrapper<IncidentDetailedPerAcc>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty is forwarded to the base class unchanged, and the remaining base
        /// arguments are fixed.
        /// </summary>
        public IncidentDetailedPerAccViewModel(IncidentDetailedPerAcc entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes no entity. GenderList is still built, because its initializer runs for every
        /// constructor, but every entity-backed getter returns its default while Entity is null.
        /// </summary>
        public IncidentDetailedPerAccViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The genders the person's Gender can take (its Identifier is the stored code).
        /// </summary>
        public List<MarineLookup> GenderList { get; } = new List<MarineLookup>
        {
            new MarineLookup { Identifier = "M", Description = "Male" },
            new MarineLookup { Identifier = "F", Description = "Female" }
        };

        /// <summary>
        /// The report's flags (closed, safe observation ...).
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.IncidentCommon IncidentCommon
        {
            // There is no setter: the form reads the flags from the entity's own IncidentCommon
            // object. The null-conditional returns null instead of throwing when no entity is
            // wrapped. Changes to that object's members bypass this class's change notices and
            // dirty tracking.
            get { return Entity?.IncidentCommon; }
        }

        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            // Every property here follows the same pass-through rule. With no entity the value is
            // dropped, and an equal value (ordinal for strings) raises nothing and leaves the
            // dirty state alone.
            set { if (Entity != null && !Equals(Entity.VesselId, value)) { Entity.VesselId = value; RaisePropertyChanged(() => VesselId); AddConditionalIsDirty(); } }
        }

        public string Forename
        {
            get { return Entity != null ? Entity.Forename : default(string); }
            set { if (Entity != null && !Equals(Entity.Forename, value)) { Entity.Forename = value; RaisePropertyChanged(() => Forename); AddConditionalIsDirty(); } }
        }

        public string Surname
        {
            get { return Entity != null ? Entity.Surname : default(string); }
            set { if (Entity != null && !Equals(Entity.Surname, value)) { Entity.Surname = value; RaisePropertyChanged(() => Surname); AddConditionalIsDirty(); } }
        }

        public string Address
        {
            get { return Entity != null ? Entity.Address : default(string); }
            set { if (Entity != null && !Equals(Entity.Address, value)) { Entity.Address = value; RaisePropertyChanged(() => Address); AddConditionalIsDirty(); } }
        }

        public string Gender
        {
            get { return Entity != null ? Entity.Gender : default(string); }
            // Gender holds the Identifier of the chosen GenderList item, so a form that binds it
            // through GenderList stores "M" or "F". The setter itself accepts any string and does
            // not check it against the list.
            set { if (Entity != null && !Equals(Entity.Gender, value)) { Entity.Gender = value; RaisePropertyChanged(() => Gender); AddConditionalIsDirty(); } }
        }

        public string MaritalStatus
        {
            get { return Entity != null ? Entity.MaritalStatus : default(string); }
            // MaritalStatus and Nationality are plain codes here, and this class loads no lookup
            // lists for them.
            set { if (Entity != null && !Equals(Entity.MaritalStatus, value)) { Entity.MaritalStatus = value; RaisePropertyChanged(() => MaritalStatus); AddConditionalIsDirty(); } }
        }

        public string Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(string); }
            set { if (Entity != null && !Equals(Entity.Nationality, value)) { Entity.Nationality = value; RaisePropertyChanged(() => Nationality); AddConditionalIsDirty(); } }
        }

        public string CompanionNationality
        {
            get { return Entity != null ? Entity.CompanionNationality : default(string); }
            // CompanionNationality is stored independently of Nationality.
            set { if (Entity != null && !Equals(Entity.CompanionNationality, value)) { Entity.CompanionNationality = value; RaisePropertyChanged(() => CompanionNationality); AddConditionalIsDirty(); } }
        }

        public string Rank
        {
            get { return Entity != null ? Entity.Rank : default(string); }
            set { if (Entity != null && !Equals(Entity.Rank, value)) { Entity.Rank = value; RaisePropertyChanged(() => Rank); AddConditionalIsDirty(); } }
        }

        public string DisembarkAt
        {
            get { return Entity != null ? Entity.DisembarkAt : default(string); }
            // DisembarkAt, DisembarkPort and EmbarkIn are free strings. Nothing here relates them
            // to each other or checks their order.
            set { if (Entity != null && !Equals(Entity.DisembarkAt, value)) { Entity.DisembarkAt = value; RaisePropertyChanged(() => DisembarkAt); AddConditionalIsDirty(); } }
        }

        public string DisembarkPort
        {
            get { return Entity != null ? Entity.DisembarkPort : default(string); }
            set { if (Entity != null && !Equals(Entity.DisembarkPort, value)) { Entity.DisembarkPort = value; RaisePropertyChanged(() => DisembarkPort); AddConditionalIsDirty(); } }
        }

        public string EmbarkIn
        {
            get { return Entity != null ? Entity.EmbarkIn : default(string); }
            set { if (Entity != null && !Equals(Entity.EmbarkIn, value)) { Entity.EmbarkIn = value; RaisePropertyChanged(() => EmbarkIn); AddConditionalIsDirty(); } }
        }

        public bool? DrugsAlcohol
        {
            get { return Entity != null ? Entity.DrugsAlcohol : default(bool?); }
            // Nullable flags keep three states: null, false and true compare as different. Moving
            // an unanswered flag to false therefore counts as a change.
            set { if (Entity != null && !Equals(Entity.DrugsAlcohol, value)) { Entity.DrugsAlcohol = value; RaisePropertyChanged(() => DrugsAlcohol); AddConditionalIsDirty(); } }
        }

        public bool? FirstAidAdmin
        {
            get { return Entity != null ? Entity.FirstAidAdmin : default(bool?); }
            // FirstAidAdmin and FirstAidPerson are independent, so turning the flag off does not
            // clear the person.
            set { if (Entity != null && !Equals(Entity.FirstAidAdmin, value)) { Entity.FirstAidAdmin = value; RaisePropertyChanged(() => FirstAidAdmin); AddConditionalIsDirty(); } }
        }

        public string FirstAidPerson
        {
            get { return Entity != null ? Entity.FirstAidPerson : default(string); }
            set { if (Entity != null && !Equals(Entity.FirstAidPerson, value)) { Entity.FirstAidPerson = value; RaisePropertyChanged(() => FirstAidPerson); AddConditionalIsDirty(); } }
        }

        public EvraTo.Contracts.DtoClasses.IncidentDetailedPerAccTypes.IncManDetPassAccReports IncManDetPassAccReports
        {
            get { return Entity != null ? Entity.IncManDetPassAccReports : default(EvraTo.Contracts.DtoClasses.IncidentDetailedPerAccTypes.IncManDetPassAccReports); }
            // Equals on this nested object uses the type's own Equals, which is reference equality
            // unless the type overrides it. Assigning a fresh copy can count as a change, while
            // edits inside the existing object raise nothing here.
            set { if (Entity != null && !Equals(Entity.IncManDetPassAccReports, value)) { Entity.IncManDetPassAccReports = value; RaisePropertyChanged(() => IncManDetPassAccReports); AddConditionalIsDirty(); } }
        }

        public bool? InjPersonAuthPlace
        {
            get { return Entity != null ? Entity.InjPersonAuthPlace : default(bool?); }
            set { if (Entity != null && !Equals(Entity.InjPersonAuthPlace, value)) { Entity.InjPersonAuthPlace = value; RaisePropertyChanged(() => InjPersonAuthPlace); AddConditionalIsDirty(); } }
        }

        public bool? InjPersonSpecs
        {
            get { return Entity != null ? Entity.InjPersonSpecs : default(bool?); }
            set { if (Entity != null && !Equals(Entity.InjPersonSpecs, value)) { Entity.InjPersonSpecs = value; RaisePropertyChanged(() => InjPersonSpecs); AddConditionalIsDirty(); } }
        }

        public bool? PersonSpecsWorn
        {
            get { return Entity != null ? Entity.PersonSpecsWorn : default(bool?); }
            // PersonSpecsWorn is not tied to InjPersonSpecs in this class; each one is set on its
            // own.
            set { if (Entity != null && !Equals(Entity.PersonSpecsWorn, value)) { Entity.PersonSpecsWorn = value; RaisePropertyChanged(() => PersonSpecsWorn); AddConditionalIsDirty(); } }
        }

        public bool? ResusEquip
        {
            get { return Entity != null ? Entity.ResusEquip : default(bool?); }
            set { if (Entity != null && !Equals(Entity.ResusEquip, value)) { Entity.ResusEquip = value; RaisePropertyChanged(() => ResusEquip); AddConditionalIsDirty(); } }
        }

        public bool? ShoreDoctor
        {
            get { return Entity != null ? Entity.ShoreDoctor : default(bool?); }
            // ShoreDoctor and Xrays are separate answers, and recording one does not set the
            // other.
            set { if (Entity != null && !Equals(Entity.ShoreDoctor, value)) { Entity.ShoreDoctor = value; RaisePropertyChanged(() => ShoreDoctor); AddConditionalIsDirty(); } }
        }

        public bool? Xrays
        {
            get { return Entity != null ? Entity.Xrays : default(bool?); }
            set { if (Entity != null && !Equals(Entity.Xrays, value)) { Entity.Xrays = value; RaisePropertyChanged(() => Xrays); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<IncidentDetailedPerAcc>> ExecuteSave(IncidentDetailedPerAcc entity, CancellationToken token)
        {
            // The token is forwarded and the task is returned without awaiting it, so any failure
            // surfaces to whoever awaits it.
            return VMService.DataService.VesselHazoccService.SaveIncidentDetPerAcc(entity, token);
        }
    }
}

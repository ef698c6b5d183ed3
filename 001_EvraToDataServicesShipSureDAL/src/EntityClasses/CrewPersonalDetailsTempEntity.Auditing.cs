/*
 * Stamps audit fields and checks validation just before this entity is saved, then supplies a
 * generated string key for new rows. The save hook first runs the base hook, then, unless
 * ByPassAutoAuditing is set, writes the current user id and local time into fields whose names end
 * in CreatedBy or CreatedOn (new entities only) and UpdatedBy or UpdatedOn (every save).
 * Validation runs after that stamping. A failure throws ORMEntityValidationException with the
 * per-field messages, and no key is assigned. A valid new entity with one null string key field
 * may get an id from an IPrimaryKeyGenerator resolved through the service locator.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    ///  Entity class which represents the entity 'CrewPersonalDetailsTemp'.<br/><br/>
    /// 
    /// </summary>
    public partial class CrewPersonalDetailsTempEntity : CommonEntityBase	
    {
		/// <summary>
		/// Fields are matched by name suffix rather than by exact name, so any field ending in one
		/// of the four audit words is stamped. For example, a field named ApprovedCreatedOn would
		/// also get the time.
		/// </summary>
		private void SetAuditFields() 
		{
		    // The user service is resolved once per call and reused for every field in the loop
		    // below.
		    IContextUserService ret = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                
                // IsNew is checked for each field, so Created* fields are written only when the
                // row is being inserted and keep their stored values on later updates.
                if (this.IsNew)
                {
                    #region CreatedBy
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field is left holding whatever
                        // value it already had rather than being cleared.
                        if (ret.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = ret.GetCurrentUser().UserId;
                        }
                    }
                    #endregion
                    #region CreatedOn
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC, is read separately for each
                        // matching field.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                    #endregion
                }
                                
                #region UpdatedBy
                // Updated* fields are stamped on inserts as well as updates, so a new row gets
                // both created and updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (ret.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = ret.GetCurrentUser().UserId;
                    }
                }
                #endregion
                #region UpdatedOn
                // As with CreatedOn, this takes its own local DateTime.Now reading.
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Used by Import Functions to determine if fields should be populated automatically
        /// </summary>
        public Boolean ByPassAutoAuditing { get; set; }
        /// <summary>
        /// The steps run in a set order: base hook, audit stamping, validation, key assignment.
        /// Stamping before validation means the audit values are the ones that get validated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            // When the flag is true, no audit field is touched. Callers such as imports can then
            // keep the values they supplied themselves.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // When validation fails, everything in this branch builds the error and throws, so the
            // key-assignment branch never runs for invalid data.
            if (!this.ValidateThis())
            {
                StringBuilder errorString = new StringBuilder();
                // If the error dictionary is null, the exception message holds only the fixed
                // header text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Only the message values are collected; the dictionary keys, which are field
                    // names, are not added to the text.
                    foreach (KeyValuePair<string, string> result in DataErrorInfoErrorsPerField)
                    {
                        // Each message goes on its own line after the header. For two field
                        // errors, the text becomes the header followed by two further lines.
                        errorString.Append(Environment.NewLine);
                        errorString.Append(result.Value);
                    }
                }
                // The entity itself is attached to the exception, so the caller can inspect which
                // instance failed.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
            }
            else
            {
                
                #region Automatic assigning of Primary Key Values
                //Automatic assigning of Primary Key Values
                
                if (this.IsNew)
                {
                    // Entities with a compound key are skipped entirely; only a single-column key
                    // can be generated here.
                    if (this.PrimaryKeyFields.Count == 1)
                    {
                        // Only string keys are generated; a numeric key field is left for the
                        // database or the caller to fill.
                        if (this.PrimaryKeyFields[0].DataType == typeof(String))
                        {
                            // A key already set by the caller is kept and never overwritten.
                            if (this.PrimaryKeyFields[0].CurrentValue == null)
                            {
                                // The generator is resolved only on this path, so saves of
                                // existing or keyed entities never request it.
                                IPrimaryKeyGenerator pKGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                                // The generator decides whether this entity uses its standard
                                // identifier scheme; if it says no, the key stays null and the
                                // save proceeds without it.
                                if (pKGenerator.IsEvraToStandardIdentifier(this))
                                {
                                    // The generated id is written into the key field before the
                                    // save continues, so it is part of the data that gets written.
                                    string id = pKGenerator.GeneratePrimaryKey(this);
                                    this.PrimaryKeyFields[0].CurrentValue = id;
                                }
                            }
                        }
                    }
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Lets code outside the entity attach an error message to one of its fields, by field
        /// name.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The message is stored against the named field through the entity's own error
            // support, with false passed as the third argument.
            this.SetEntityFieldError(fieldname, result, false);
            // Raising the change notification for the same field name lets bound listeners re-read
            // the field and its new error.
            this.OnPropertyChanged(fieldname);
        }
        
        /// <summary> Member names, which can be used for referring to the members of this class. </summary>
        public static class MemberNames
        {
            /// <summary>Member name Company.</summary>
            public static readonly string Company = "Company";
            /// <summary>Member name Country.</summary>
            public static readonly string Country = "Country";
            /// <summary>Member name CRWOBAttributeLookup.</summary>
            public static readonly string CRWOBAttributeLookup = "CRWOBAttributeLookup";
            /// <summary>Member name CrwobattributeLookup_.</summary>
            public static readonly string CrwobattributeLookup_ = "CrwobattributeLookup_";
            /// <summary>Member name PortSignOffPort.</summary>
            public static readonly string PortSignOffPort = "PortSignOffPort";
            /// <summary>Member name PortSignOnPort.</summary>
            public static readonly string PortSignOnPort = "PortSignOnPort";
            /// <summary>Member name CrewTempDocs.</summary>
            public static readonly string CrewTempDocs = "CrewTempDocs";
            /// <summary>Member name CRWOBAppraisals.</summary>
            public static readonly string CRWOBAppraisals = "CRWOBAppraisals";
            /// <summary>Member name Crwobappraisals_.</summary>
            public static readonly string Crwobappraisals_ = "Crwobappraisals_";
            /// <summary>Member name CRWOBAppraisalCommentsDetails.</summary>
            public static readonly string CRWOBAppraisalCommentsDetails = "CRWOBAppraisalCommentsDetails";
            /// <summary>Member name CRWOBTeamCrewDetails.</summary>
            public static readonly string CRWOBTeamCrewDetails = "CRWOBTeamCrewDetails";
            /// <summary>Member name VesDrillCampaignCrewLists.</summary>
            public static readonly string VesDrillCampaignCrewLists = "VesDrillCampaignCrewLists";
            /// <summary>Member name EnvmanAdvnotificationheaders.</summary>
            public static readonly string EnvmanAdvnotificationheaders = "EnvmanAdvnotificationheaders";
            /// <summary>Member name EnvmanGarbrecords.</summary>
            public static readonly string EnvmanGarbrecords = "EnvmanGarbrecords";
            /// <summary>Member name EnvmanInadportheaders.</summary>
            public static readonly string EnvmanInadportheaders = "EnvmanInadportheaders";
            /// <summary>Member name EnvmanOilheaders.</summary>
            public static readonly string EnvmanOilheaders = "EnvmanOilheaders";
            /// <summary>Member name EnvmanOzonrecords.</summary>
            public static readonly string EnvmanOzonrecords = "EnvmanOzonrecords";
            /// <summary>Member name EnvmanSewagerecords.</summary>
            public static readonly string EnvmanSewagerecords = "EnvmanSewagerecords";
            /// <summary>Member name IncManDetAccReports.</summary>
            public static readonly string IncManDetAccReports = "IncManDetAccReports";
            /// <summary>Member name IncManDetAccReportsPlanningAuthBy.</summary>
            public static readonly string IncManDetAccReportsPlanningAuthBy = "IncManDetAccReportsPlanningAuthBy";
            /// <summary>Member name IncManDetIncReportWitnesses.</summary>
            public static readonly string IncManDetIncReportWitnesses = "IncManDetIncReportWitnesses";
            /// <summary>Member name IncManDetPassAccReports.</summary>
            public static readonly string IncManDetPassAccReports = "IncManDetPassAccReports";
            /// <summary>Member name IncManReports.</summary>
            public static readonly string IncManReports = "IncManReports";
            /// <summary>Member name IncManReportsAreaSupervisor.</summary>
            public static readonly string IncManReportsAreaSupervisor = "IncManReportsAreaSupervisor";
            /// <summary>Member name IncManReportsObsraisedBy.</summary>
            public static readonly string IncManReportsObsraisedBy = "IncManReportsObsraisedBy";
            /// <summary>Member name IncManReportsReportedTo.</summary>
            public static readonly string IncManReportsReportedTo = "IncManReportsReportedTo";
            /// <summary>Member name MedManReports.</summary>
            public static readonly string MedManReports = "MedManReports";
            /// <summary>Member name HotelDefectCrewLists.</summary>
            public static readonly string HotelDefectCrewLists = "HotelDefectCrewLists";
            /// <summary>Member name HotelDefectEquipmentServiceLogs.</summary>
            public static readonly string HotelDefectEquipmentServiceLogs = "HotelDefectEquipmentServiceLogs";
            /// <summary>Member name HotelDefectTaskBreakDowns.</summary>
            public static readonly string HotelDefectTaskBreakDowns = "HotelDefectTaskBreakDowns";
            /// <summary>Member name HotelDefectWorkOrders.</summary>
            public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
            /// <summary>Member name JsaCrewLists.</summary>
            public static readonly string JsaCrewLists = "JsaCrewLists";
            /// <summary>Member name JsaJobDetails.</summary>
            public static readonly string JsaJobDetails = "JsaJobDetails";
            /// <summary>Member name JsaJobDetailsWorkAuthority.</summary>
            public static readonly string JsaJobDetailsWorkAuthority = "JsaJobDetailsWorkAuthority";
            /// <summary>Member name JsaTaskBreakDowns.</summary>
            public static readonly string JsaTaskBreakDowns = "JsaTaskBreakDowns";
            /// <summary>Member name MocTaskBreakDowns.</summary>
            public static readonly string MocTaskBreakDowns = "MocTaskBreakDowns";
            /// <summary>Member name PPMLandingFormDetails.</summary>
            public static readonly string PPMLandingFormDetails = "PPMLandingFormDetails";
            /// <summary>Member name Inspections.</summary>
            public static readonly string Inspections = "Inspections";
            /// <summary>Member name POSPortPlanningActivities.</summary>
            public static readonly string POSPortPlanningActivities = "POSPortPlanningActivities";
            /// <summary>Member name POSDigitalNoonVerificationResponses.</summary>
            public static readonly string POSDigitalNoonVerificationResponses = "POSDigitalNoonVerificationResponses";
            /// <summary>Member name WorkAndRestMasterLists.</summary>
            public static readonly string WorkAndRestMasterLists = "WorkAndRestMasterLists";
        }
    }
}

///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsListItem'.<br/><br/>
	/// 
	/// </summary>
	public partial class ApsListItemEntity : CommonEntityBase
	{
		/// <summary>Represents the navigator which is mapped onto the association 'ApsCrewAllotment.ApsListItem5'</summary>
		[TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsCrewAllotmentEntity> ApsCrewAllotments5
		{
			// Each related collection is created on first access and cached in its field. The
			// association name string must match the mapped relation exactly, and numbered
			// suffixes distinguish several foreign keys from the same table.
			get { return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, DAL.FactoryClasses.ApsCrewAllotmentEntityFactory>("ApsListItem5", true, false, ref _apsCrewAllotments5); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsCrewArMappedAllotment.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsCrewArMappedAllotmentEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsCrewArMappedAllotmentEntity> ApsCrewArMappedAllotments
		{
			get { return GetOrCreateEntityCollection<ApsCrewArMappedAllotmentEntity, DAL.FactoryClasses.ApsCrewArMappedAllotmentEntityFactory>("ApsListItem", true, false, ref _apsCrewArMappedAllotments); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsEmailTemplate.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsEmailTemplateEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsEmailTemplateEntity> ApsEmailTemplates
		{
			get { return GetOrCreateEntityCollection<ApsEmailTemplateEntity, DAL.FactoryClasses.ApsEmailTemplateEntityFactory>("ApsListItem", true, false, ref _apsEmailTemplates); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsExportFileMapping.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsExportFileMappingEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsExportFileMappingEntity> ApsExportFileMappings
		{
			get { return GetOrCreateEntityCollection<ApsExportFileMappingEntity, DAL.FactoryClasses.ApsExportFileMappingEntityFactory>("ApsListItem", true, false, ref _apsExportFileMappings); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsExportFileMapping.ApsListItem1'</summary>
		[TypeContainedAttribute(typeof(ApsExportFileMappingEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsExportFileMappingEntity> ApsExportFileMappings1
		{
			get { return GetOrCreateEntityCollection<ApsExportFileMappingEntity, DAL.FactoryClasses.ApsExportFileMappingEntityFactory>("ApsListItem1", true, false, ref _apsExportFileMappings1); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsExportFileMapping.ApsListItem2'</summary>
		[TypeContainedAttribute(typeof(ApsExportFileMappingEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsExportFileMappingEntity> ApsExportFileMappings2
		{
			get { return GetOrCreateEntityCollection<ApsExportFileMappingEntity, DAL.FactoryClasses.ApsExportFileMappingEntityFactory>("ApsListItem2", true, false, ref _apsExportFileMappings2); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsExportFileTemplate.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsExportFileTemplateEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsExportFileTemplateEntity> ApsExportFileTemplates
		{
			get { return GetOrCreateEntityCollection<ApsExportFileTemplateEntity, DAL.FactoryClasses.ApsExportFileTemplateEntityFactory>("ApsListItem", true, false, ref _apsExportFileTemplates); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsExportFileTemplate.ApsListItem1'</summary>
		[TypeContainedAttribute(typeof(ApsExportFileTemplateEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsExportFileTemplateEntity> ApsExportFileTemplates1
		{
			get { return GetOrCreateEntityCollection<ApsExportFileTemplateEntity, DAL.FactoryClasses.ApsExportFileTemplateEntityFactory>("ApsListItem1", true, false, ref _apsExportFileTemplates1); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsExportFileTemplate.ApsListItem2'</summary>
		[TypeContainedAttribute(typeof(ApsExportFileTemplateEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsExportFileTemplateEntity> ApsExportFileTemplates2
		{
			get { return GetOrCreateEntityCollection<ApsExportFileTemplateEntity, DAL.FactoryClasses.ApsExportFileTemplateEntityFactory>("ApsListItem2", true, false, ref _apsExportFileTemplates2); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsExportFileTemplate.ApsListItem3'</summary>
		[TypeContainedAttribute(typeof(ApsExportFileTemplateEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsExportFileTemplateEntity> ApsExportFileTemplates3
		{
			get { return GetOrCreateEntityCollection<ApsExportFileTemplateEntity, DAL.FactoryClasses.ApsExportFileTemplateEntityFactory>("ApsListItem3", true, false, ref _apsExportFileTemplates3); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsFundRequestVessel.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsFundRequestVesselEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsFundRequestVesselEntity> ApsFundRequestVessels
		{
			get { return GetOrCreateEntityCollection<ApsFundRequestVesselEntity, DAL.FactoryClasses.ApsFundRequestVesselEntityFactory>("ApsListItem", true, false, ref _apsFundRequestVessels); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsList.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsListEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsListEntity> ApsLists
		{
			// This collection holds lists that point at this item, not the list this item belongs
			// to.
			get { return GetOrCreateEntityCollection<ApsListEntity, DAL.FactoryClasses.ApsListEntityFactory>("ApsListItem", true, false, ref _apsLists); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsPayslipActivityLog.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsPayslipActivityLogEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsPayslipActivityLogEntity> ApsPayslipActivityLogs
		{
			get { return GetOrCreateEntityCollection<ApsPayslipActivityLogEntity, DAL.FactoryClasses.ApsPayslipActivityLogEntityFactory>("ApsListItem", true, false, ref _apsPayslipActivityLogs); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsPayslipActivityLog.ApsListItem1'</summary>
		[TypeContainedAttribute(typeof(ApsPayslipActivityLogEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsPayslipActivityLogEntity> ApsPayslipActivityLogs1
		{
			get { return GetOrCreateEntityCollection<ApsPayslipActivityLogEntity, DAL.FactoryClasses.ApsPayslipActivityLogEntityFactory>("ApsListItem1", true, false, ref _apsPayslipActivityLogs1); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsPayslipBatch.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsPayslipBatchEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsPayslipBatchEntity> ApsPayslipBatches
		{
			get { return GetOrCreateEntityCollection<ApsPayslipBatchEntity, DAL.FactoryClasses.ApsPayslipBatchEntityFactory>("ApsListItem", true, false, ref _apsPayslipBatches); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsReportAttribute.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsReportAttributeEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsReportAttributeEntity> ApsReportAttributes
		{
			get { return GetOrCreateEntityCollection<ApsReportAttributeEntity, DAL.FactoryClasses.ApsReportAttributeEntityFactory>("ApsListItem", true, false, ref _apsReportAttributes); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsReportDataSource.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsReportDataSourceEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsReportDataSourceEntity> ApsReportDataSources
		{
			get { return GetOrCreateEntityCollection<ApsReportDataSourceEntity, DAL.FactoryClasses.ApsReportDataSourceEntityFactory>("ApsListItem", true, false, ref _apsReportDataSources); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsReportDataSource.ApsListItem1'</summary>
		[TypeContainedAttribute(typeof(ApsReportDataSourceEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsReportDataSourceEntity> ApsReportDataSources1
		{
			get { return GetOrCreateEntityCollection<ApsReportDataSourceEntity, DAL.FactoryClasses.ApsReportDataSourceEntityFactory>("ApsListItem1", true, false, ref _apsReportDataSources1); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsVesselBankFile.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsVesselBankFileEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsVesselBankFileEntity> ApsVesselBankFiles
		{
			get { return GetOrCreateEntityCollection<ApsVesselBankFileEntity, DAL.FactoryClasses.ApsVesselBankFileEntityFactory>("ApsListItem", true, false, ref _apsVesselBankFiles); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApsVesselPeriod.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(ApsVesselPeriodEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApsVesselPeriodEntity> ApsVesselPeriods
		{
			get { return GetOrCreateEntityCollection<ApsVesselPeriodEntity, DAL.FactoryClasses.ApsVesselPeriodEntityFactory>("ApsListItem", true, false, ref _apsVesselPeriods); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewRankCategory.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(CrewRankCategoryEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.CrewRankCategoryEntity> CrewRankCategories
		{
			get { return GetOrCreateEntityCollection<CrewRankCategoryEntity, DAL.FactoryClasses.CrewRankCategoryEntityFactory>("ApsListItem", true, false, ref _crewRankCategories); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CRWOBAccountDetail.ApsListItem'</summary>
		[TypeContainedAttribute(typeof(CRWOBAccountDetailEntity))]
		public virtual DAL.HelperClasses.EntityCollection<DAL.EntityClasses.CRWOBAccountDetailEntity> CRWOBAccountDetails
		{
			get { return GetOrCreateEntityCollection<CRWOBAccountDetailEntity, DAL.FactoryClasses.CRWOBAccountDetailEntityFactory>("ApsListItem", true, false, ref _cRWOBAccountDetails); }
		}

		/// <summary>Gets a value indicating whether this is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			// This entity is not part of an inheritance hierarchy, so no subtype discriminator
			// applies.
			get { return false; }
		}

		/// <summary>Gets the hierarchy type this instance is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// The type value identifies this entity to the ORM. Changing it breaks mapping of
			// stored entity types.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity; }
		}


		protected override void OnInitialized()

		{
			// No extra initialisation is done beyond the base class.
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs after the IsValidEntity inernal flag changed
		/// A change is noted only if it was not the same. If so, before and after
		/// this event have been raised.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates that this instance is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of value, so repeated validation with
				// the same outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					// Handlers are read from the event field each time it fires. A handler removed
					// on another thread between the check and the call is not guarded against.
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// This function validates the entity against the validation rules and sets errors
		/// to IDataErrorInfo <br />
		/// returns false if not valid
		/// </summary>
		/// <returns>True for success, holds the result of <see cref="IsValidEntity"/></returns>
		public bool ValidateThis()
		{
			// Only rules registered in _validationRules run. With no rules, the result rests
			// entirely on errors already recorded.
			foreach (var pair in _validationRules)//only those that exist need to be validated
			{
				var result = pair.Value();
				// An empty or null rule result means the field passed. A passing rule does not
				// clear an earlier error on that field here.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(pair.Key, result, false);
					// Raising the change notification makes bound controls re-read the error for
					// that field.
					OnPropertyChanged(pair.Key);
				}
			}
			// Validity is judged from every recorded field error, not only those set in the loop
			// above. Errors from SetRelatedEntityFieldError or earlier runs also keep the entity
			// invalid until they are cleared elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		/// <summary>
		/// Fills audit columns by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, including fields on both sides of a relation that
		/// share the suffix.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save. A missing registration makes the locator
			// throw before any field is changed.
			var usr = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldname in ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)this.Fields).GetFieldNames())
			{
				// Created fields are written only for new entities, so an update never changes who
				// created the row or when.
				if (this.IsNew)
				{
					//Fields being populated with relations shouldn't be overwritten 
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy value as it was, so a value assigned
						// by the caller survives.
						if (usr.GetCurrentUser().UserId != null) //This is only ever null when seeding db
							this.Fields[fieldname].CurrentValue = usr.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC. Compare stored values with that in
						// mind.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				//Always set updated on save:

				if (fieldname.EndsWith("UpdatedBy"))
				{
					// UpdatedBy is stamped on every save, new or existing, unless the current user
					// id is null.
					if (usr.GetCurrentUser().UserId != null) //This is only ever null when seeding db
						this.Fields[fieldname].CurrentValue = usr.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}

			}
		}


		/// <summary>
		/// set to True if you don't want the core to update any of the audit fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook order: audit fields are filled before validation, so rules that check
		/// CreatedBy/UpdatedOn see the values about to be written. Validation failure throws before
		/// any key is generated, so a rejected new entity keeps a null string key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			//UPDATE FIELDS FIRST:
			if (!this.ByPassAutoAuditing)
				this.SetAuditFields();

			// Throwing here aborts the save, so nothing invalid is persisted. Callers should
			// expect ORMEntityValidationException from a save.
			if (!this.ValidateThis())
			{
				var str = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						str.Append(Environment.NewLine);
						str.Append(error.Value);
					}
				}
				// The message lists one error per line after the header. When
				// DataErrorInfoErrorsPerField is null the header is followed by an empty list,
				// though ValidateThis treats null as valid, so that case is not reached through
				// it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + str, this);
			}
			if (this.IsNew)
			{
				// A key is generated only for a new entity whose primary key is a single string
				// field still null. Composite keys, non-string keys and keys already set by the
				// caller are left untouched.
				if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields.Count == 1 && ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
				{
					if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
					{
						// If no generator is registered and the locator returns null, the entity
						// is saved with a null key. Whether that save then succeeds depends on the
						// database column.
						var g = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						if (g != null)
						{
							// The generator decides per entity whether the standard text key
							// applies. When it does not, the key stays null here.
							var b = g.IsEvraToStandardIdentifier(this);
							if (b)
							{
								var c = g.GeneratePrimaryKey(this);
								((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).CurrentValue = c;
							}
						}
					}
				}
			}
		}



		///<summary>Sets the error message as artificial result of the validation</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without running any rule, so it counts against IsValidEntity
			// at the next ValidateThis and blocks the save until cleared.
			SetEntityFieldError(fieldname, result, false);//Keeping consistent to the same method call

			//No point in querying the Errors property, but we should send the event to update the nested lookuptextbox: 
			OnPropertyChanged(fieldname);
		}



		/// <summary>
		/// Wrapper for getting the Name of the Navigator Members of the class.
		/// </summary>
		public static class MemberNames
		{
            /// <summary>
            /// These strings must equal the navigator property names. Some names listed here have
            /// no property in this part of the class.
            /// </summary>
            public static readonly string ApsContributions = "ApsContributions";
            public static readonly string ApsContributionItems = "ApsContributionItems";
            public static readonly string ApsContributionItems1 = "ApsContributionItems1";
            public static readonly string ApsContributionItems2 = "ApsContributionItems2";
            public static readonly string ApsContributionItems3 = "ApsContributionItems3";
            public static readonly string ApsContributionItems4 = "ApsContributionItems4";
            public static readonly string ApsContributionItems5 = "ApsContributionItems5";
            public static readonly string ApsContributionItems6 = "ApsContributionItems6";
            public static readonly string ApsContributionItems7 = "ApsContributionItems7";
            public static readonly string ApsContributionItems8 = "ApsContributionItems8";
            public static readonly string ApsContributionLookups = "ApsContributionLookups";
            public static readonly string ApsContributionLookups1 = "ApsContributionLookups1";
            public static readonly string ApsContributionLookups2 = "ApsContributionLookups2";
            public static readonly string ApsContributionLookups3 = "ApsContributionLookups3";
            public static readonly string ApsCrewAllotments = "ApsCrewAllotments";
            public static readonly string ApsCrewAllotments1 = "ApsCrewAllotments1";
            public static readonly string ApsCrewAllotments2 = "ApsCrewAllotments2";
            public static readonly string ApsCrewAllotments3 = "ApsCrewAllotments3";
            public static readonly string ApsCrewAllotments4 = "ApsCrewAllotments4";
            public static readonly string ApsCrewAllotments5 = "ApsCrewAllotments5";
            public static readonly string ApsCrewArMappedAllotments = "ApsCrewArMappedAllotments";
            public static readonly string ApsEmailTemplates = "ApsEmailTemplates";
            public static readonly string ApsExportFileMappings = "ApsExportFileMappings";
            public static readonly string ApsExportFileMappings1 = "ApsExportFileMappings1";
            public static readonly string ApsExportFileMappings2 = "ApsExportFileMappings2";
            public static readonly string ApsExportFileTemplates = "ApsExportFileTemplates";
            public static readonly string ApsExportFileTemplates1 = "ApsExportFileTemplates1";
            public static readonly string ApsExportFileTemplates2 = "ApsExportFileTemplates2";
            public static readonly string ApsExportFileTemplates3 = "ApsExportFileTemplates3";
            public static readonly string ApsFundRequestVessels = "ApsFundRequestVessels";
            public static readonly string ApsLists = "ApsLists";
            public static readonly string ApsPayslipActivityLogs = "ApsPayslipActivityLogs";
            public static readonly string ApsPayslipActivityLogs1 = "ApsPayslipActivityLogs1";
            public static readonly string ApsPayslipBatches = "ApsPayslipBatches";
            public static readonly string ApsReportAttributes = "ApsReportAttributes";
            public static readonly string ApsReportDataSources = "ApsReportDataSources";
            public static readonly string ApsReportDataSources1 = "ApsReportDataSources1";
            public static readonly string ApsVesselBankFiles = "ApsVesselBankFiles";
            public static readonly string ApsVesselPeriods = "ApsVesselPeriods";
            public static readonly string CrewRankCategories = "CrewRankCategories";
            public static readonly string CRWOBAccountDetails = "CRWOBAccountDetails";
        }
	}
}

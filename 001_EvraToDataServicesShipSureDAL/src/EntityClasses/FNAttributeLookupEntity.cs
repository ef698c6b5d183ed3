///////////////////////////////////////////////////////////////
// This is generated code. //
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNAttributeLookup'.<br/><br/></summary>
	[Serializable]
	public class FNAttributeLookupEntity : CommonEntityBase
	{
		private EntityCollection<BudgetHeaderEntity>		_budgetHeaders;
		private EntityCollection<FNBankSettleInBatchReqEntity>		_fNBankSettleInBatchReqs;
		private EntityCollection<FNFleetMessageMaintainerEntity>		_fNFleetMessageMaintainers;
		private EntityCollection<FnfundReqInvBalanceDetailEntity>		_fnfundReqInvBalanceDetails;
		private EntityCollection<FnfundReqSettingEntity>		_fnfundReqSettings;
		private EntityCollection<FnfundRequestDetailEntity>		_fnfundRequestDetails;
		private EntityCollection<FNGroupStatementMappingEntity>		_fNGroupStatementMappings;
		private EntityCollection<FNHOBBatchCustDetailEntity>		_fNHOBBatchCustDetails;
		private EntityCollection<FNHOBBatchCustLineDetailEntity>		_fNHOBBatchCustLineDetails;
		private EntityCollection<FNHOBMasterInvTemplateEntity>		_fNHOBMasterInvTemplates;
		private EntityCollection<FNHOBTaskBatchReqEntity>		_fNHOBTaskBatchReqs;
		private EntityCollection<FnOcrRecoveryEntity>		_fnOcrRecoveries;
		private EntityCollection<FnocrrecoveryJournalMappingEntity>		_fnocrrecoveryJournalMappings;
		private EntityCollection<InvSRDetailEntity>		_invSRDetails;
		private EntityCollection<InvSRDetailEntity>		_invSrdetails_;
		private EntityCollection<InvSRDetailEntity>		_invSrdetails__;
		private EntityCollection<VatReportBatchRequestEntity>		_vatReportBatchRequests;
		private EntityCollection<WebWorkerRunningBatchRequestEntity>		_webWorkerRunningBatchRequests;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FNAttributeLookupEntity()
		{
					SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public FNAttributeLookupEntity()
			: base("FNAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Inheritance Matching Row Fetching</remarks>
		public FNAttributeLookupEntity(IEntityFields2 fields)
			: base("FNAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNAttributeLookupEntity</param>
		public FNAttributeLookupEntity(IValidator validator)
			: base("FNAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="fnlId">PK value for FNAttributeLookup which data should be fetched into this FNAttributeLookup object</param>
		public FNAttributeLookupEntity(System.String fnlId):base("FNAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			this.FnlId = fnlId;
		}

		/// <summary> CTor</summary>
		/// <param name="fnlId">PK value for FNAttributeLookup which data should be fetched into this FNAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this FNAttributeLookupEntity</param>
		public FNAttributeLookupEntity(System.String fnlId, IValidator validator):base("FNAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.FnlId = fnlId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetHeaders = (EntityCollection<BudgetHeaderEntity>)info.GetValue("_budgetHeaders", typeof(EntityCollection<BudgetHeaderEntity>));
				_fNBankSettleInBatchReqs = (EntityCollection<FNBankSettleInBatchReqEntity>)info.GetValue("_fNBankSettleInBatchReqs", typeof(EntityCollection<FNBankSettleInBatchReqEntity>));
				_fNFleetMessageMaintainers = (EntityCollection<FNFleetMessageMaintainerEntity>)info.GetValue("_fNFleetMessageMaintainers", typeof(EntityCollection<FNFleetMessageMaintainerEntity>));
				_fnfundReqInvBalanceDetails = (EntityCollection<FnfundReqInvBalanceDetailEntity>)info.GetValue("_fnfundReqInvBalanceDetails", typeof(EntityCollection<FnfundReqInvBalanceDetailEntity>));
				_fnfundReqSettings = (EntityCollection<FnfundReqSettingEntity>)info.GetValue("_fnfundReqSettings", typeof(EntityCollection<FnfundReqSettingEntity>));
				_fnfundRequestDetails = (EntityCollection<FnfundRequestDetailEntity>)info.GetValue("_fnfundRequestDetails", typeof(EntityCollection<FnfundRequestDetailEntity>));
				_fNGroupStatementMappings = (EntityCollection<FNGroupStatementMappingEntity>)info.GetValue("_fNGroupStatementMappings", typeof(EntityCollection<FNGroupStatementMappingEntity>));
				_fNHOBBatchCustDetails = (EntityCollection<FNHOBBatchCustDetailEntity>)info.GetValue("_fNHOBBatchCustDetails", typeof(EntityCollection<FNHOBBatchCustDetailEntity>));
				_fNHOBBatchCustLineDetails = (EntityCollection<FNHOBBatchCustLineDetailEntity>)info.GetValue("_fNHOBBatchCustLineDetails", typeof(EntityCollection<FNHOBBatchCustLineDetailEntity>));
				_fNHOBMasterInvTemplates = (EntityCollection<FNHOBMasterInvTemplateEntity>)info.GetValue("_fNHOBMasterInvTemplates", typeof(EntityCollection<FNHOBMasterInvTemplateEntity>));
				_fNHOBTaskBatchReqs = (EntityCollection<FNHOBTaskBatchReqEntity>)info.GetValue("_fNHOBTaskBatchReqs", typeof(EntityCollection<FNHOBTaskBatchReqEntity>));
				_fnOcrRecoveries = (EntityCollection<FnOcrRecoveryEntity>)info.GetValue("_fnOcrRecoveries", typeof(EntityCollection<FnOcrRecoveryEntity>));
				_fnocrrecoveryJournalMappings = (EntityCollection<FnocrrecoveryJournalMappingEntity>)info.GetValue("_fnocrrecoveryJournalMappings", typeof(EntityCollection<FnocrrecoveryJournalMappingEntity>));
				_invSRDetails = (EntityCollection<InvSRDetailEntity>)info.GetValue("_invSRDetails", typeof(EntityCollection<InvSRDetailEntity>));
				_invSrdetails_ = (EntityCollection<InvSRDetailEntity>)info.GetValue("_invSrdetails_", typeof(EntityCollection<InvSRDetailEntity>));
				_invSrdetails__ = (EntityCollection<InvSRDetailEntity>)info.GetValue("_invSrdetails__", typeof(EntityCollection<InvSRDetailEntity>));
				_vatReportBatchRequests = (EntityCollection<VatReportBatchRequestEntity>)info.GetValue("_vatReportBatchRequests", typeof(EntityCollection<VatReportBatchRequestEntity>));
				_webWorkerRunningBatchRequests = (EntityCollection<WebWorkerRunningBatchRequestEntity>)info.GetValue("_webWorkerRunningBatchRequests", typeof(EntityCollection<WebWorkerRunningBatchRequestEntity>));
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Look-Up", it will set it using the entity's primary key value</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetHeaders":
					this.BudgetHeaders.Add((BudgetHeaderEntity)entity);
					break;
				case "FNBankSettleInBatchReqs":
					this.FNBankSettleInBatchReqs.Add((FNBankSettleInBatchReqEntity)entity);
					break;
				case "FNFleetMessageMaintainers":
					this.FNFleetMessageMaintainers.Add((FNFleetMessageMaintainerEntity)entity);
					break;
				case "FnfundReqInvBalanceDetails":
					this.FnfundReqInvBalanceDetails.Add((FnfundReqInvBalanceDetailEntity)entity);
					break;
				case "FnfundReqSettings":
					this.FnfundReqSettings.Add((FnfundReqSettingEntity)entity);
					break;
				case "FnfundRequestDetails":
					this.FnfundRequestDetails.Add((FnfundRequestDetailEntity)entity);
					break;
				case "FNGroupStatementMappings":
					this.FNGroupStatementMappings.Add((FNGroupStatementMappingEntity)entity);
					break;
				case "FNHOBBatchCustDetails":
					this.FNHOBBatchCustDetails.Add((FNHOBBatchCustDetailEntity)entity);
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)entity);
					break;
				case "FNHOBMasterInvTemplates":
					this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)entity);
					break;
				case "FNHOBTaskBatchReqs":
					this.FNHOBTaskBatchReqs.Add((FNHOBTaskBatchReqEntity)entity);
					break;
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)entity);
					break;
				case "FnocrrecoveryJournalMappings":
					this.FnocrrecoveryJournalMappings.Add((FnocrrecoveryJournalMappingEntity)entity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)entity);
					break;
				case "InvSrdetails_":
					this.InvSrdetails_.Add((InvSRDetailEntity)entity);
					break;
				case "InvSrdetails__":
					this.InvSrdetails__.Add((InvSRDetailEntity)entity);
					break;
				case "VatReportBatchRequests":
					this.VatReportBatchRequests.Add((VatReportBatchRequestEntity)entity);
					break;
				case "WebWorkerRunningBatchRequests":
					this.WebWorkerRunningBatchRequests.Add((WebWorkerRunningBatchRequestEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity, with the field which is mapped onto the related entity's field specified with fieldName</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved</param>
		/// <returns>RelationCollection with the relations of this entity which have to be used to retrieve related entities for the field specified, or the complete
		/// collection of relations of this entity if the related entities aren't retrieved using a field on this entity. </returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn=new RelationCollection();
			switch(fieldName)
			{
				case "BudgetHeaders":
					toReturn.Add(Relations.BudgetHeaderEntityUsingBghStatus);
					break;
				case "FNBankSettleInBatchReqs":
					toReturn.Add(Relations.FNBankSettleInBatchReqEntityUsingFlnIdforStatus);
					break;
				case "FNFleetMessageMaintainers":
					toReturn.Add(Relations.FNFleetMessageMaintainerEntityUsingFnlMsgtype);
					break;
				case "FnfundReqInvBalanceDetails":
					toReturn.Add(Relations.FnfundReqInvBalanceDetailEntityUsingFnlId);
					break;
				case "FnfundReqSettings":
					toReturn.Add(Relations.FnfundReqSettingEntityUsingFnlIdBdgSplit);
					break;
				case "FnfundRequestDetails":
					toReturn.Add(Relations.FnfundRequestDetailEntityUsingFnlId);
					break;
				case "FNGroupStatementMappings":
					toReturn.Add(Relations.FNGroupStatementMappingEntityUsingFnlId);
					break;
				case "FNHOBBatchCustDetails":
					toReturn.Add(Relations.FNHOBBatchCustDetailEntityUsingFnlBatchStatus);
					break;
				case "FNHOBBatchCustLineDetails":
					toReturn.Add(Relations.FNHOBBatchCustLineDetailEntityUsingFnlBatchStatus);
					break;
				case "FNHOBMasterInvTemplates":
					toReturn.Add(Relations.FNHOBMasterInvTemplateEntityUsingFnlLineAttribute);
					break;
				case "FNHOBTaskBatchReqs":
					toReturn.Add(Relations.FNHOBTaskBatchReqEntityUsingFnlBatchStatus);
					break;
				case "FnOcrRecoveries":
					toReturn.Add(Relations.FnOcrRecoveryEntityUsingFcrAction);
					break;
				case "FnocrrecoveryJournalMappings":
					toReturn.Add(Relations.FnocrrecoveryJournalMappingEntityUsingOcrjournalAction);
					break;
				case "InvSRDetails":
					toReturn.Add(Relations.InvSRDetailEntityUsingFnlCalBy);
					break;
				case "InvSrdetails_":
					toReturn.Add(Relations.InvSRDetailEntityUsingFnlCalType);
					break;
				case "InvSrdetails__":
					toReturn.Add(Relations.InvSRDetailEntityUsingFnlRateType);
					break;
				case "VatReportBatchRequests":
					toReturn.Add(Relations.VatReportBatchRequestEntityUsingFnlId);
					break;
				case "WebWorkerRunningBatchRequests":
					toReturn.Add(Relations.WebWorkerRunningBatchRequestEntityUsingFnlIdType);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks the one way relations of this entity. If one or more fail, this method returns false. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>false if one or more defined relations failed</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProblemRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfProblemRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// no break required, since in all cases there is a return statement above.
		}
	
		/// <summary>Adds the related entity to the collection which belongs to the field specified.</summary>
		/// <param name="relatedEntity">Entity to add as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetHeaders":
					this.BudgetHeaders.Add((BudgetHeaderEntity)relatedEntity);
					break;
				case "FNBankSettleInBatchReqs":
					this.FNBankSettleInBatchReqs.Add((FNBankSettleInBatchReqEntity)relatedEntity);
					break;
				case "FNFleetMessageMaintainers":
					this.FNFleetMessageMaintainers.Add((FNFleetMessageMaintainerEntity)relatedEntity);
					break;
				case "FnfundReqInvBalanceDetails":
					this.FnfundReqInvBalanceDetails.Add((FnfundReqInvBalanceDetailEntity)relatedEntity);
					break;
				case "FnfundReqSettings":
					this.FnfundReqSettings.Add((FnfundReqSettingEntity)relatedEntity);
					break;
				case "FnfundRequestDetails":
					this.FnfundRequestDetails.Add((FnfundRequestDetailEntity)relatedEntity);
					break;
				case "FNGroupStatementMappings":
					this.FNGroupStatementMappings.Add((FNGroupStatementMappingEntity)relatedEntity);
					break;
				case "FNHOBBatchCustDetails":
					this.FNHOBBatchCustDetails.Add((FNHOBBatchCustDetailEntity)relatedEntity);
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)relatedEntity);
					break;
				case "FNHOBMasterInvTemplates":
					this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)relatedEntity);
					break;
				case "FNHOBTaskBatchReqs":
					this.FNHOBTaskBatchReqs.Add((FNHOBTaskBatchReqEntity)relatedEntity);
					break;
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)relatedEntity);
					break;
				case "FnocrrecoveryJournalMappings":
					this.FnocrrecoveryJournalMappings.Add((FnocrrecoveryJournalMappingEntity)relatedEntity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "InvSrdetails_":
					this.InvSrdetails_.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "InvSrdetails__":
					this.InvSrdetails__.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "VatReportBatchRequests":
					this.VatReportBatchRequests.Add((VatReportBatchRequestEntity)relatedEntity);
					break;
				case "WebWorkerRunningBatchRequests":
					this.WebWorkerRunningBatchRequests.Add((WebWorkerRunningBatchRequestEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Removes the related entity from the collection which belongs to the field specified.</summary>
		/// <param name="relatedEntity">Entity to remove as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation</param>
		/// <param name="signalRelatedEntityManyToOne">Signal the related entity of the removal</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetHeaders":
					this.PerformRelatedEntityRemoval(this.BudgetHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNBankSettleInBatchReqs":
					this.PerformRelatedEntityRemoval(this.FNBankSettleInBatchReqs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNFleetMessageMaintainers":
					this.PerformRelatedEntityRemoval(this.FNFleetMessageMaintainers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnfundReqInvBalanceDetails":
					this.PerformRelatedEntityRemoval(this.FnfundReqInvBalanceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnfundReqSettings":
					this.PerformRelatedEntityRemoval(this.FnfundReqSettings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnfundRequestDetails":
					this.PerformRelatedEntityRemoval(this.FnfundRequestDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNGroupStatementMappings":
					this.PerformRelatedEntityRemoval(this.FNGroupStatementMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHOBBatchCustDetails":
					this.PerformRelatedEntityRemoval(this.FNHOBBatchCustDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHOBBatchCustLineDetails":
					this.PerformRelatedEntityRemoval(this.FNHOBBatchCustLineDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHOBMasterInvTemplates":
					this.PerformRelatedEntityRemoval(this.FNHOBMasterInvTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHOBTaskBatchReqs":
					this.PerformRelatedEntityRemoval(this.FNHOBTaskBatchReqs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnOcrRecoveries":
					this.PerformRelatedEntityRemoval(this.FnOcrRecoveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnocrrecoveryJournalMappings":
					this.PerformRelatedEntityRemoval(this.FnocrrecoveryJournalMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvSRDetails":
					this.PerformRelatedEntityRemoval(this.InvSRDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvSrdetails_":
					this.PerformRelatedEntityRemoval(this.InvSrdetails_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvSrdetails__":
					this.PerformRelatedEntityRemoval(this.InvSrdetails__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VatReportBatchRequests":
					this.PerformRelatedEntityRemoval(this.VatReportBatchRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WebWorkerRunningBatchRequests":
					this.PerformRelatedEntityRemoval(this.WebWorkerRunningBatchRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all the EntityBase2 instances which this entity depends on.</summary>
		/// <returns>List with the entities this entity depends on; empty for this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the EntityBase2 instances which depend on this entity through a 1:1 relation.</summary>
		/// <returns>List with the entities which depend on this entity; empty for this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entity collections in member variables of this entity, including fetched ones.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetHeaders);
			toReturn.Add(this.FNBankSettleInBatchReqs);
			toReturn.Add(this.FNFleetMessageMaintainers);
			toReturn.Add(this.FnfundReqInvBalanceDetails);
			toReturn.Add(this.FnfundReqSettings);
			toReturn.Add(this.FnfundRequestDetails);
			toReturn.Add(this.FNGroupStatementMappings);
			toReturn.Add(this.FNHOBBatchCustDetails);
			toReturn.Add(this.FNHOBBatchCustLineDetails);
			toReturn.Add(this.FNHOBMasterInvTemplates);
			toReturn.Add(this.FNHOBTaskBatchReqs);
			toReturn.Add(this.FnOcrRecoveries);
			toReturn.Add(this.FnocrrecoveryJournalMappings);
			toReturn.Add(this.InvSRDetails);
			toReturn.Add(this.InvSrdetails_);
			toReturn.Add(this.InvSrdetails__);
			toReturn.Add(this.VatReportBatchRequests);
			toReturn.Add(this.WebWorkerRunningBatchRequests);

			return toReturn;
		}
		
		
		
#if !CF
		/// <summary>Populates the SerializationInfo with the data needed to serialize this entity.</summary> 
		/// <param name="info">The SerializationInfo instance to populate with data.</param>
		/// <param name="context">The StreamingContext instance that holds contextual information about the source or destination.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetHeaders", ((_budgetHeaders!=null) && (_budgetHeaders.Count>0) && !this.MarkedForDeletion)?_budgetHeaders:null);
				info.AddValue("_fNBankSettleInBatchReqs", ((_fNBankSettleInBatchReqs!=null) && (_fNBankSettleInBatchReqs.Count>0) && !this.MarkedForDeletion)?_fNBankSettleInBatchReqs:null);
				info.AddValue("_fNFleetMessageMaintainers", ((_fNFleetMessageMaintainers!=null) && (_fNFleetMessageMaintainers.Count>0) && !this.MarkedForDeletion)?_fNFleetMessageMaintainers:null);
				info.AddValue("_fnfundReqInvBalanceDetails", ((_fnfundReqInvBalanceDetails!=null) && (_fnfundReqInvBalanceDetails.Count>0) && !this.MarkedForDeletion)?_fnfundReqInvBalanceDetails:null);
				info.AddValue("_fnfundReqSettings", ((_fnfundReqSettings!=null) && (_fnfundReqSettings.Count>0) && !this.MarkedForDeletion)?_fnfundReqSettings:null);
				info.AddValue("_fnfundRequestDetails", ((_fnfundRequestDetails!=null) && (_fnfundRequestDetails.Count>0) && !this.MarkedForDeletion)?_fnfundRequestDetails:null);
				info.AddValue("_fNGroupStatementMappings", ((_fNGroupStatementMappings!=null) && (_fNGroupStatementMappings.Count>0) && !this.MarkedForDeletion)?_fNGroupStatementMappings:null);
				info.AddValue("_fNHOBBatchCustDetails", ((_fNHOBBatchCustDetails!=null) && (_fNHOBBatchCustDetails.Count>0) && !this.MarkedForDeletion)?_fNHOBBatchCustDetails:null);
				info.AddValue("_fNHOBBatchCustLineDetails", ((_fNHOBBatchCustLineDetails!=null) && (_fNHOBBatchCustLineDetails.Count>0) && !this.MarkedForDeletion)?_fNHOBBatchCustLineDetails:null);
				info.AddValue("_fNHOBMasterInvTemplates", ((_fNHOBMasterInvTemplates!=null) && (_fNHOBMasterInvTemplates.Count>0) && !this.MarkedForDeletion)?_fNHOBMasterInvTemplates:null);
				info.AddValue("_fNHOBTaskBatchReqs", ((_fNHOBTaskBatchReqs!=null) && (_fNHOBTaskBatchReqs.Count>0) && !this.MarkedForDeletion)?_fNHOBTaskBatchReqs:null);
				info.AddValue("_fnOcrRecoveries", ((_fnOcrRecoveries!=null) && (_fnOcrRecoveries.Count>0) && !this.MarkedForDeletion)?_fnOcrRecoveries:null);
				info.AddValue("_fnocrrecoveryJournalMappings", ((_fnocrrecoveryJournalMappings!=null) && (_fnocrrecoveryJournalMappings.Count>0) && !this.MarkedForDeletion)?_fnocrrecoveryJournalMappings:null);
				info.AddValue("_invSRDetails", ((_invSRDetails!=null) && (_invSRDetails.Count>0) && !this.MarkedForDeletion)?_invSRDetails:null);
				info.AddValue("_invSrdetails_", ((_invSrdetails_!=null) && (_invSrdetails_.Count>0) && !this.MarkedForDeletion)?_invSrdetails_:null);
				info.AddValue("_invSrdetails__", ((_invSrdetails__!=null) && (_invSrdetails__.Count>0) && !this.MarkedForDeletion)?_invSrdetails__:null);
				info.AddValue("_vatReportBatchRequests", ((_vatReportBatchRequests!=null) && (_vatReportBatchRequests.Count>0) && !this.MarkedForDeletion)?_vatReportBatchRequests:null);
				info.AddValue("_webWorkerRunningBatchRequests", ((_webWorkerRunningBatchRequests!=null) && (_webWorkerRunningBatchRequests.Count>0) && !this.MarkedForDeletion)?_webWorkerRunningBatchRequests:null);
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets a list of all the relations of this entity.</summary>
		/// <returns>A list of all the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field BudgetHeaders</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetHeaderFields.BghStatus, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FNBankSettleInBatchReqs</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNBankSettleInBatchReqs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNBankSettleInBatchReqFields.FlnIdforStatus, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FNFleetMessageMaintainers</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNFleetMessageMaintainers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNFleetMessageMaintainerFields.FnlMsgtype, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FnfundReqInvBalanceDetails</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqInvBalanceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundReqInvBalanceDetailFields.FnlId, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FnfundReqSettings</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqSettings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundReqSettingFields.FnlIdBdgSplit, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FnfundRequestDetails</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundRequestDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundRequestDetailFields.FnlId, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FNGroupStatementMappings</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNGroupStatementMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNGroupStatementMappingFields.FnlId, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FNHOBBatchCustDetails</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBBatchCustDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBBatchCustDetailFields.FnlBatchStatus, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FNHOBBatchCustLineDetails</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBBatchCustLineDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBBatchCustLineDetailFields.FnlBatchStatus, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FNHOBMasterInvTemplates</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBMasterInvTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBMasterInvTemplateFields.FnlLineAttribute, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FNHOBTaskBatchReqs</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBTaskBatchReqs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBTaskBatchReqFields.FnlBatchStatus, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FnOcrRecoveries</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnOcrRecoveries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnOcrRecoveryFields.FcrAction, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field FnocrrecoveryJournalMappings</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnocrrecoveryJournalMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnocrrecoveryJournalMappingFields.OcrjournalAction, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field InvSRDetails</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvSRDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvSRDetailFields.FnlCalBy, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field InvSrdetails_</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvSrdetails_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvSRDetailFields.FnlCalType, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field InvSrdetails__</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvSrdetails__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvSRDetailFields.FnlRateType, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field VatReportBatchRequests</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVatReportBatchRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VatReportBatchRequestFields.FnlId, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket which contains the predicate to fetch the related entities of the field WebWorkerRunningBatchRequests</summary>
		/// <returns>IRelationPredicateBucket filtering on the primary key of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWebWorkerRunningBatchRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WebWorkerRunningBatchRequestFields.FnlIdType, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory instance which is the factory for this entity. </summary>
		/// <returns>IEntityFactory ready to use for this entity.</returns>
		/// <remarks>The default implementation of this method get's the factory object out of the shared index for entity factory objects. If for a certain
		/// entity, creating the factory is possible but not following this scheme, override this method.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory));
		}

		/// <summary>Adds this entity's collections to the passed collectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by the wd generic fetch factory methods</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetHeaders);
			collectionsQueue.Enqueue(_fNBankSettleInBatchReqs);
			collectionsQueue.Enqueue(_fNFleetMessageMaintainers);
			collectionsQueue.Enqueue(_fnfundReqInvBalanceDetails);
			collectionsQueue.Enqueue(_fnfundReqSettings);
			collectionsQueue.Enqueue(_fnfundRequestDetails);
			collectionsQueue.Enqueue(_fNGroupStatementMappings);
			collectionsQueue.Enqueue(_fNHOBBatchCustDetails);
			collectionsQueue.Enqueue(_fNHOBBatchCustLineDetails);
			collectionsQueue.Enqueue(_fNHOBMasterInvTemplates);
			collectionsQueue.Enqueue(_fNHOBTaskBatchReqs);
			collectionsQueue.Enqueue(_fnOcrRecoveries);
			collectionsQueue.Enqueue(_fnocrrecoveryJournalMappings);
			collectionsQueue.Enqueue(_invSRDetails);
			collectionsQueue.Enqueue(_invSrdetails_);
			collectionsQueue.Enqueue(_invSrdetails__);
			collectionsQueue.Enqueue(_vatReportBatchRequests);
			collectionsQueue.Enqueue(_webWorkerRunningBatchRequests);
		}
		/// <summary>Gets the member collections queue from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by the wd generic fetch factory methods</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetHeaders = (EntityCollection<BudgetHeaderEntity>)collectionsQueue.Dequeue();
			this._fNBankSettleInBatchReqs = (EntityCollection<FNBankSettleInBatchReqEntity>)collectionsQueue.Dequeue();
			this._fNFleetMessageMaintainers = (EntityCollection<FNFleetMessageMaintainerEntity>)collectionsQueue.Dequeue();
			this._fnfundReqInvBalanceDetails = (EntityCollection<FnfundReqInvBalanceDetailEntity>)collectionsQueue.Dequeue();
			this._fnfundReqSettings = (EntityCollection<FnfundReqSettingEntity>)collectionsQueue.Dequeue();
			this._fnfundRequestDetails = (EntityCollection<FnfundRequestDetailEntity>)collectionsQueue.Dequeue();
			this._fNGroupStatementMappings = (EntityCollection<FNGroupStatementMappingEntity>)collectionsQueue.Dequeue();
			this._fNHOBBatchCustDetails = (EntityCollection<FNHOBBatchCustDetailEntity>)collectionsQueue.Dequeue();
			this._fNHOBBatchCustLineDetails = (EntityCollection<FNHOBBatchCustLineDetailEntity>)collectionsQueue.Dequeue();
			this._fNHOBMasterInvTemplates = (EntityCollection<FNHOBMasterInvTemplateEntity>)collectionsQueue.Dequeue();
			this._fNHOBTaskBatchReqs = (EntityCollection<FNHOBTaskBatchReqEntity>)collectionsQueue.Dequeue();
			this._fnOcrRecoveries = (EntityCollection<FnOcrRecoveryEntity>)collectionsQueue.Dequeue();
			this._fnocrrecoveryJournalMappings = (EntityCollection<FnocrrecoveryJournalMappingEntity>)collectionsQueue.Dequeue();
			this._invSRDetails = (EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			this._invSrdetails_ = (EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			this._invSrdetails__ = (EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			this._vatReportBatchRequests = (EntityCollection<VatReportBatchRequestEntity>)collectionsQueue.Dequeue();
			this._webWorkerRunningBatchRequests = (EntityCollection<WebWorkerRunningBatchRequestEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		/// <remarks>Used by the wd generic fetch factory methods</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._budgetHeaders != null;
			toReturn |= this._fNBankSettleInBatchReqs != null;
			toReturn |= this._fNFleetMessageMaintainers != null;
			toReturn |= this._fnfundReqInvBalanceDetails != null;
			toReturn |= this._fnfundReqSettings != null;
			toReturn |= this._fnfundRequestDetails != null;
			toReturn |= this._fNGroupStatementMappings != null;
			toReturn |= this._fNHOBBatchCustDetails != null;
			toReturn |= this._fNHOBBatchCustLineDetails != null;
			toReturn |= this._fNHOBMasterInvTemplates != null;
			toReturn |= this._fNHOBTaskBatchReqs != null;
			toReturn |= this._fnOcrRecoveries != null;
			toReturn |= this._fnocrrecoveryJournalMappings != null;
			toReturn |= this._invSRDetails != null;
			toReturn |= this._invSrdetails_ != null;
			toReturn |= this._invSrdetails__ != null;
			toReturn |= this._vatReportBatchRequests != null;
			toReturn |= this._webWorkerRunningBatchRequests != null;
			
			return toReturn || base.HasPopulatedMemberEntityCollections();

		}
		/// <summary>Creates a member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The requried queue.</param>
		/// <remarks>Used by the wd generic fetch factory methods</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<BudgetHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetHeaderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FNBankSettleInBatchReqEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNBankSettleInBatchReqEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FNFleetMessageMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNFleetMessageMaintainerEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FnfundReqInvBalanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqInvBalanceDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FnfundReqSettingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqSettingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FnfundRequestDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundRequestDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FNGroupStatementMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNGroupStatementMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FNHOBBatchCustDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustLineDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FNHOBMasterInvTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBMasterInvTemplateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FNHOBTaskBatchReqEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBTaskBatchReqEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FnOcrRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<FnocrrecoveryJournalMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnocrrecoveryJournalMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<VatReportBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VatReportBatchRequestEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<WebWorkerRunningBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WebWorkerRunningBatchRequestEntityFactory))) : null));
			
		}
		/// <summary>Gets the related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetHeaders", _budgetHeaders);
			toReturn.Add("FNBankSettleInBatchReqs", _fNBankSettleInBatchReqs);
			toReturn.Add("FNFleetMessageMaintainers", _fNFleetMessageMaintainers);
			toReturn.Add("FnfundReqInvBalanceDetails", _fnfundReqInvBalanceDetails);
			toReturn.Add("FnfundReqSettings", _fnfundReqSettings);
			toReturn.Add("FnfundRequestDetails", _fnfundRequestDetails);
			toReturn.Add("FNGroupStatementMappings", _fNGroupStatementMappings);
			toReturn.Add("FNHOBBatchCustDetails", _fNHOBBatchCustDetails);
			toReturn.Add("FNHOBBatchCustLineDetails", _fNHOBBatchCustLineDetails);
			toReturn.Add("FNHOBMasterInvTemplates", _fNHOBMasterInvTemplates);
			toReturn.Add("FNHOBTaskBatchReqs", _fNHOBTaskBatchReqs);
			toReturn.Add("FnOcrRecoveries", _fnOcrRecoveries);
			toReturn.Add("FnocrrecoveryJournalMappings", _fnocrrecoveryJournalMappings);
			toReturn.Add("InvSRDetails", _invSRDetails);
			toReturn.Add("InvSrdetails_", _invSrdetails_);
			toReturn.Add("InvSrdetails__", _invSrdetails__);
			toReturn.Add("VatReportBatchRequests", _vatReportBatchRequests);
			toReturn.Add("WebWorkerRunningBatchRequests", _webWorkerRunningBatchRequests);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{			
			PerformDependencyInjection();			
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the custom property dictionaries for use in the GetCustomProperty method </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fnlActiveCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlActive", fnlActiveCustomProperties);
			Dictionary<string, string> fnlCreatedByCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlCreatedBy", fnlCreatedByCustomProperties);
			Dictionary<string, string> fnlCreatedOnCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlCreatedOn", fnlCreatedOnCustomProperties);
			Dictionary<string, string> fnlDescriptionCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlDescription", fnlDescriptionCustomProperties);
			Dictionary<string, string> fnlIdCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlId", fnlIdCustomProperties);
			Dictionary<string, string> fnlLookupCodeCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlLookupCode", fnlLookupCodeCustomProperties);
			Dictionary<string, string> fnlNameCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlName", fnlNameCustomProperties);
			Dictionary<string, string> fnlSortOrderCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlSortOrder", fnlSortOrderCustomProperties);
			Dictionary<string, string> fnlUpdatedByCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlUpdatedBy", fnlUpdatedByCustomProperties);
			Dictionary<string, string> fnlUpdatedOnCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlUpdatedOn", fnlUpdatedOnCustomProperties);
			Dictionary<string, string> rowguidCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", rowguidCustomProperties);
		}
				
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			this.Fields = fields ?? CreateFields();			
			this.Validator = validator;
			InitClassMembers();
		    OnInitialized();
		}
		
		/// <summary>Gets the relations collection to all relationships defined in the model for this entity</summary>
		public static RelationClasses.FNAttributeLookupRelations Relations
		{
			get	{ return new RelationClasses.FNAttributeLookupRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetHeaders
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, 0, null, null, null, null, "BudgetHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNBankSettleInBatchReq' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNBankSettleInBatchReqs
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FNBankSettleInBatchReqEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNBankSettleInBatchReqEntityFactory))), (IEntityRelation)GetRelationsForField("FNBankSettleInBatchReqs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankSettleInBatchReqEntity, 0, null, null, null, null, "FNBankSettleInBatchReqs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNFleetMessageMaintainer' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNFleetMessageMaintainers
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FNFleetMessageMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNFleetMessageMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("FNFleetMessageMaintainers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFleetMessageMaintainerEntity, 0, null, null, null, null, "FNFleetMessageMaintainers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfundReqInvBalanceDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqInvBalanceDetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FnfundReqInvBalanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqInvBalanceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundReqInvBalanceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqInvBalanceDetailEntity, 0, null, null, null, null, "FnfundReqInvBalanceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfundReqSetting' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqSettings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FnfundReqSettingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqSettingEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundReqSettings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqSettingEntity, 0, null, null, null, null, "FnfundReqSettings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfundRequestDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnfundRequestDetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FnfundRequestDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundRequestDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundRequestDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundRequestDetailEntity, 0, null, null, null, null, "FnfundRequestDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNGroupStatementMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNGroupStatementMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FNGroupStatementMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNGroupStatementMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FNGroupStatementMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNGroupStatementMappingEntity, 0, null, null, null, null, "FNGroupStatementMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBBatchCustDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNHOBBatchCustDetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FNHOBBatchCustDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBBatchCustDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustDetailEntity, 0, null, null, null, null, "FNHOBBatchCustDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBBatchCustLineDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNHOBBatchCustLineDetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustLineDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBBatchCustLineDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, 0, null, null, null, null, "FNHOBBatchCustLineDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBMasterInvTemplate' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNHOBMasterInvTemplates
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FNHOBMasterInvTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBMasterInvTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBMasterInvTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, 0, null, null, null, null, "FNHOBMasterInvTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBTaskBatchReq' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNHOBTaskBatchReqs
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FNHOBTaskBatchReqEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBTaskBatchReqEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBTaskBatchReqs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBTaskBatchReqEntity, 0, null, null, null, null, "FNHOBTaskBatchReqs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnOcrRecovery' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnOcrRecoveries
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FnOcrRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryEntityFactory))), (IEntityRelation)GetRelationsForField("FnOcrRecoveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, 0, null, null, null, null, "FnOcrRecoveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnocrrecoveryJournalMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnocrrecoveryJournalMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FnocrrecoveryJournalMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnocrrecoveryJournalMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FnocrrecoveryJournalMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnocrrecoveryJournalMappingEntity, 0, null, null, null, null, "FnocrrecoveryJournalMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvSRDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvSRDetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvSRDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, 0, null, null, null, null, "InvSRDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvSRDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvSrdetails_
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvSrdetails_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, 0, null, null, null, null, "InvSrdetails_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvSRDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvSrdetails__
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvSrdetails__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, 0, null, null, null, null, "InvSrdetails__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VatReportBatchRequest' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVatReportBatchRequests
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<VatReportBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VatReportBatchRequestEntityFactory))), (IEntityRelation)GetRelationsForField("VatReportBatchRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VatReportBatchRequestEntity, 0, null, null, null, null, "VatReportBatchRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WebWorkerRunningBatchRequest' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWebWorkerRunningBatchRequests
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<WebWorkerRunningBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WebWorkerRunningBatchRequestEntityFactory))), (IEntityRelation)GetRelationsForField("WebWorkerRunningBatchRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WebWorkerRunningBatchRequestEntity, 0, null, null, null, null, "WebWorkerRunningBatchRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		

		/// <summary>Gets the dictionary with custom properties. It's unlikely this method will be used, but it's available for some exotic cases.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNAttributeLookupEntity.CustomProperties; }
		}
		
		/// <summary>Gets the dictionary with the dictionaries per field with custom properties. It's unlikely this method will be used, but it's available for some exotic cases.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the dictionary with the dictionaries per field with custom properties. It's unlikely this method will be used, but it's available for some exotic cases.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNAttributeLookupEntity.FieldsCustomProperties; }
		}
		

		/// <summary>The FnlActive property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlActive"</remarks>
		public virtual System.Boolean FnlActive
		{
			get { return (System.Boolean)GetValue((int)FNAttributeLookupFieldIndex.FnlActive, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlActive, value); }
		}
		/// <summary>The FnlCreatedBy property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlCreatedBy"</remarks>
		public virtual System.String FnlCreatedBy
		{
			get { return (System.String)GetValue((int)FNAttributeLookupFieldIndex.FnlCreatedBy, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlCreatedBy, value); }
		}
		/// <summary>The FnlCreatedOn property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlCreatedOn"</remarks>
		public virtual System.DateTime FnlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNAttributeLookupFieldIndex.FnlCreatedOn, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlCreatedOn, value); }
		}
		/// <summary>The FnlDescription property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlDescription"</remarks>
		public virtual System.String FnlDescription
		{
			get { return (System.String)GetValue((int)FNAttributeLookupFieldIndex.FnlDescription, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlDescription, value); }
		}
		/// <summary>The FnlId property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlId"</remarks>
		public virtual System.String FnlId
		{
			get { return (System.String)GetValue((int)FNAttributeLookupFieldIndex.FnlId, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlId, value); }
		}
		/// <summary>The FnlLookupCode property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlLookupCode"</remarks>
		public virtual System.String FnlLookupCode
		{
			get { return (System.String)GetValue((int)FNAttributeLookupFieldIndex.FnlLookupCode, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlLookupCode, value); }
		}
		/// <summary>The FnlName property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlName"</remarks>
		public virtual System.String FnlName
		{
			get { return (System.String)GetValue((int)FNAttributeLookupFieldIndex.FnlName, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlName, value); }
		}
		/// <summary>The FnlSortOrder property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlSortOrder"</remarks>
		public virtual Nullable<System.Int32> FnlSortOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)FNAttributeLookupFieldIndex.FnlSortOrder, false); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlSortOrder, value); }
		}
		/// <summary>The FnlUpdatedBy property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlUpdatedBy"</remarks>
		public virtual System.String FnlUpdatedBy
		{
			get { return (System.String)GetValue((int)FNAttributeLookupFieldIndex.FnlUpdatedBy, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlUpdatedBy, value); }
		}
		/// <summary>The FnlUpdatedOn property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."FnlUpdatedOn"</remarks>
		public virtual System.DateTime FnlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNAttributeLookupFieldIndex.FnlUpdatedOn, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.FnlUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity FNAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAttributeLookup"."Rowguid"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the related entities of type 'BudgetHeaderEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetHeaderEntity))]
		public virtual EntityCollection<BudgetHeaderEntity> BudgetHeaders { get { return GetOrCreateEntityCollection<BudgetHeaderEntity, BudgetHeaderEntityFactory>("FNAttributeLookup", true, false, ref _budgetHeaders);	} }
		/// <summary>Gets the related entities of type 'FNBankSettleInBatchReqEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FNBankSettleInBatchReqEntity))]
		public virtual EntityCollection<FNBankSettleInBatchReqEntity> FNBankSettleInBatchReqs { get { return GetOrCreateEntityCollection<FNBankSettleInBatchReqEntity, FNBankSettleInBatchReqEntityFactory>("FNAttributeLookup", true, false, ref _fNBankSettleInBatchReqs);	} }
		/// <summary>Gets the related entities of type 'FNFleetMessageMaintainerEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FNFleetMessageMaintainerEntity))]
		public virtual EntityCollection<FNFleetMessageMaintainerEntity> FNFleetMessageMaintainers { get { return GetOrCreateEntityCollection<FNFleetMessageMaintainerEntity, FNFleetMessageMaintainerEntityFactory>("FNAttributeLookup", true, false, ref _fNFleetMessageMaintainers);	} }
		/// <summary>Gets the related entities of type 'FnfundReqInvBalanceDetailEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FnfundReqInvBalanceDetailEntity))]
		public virtual EntityCollection<FnfundReqInvBalanceDetailEntity> FnfundReqInvBalanceDetails { get { return GetOrCreateEntityCollection<FnfundReqInvBalanceDetailEntity, FnfundReqInvBalanceDetailEntityFactory>("FNAttributeLookup", true, false, ref _fnfundReqInvBalanceDetails);	} }
		/// <summary>Gets the related entities of type 'FnfundReqSettingEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FnfundReqSettingEntity))]
		public virtual EntityCollection<FnfundReqSettingEntity> FnfundReqSettings { get { return GetOrCreateEntityCollection<FnfundReqSettingEntity, FnfundReqSettingEntityFactory>("FNAttributeLookup", true, false, ref _fnfundReqSettings);	} }
		/// <summary>Gets the related entities of type 'FnfundRequestDetailEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FnfundRequestDetailEntity))]
		public virtual EntityCollection<FnfundRequestDetailEntity> FnfundRequestDetails { get { return GetOrCreateEntityCollection<FnfundRequestDetailEntity, FnfundRequestDetailEntityFactory>("FNAttributeLookup", true, false, ref _fnfundRequestDetails);	} }
		/// <summary>Gets the related entities of type 'FNGroupStatementMappingEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FNGroupStatementMappingEntity))]
		public virtual EntityCollection<FNGroupStatementMappingEntity> FNGroupStatementMappings { get { return GetOrCreateEntityCollection<FNGroupStatementMappingEntity, FNGroupStatementMappingEntityFactory>("FNAttributeLookup", true, false, ref _fNGroupStatementMappings);	} }
		/// <summary>Gets the related entities of type 'FNHOBBatchCustDetailEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FNHOBBatchCustDetailEntity))]
		public virtual EntityCollection<FNHOBBatchCustDetailEntity> FNHOBBatchCustDetails { get { return GetOrCreateEntityCollection<FNHOBBatchCustDetailEntity, FNHOBBatchCustDetailEntityFactory>("FNAttributeLookup", true, false, ref _fNHOBBatchCustDetails);	} }
		/// <summary>Gets the related entities of type 'FNHOBBatchCustLineDetailEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FNHOBBatchCustLineDetailEntity))]
		public virtual EntityCollection<FNHOBBatchCustLineDetailEntity> FNHOBBatchCustLineDetails { get { return GetOrCreateEntityCollection<FNHOBBatchCustLineDetailEntity, FNHOBBatchCustLineDetailEntityFactory>("FNAttributeLookup", true, false, ref _fNHOBBatchCustLineDetails);	} }
		/// <summary>Gets the related entities of type 'FNHOBMasterInvTemplateEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FNHOBMasterInvTemplateEntity))]
		public virtual EntityCollection<FNHOBMasterInvTemplateEntity> FNHOBMasterInvTemplates { get { return GetOrCreateEntityCollection<FNHOBMasterInvTemplateEntity, FNHOBMasterInvTemplateEntityFactory>("FNAttributeLookup", true, false, ref _fNHOBMasterInvTemplates);	} }
		/// <summary>Gets the related entities of type 'FNHOBTaskBatchReqEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FNHOBTaskBatchReqEntity))]
		public virtual EntityCollection<FNHOBTaskBatchReqEntity> FNHOBTaskBatchReqs { get { return GetOrCreateEntityCollection<FNHOBTaskBatchReqEntity, FNHOBTaskBatchReqEntityFactory>("FNAttributeLookup", true, false, ref _fNHOBTaskBatchReqs);	} }
		/// <summary>Gets the related entities of type 'FnOcrRecoveryEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FnOcrRecoveryEntity))]
		public virtual EntityCollection<FnOcrRecoveryEntity> FnOcrRecoveries { get { return GetOrCreateEntityCollection<FnOcrRecoveryEntity, FnOcrRecoveryEntityFactory>("FNAttributeLookup", true, false, ref _fnOcrRecoveries);	} }
		/// <summary>Gets the related entities of type 'FnocrrecoveryJournalMappingEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FnocrrecoveryJournalMappingEntity))]
		public virtual EntityCollection<FnocrrecoveryJournalMappingEntity> FnocrrecoveryJournalMappings { get { return GetOrCreateEntityCollection<FnocrrecoveryJournalMappingEntity, FnocrrecoveryJournalMappingEntityFactory>("FNAttributeLookup", true, false, ref _fnocrrecoveryJournalMappings);	} }
		/// <summary>Gets the related entities of type 'InvSRDetailEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvSRDetailEntity))]
		public virtual EntityCollection<InvSRDetailEntity> InvSRDetails { get { return GetOrCreateEntityCollection<InvSRDetailEntity, InvSRDetailEntityFactory>("FNAttributeLookup", true, false, ref _invSRDetails);	} }
		/// <summary>Gets the related entities of type 'InvSRDetailEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvSRDetailEntity))]
		public virtual EntityCollection<InvSRDetailEntity> InvSrdetails_ { get { return GetOrCreateEntityCollection<InvSRDetailEntity, InvSRDetailEntityFactory>("FnattributeLookup_", true, false, ref _invSrdetails_);	} }
		/// <summary>Gets the related entities of type 'InvSRDetailEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvSRDetailEntity))]
		public virtual EntityCollection<InvSRDetailEntity> InvSrdetails__ { get { return GetOrCreateEntityCollection<InvSRDetailEntity, InvSRDetailEntityFactory>("FnattributeLookup__", true, false, ref _invSrdetails__);	} }
		/// <summary>Gets the related entities of type 'VatReportBatchRequestEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(VatReportBatchRequestEntity))]
		public virtual EntityCollection<VatReportBatchRequestEntity> VatReportBatchRequests { get { return GetOrCreateEntityCollection<VatReportBatchRequestEntity, VatReportBatchRequestEntityFactory>("FNAttributeLookup", true, false, ref _vatReportBatchRequests);	} }
		/// <summary>Gets the related entities of type 'WebWorkerRunningBatchRequestEntity' which have to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(WebWorkerRunningBatchRequestEntity))]
		public virtual EntityCollection<WebWorkerRunningBatchRequestEntity> WebWorkerRunningBatchRequests { get { return GetOrCreateEntityCollection<WebWorkerRunningBatchRequestEntity, WebWorkerRunningBatchRequestEntityFactory>("FNAttributeLookup", true, false, ref _webWorkerRunningBatchRequests);	} }
		
		/// <summary>Returns the InheritanceHierarchyType value which indicates the type of hierachy for this entity.</summary>
		/// <remarks>If the return value is CustomInheritance, the construction of the entities is not by factory but by static methodcalls on the IInheritanceInfoProvider object stored in the EntityFieldsFactories of this entity.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity is a subtype, so it has a SuperType. </summary>
		/// <remarks>Is only valid for entities in a hierarchy. If the IsInHierarchy property of the factory of this entity returned false, this property is useless and always returns false.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity; } }
		
		#region Included Code
		/// <summary>
		/// OnInitialized is automatically called at the end of the Init() method call. It can be overridden and used in partial classes to call any methods you want to 
		/// guarantee execution once the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;
        /// <summary>Gets or sets the is valid entity.</summary>
        /// <value>The is valid entity.</value>
		public bool IsValidEntity
		{
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }

		}
		

        /// <summary>
        /// Validates the this.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            //Update IsValid flag, this also needs to fire an event
            //Read the rules, Get the relevant fieldname and pass it to the property changed event to raise the event with the fieldname         
            foreach (KeyValuePair<string, Func<string>> pair in _validationRules)
            {
                string validationResult = _validationRules[pair.Key]();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(pair.Key, validationResult, false);
                    OnPropertyChanged(pair.Key);
                }
            }
            //Re-Check IsValid Property
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>Sets the audit fields.</summary>
        private void SetAuditFields()
        {
			IContextUserService ContextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						if(ContextUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = ContextUser.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;

					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(ContextUser.GetCurrentUser().UserId != null)                    
					{
						Fields[fieldName].CurrentValue = ContextUser.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
         }
        /// <summary> Indicates whether the Automatic Auditing is Suppressed.</summary>
		public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Called from a the SaveCollections when the Entity Save Is attempted
        /// Overridable because the order of calling the Auto auditing is important e.g. 
        /// entity objects that must have a reference to ContextUserService will require the ContextUserService to be Injected before the Autoauditing 
        /// is called into effect.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            
            //Validate Should be the last thing on the OnBeforeSave call.
            if (!ValidateThis())
            {
                StringBuilder errorString = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> errorItem in DataErrorInfoErrorsPerField)
                    {
                        errorString.Append(Environment.NewLine);
                        errorString.Append(errorItem.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);            
            }

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion

		#region Member Names
		/// <summary>Contains the names of the (navigator) properties in this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetHeaders</summary>
			public static readonly string BudgetHeaders = "BudgetHeaders";
			/// <summary>Member name FNBankSettleInBatchReqs</summary>
			public static readonly string FNBankSettleInBatchReqs = "FNBankSettleInBatchReqs";
			/// <summary>Member name FNFleetMessageMaintainers</summary>
			public static readonly string FNFleetMessageMaintainers = "FNFleetMessageMaintainers";
			/// <summary>Member name FnfundReqInvBalanceDetails</summary>
			public static readonly string FnfundReqInvBalanceDetails = "FnfundReqInvBalanceDetails";
			/// <summary>Member name FnfundReqSettings</summary>
			public static readonly string FnfundReqSettings = "FnfundReqSettings";
			/// <summary>Member name FnfundRequestDetails</summary>
			public static readonly string FnfundRequestDetails = "FnfundRequestDetails";
			/// <summary>Member name FNGroupStatementMappings</summary>
			public static readonly string FNGroupStatementMappings = "FNGroupStatementMappings";
			/// <summary>Member name FNHOBBatchCustDetails</summary>
			public static readonly string FNHOBBatchCustDetails = "FNHOBBatchCustDetails";
			/// <summary>Member name FNHOBBatchCustLineDetails</summary>
			public static readonly string FNHOBBatchCustLineDetails = "FNHOBBatchCustLineDetails";
			/// <summary>Member name FNHOBMasterInvTemplates</summary>
			public static readonly string FNHOBMasterInvTemplates = "FNHOBMasterInvTemplates";
			/// <summary>Member name FNHOBTaskBatchReqs</summary>
			public static readonly string FNHOBTaskBatchReqs = "FNHOBTaskBatchReqs";
			/// <summary>Member name FnOcrRecoveries</summary>
			public static readonly string FnOcrRecoveries = "FnOcrRecoveries";
			/// <summary>Member name FnocrrecoveryJournalMappings</summary>
			public static readonly string FnocrrecoveryJournalMappings = "FnocrrecoveryJournalMappings";
			/// <summary>Member name InvSRDetails</summary>
			public static readonly string InvSRDetails = "InvSRDetails";
			/// <summary>Member name InvSrdetails_</summary>
			public static readonly string InvSrdetails_ = "InvSrdetails_";
			/// <summary>Member name InvSrdetails__</summary>
			public static readonly string InvSrdetails__ = "InvSrdetails__";
			/// <summary>Member name VatReportBatchRequests</summary>
			public static readonly string VatReportBatchRequests = "VatReportBatchRequests";
			/// <summary>Member name WebWorkerRunningBatchRequests</summary>
			public static readonly string WebWorkerRunningBatchRequests = "WebWorkerRunningBatchRequests";
		}
		#endregion
	}
}

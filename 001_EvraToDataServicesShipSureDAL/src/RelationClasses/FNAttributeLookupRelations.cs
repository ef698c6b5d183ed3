/*
 * Describes, as LLBLGen Pro relation objects, how one lookup entity keyed by FnlId links
 * one-to-many to eighteen dependent entity relations, each holding that key in a field of its own.
 * Every property getter builds a fresh EntityRelation, pairs the lookup's FnlId with the dependent
 * field, and attaches inheritance info for both sides. GetAllRelations runs all eighteen getters
 * and gathers the results into one new list. A companion static class reads each getter once, when
 * the type is initialized, and keeps the instances in read-only fields for shared reuse. The two
 * inheritance-relation methods return null, so the entity takes part in no type hierarchy.
 */
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNAttributeLookup. </summary>
	public class FNAttributeLookupRelations
	{

		#region Class Member Declarations
		#endregion

		/// <summary>Creates and returns a list of all the relations the entity FNAttributeLookupEntity has</summary>
		/// <returns>A list of all the relations the entity FNAttributeLookupEntity has</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so a caller can add or remove entries without
			// affecting later calls. Each entry is also a freshly built object, because every
			// getter below constructs its relation anew when read.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The getters are read through this and are all virtual, so a subclass that overrides
			// one relation has its version gathered here too. The order of these lines is the
			// order callers see in the returned list.
			toReturn.Add(this.BudgetHeaderEntityUsingBghStatus);
			toReturn.Add(this.FNBankSettleInBatchReqEntityUsingFlnIdforStatus);
			toReturn.Add(this.FNFleetMessageMaintainerEntityUsingFnlMsgtype);
			toReturn.Add(this.FnfundReqInvBalanceDetailEntityUsingFnlId);
			toReturn.Add(this.FnfundReqSettingEntityUsingFnlIdBdgSplit);
			toReturn.Add(this.FnfundRequestDetailEntityUsingFnlId);
			toReturn.Add(this.FNGroupStatementMappingEntityUsingFnlId);
			toReturn.Add(this.FNHOBBatchCustDetailEntityUsingFnlBatchStatus);
			toReturn.Add(this.FNHOBBatchCustLineDetailEntityUsingFnlBatchStatus);
			toReturn.Add(this.FNHOBMasterInvTemplateEntityUsingFnlLineAttribute);
			toReturn.Add(this.FNHOBTaskBatchReqEntityUsingFnlBatchStatus);
			toReturn.Add(this.FnOcrRecoveryEntityUsingFcrAction);
			toReturn.Add(this.FnocrrecoveryJournalMappingEntityUsingOcrjournalAction);
			// InvSRDetailEntity appears three times because it refers to the lookup through three
			// separate fields: FnlCalBy, FnlCalType and FnlRateType. Each pairing is its own
			// relation, so all three are needed for the set to be complete.
			toReturn.Add(this.InvSRDetailEntityUsingFnlCalBy);
			toReturn.Add(this.InvSRDetailEntityUsingFnlCalType);
			toReturn.Add(this.InvSRDetailEntityUsingFnlRateType);
			toReturn.Add(this.VatReportBatchRequestEntityUsingFnlId);
			toReturn.Add(this.WebWorkerRunningBatchRequestEntityUsingFnlIdType);
			// The returned list always holds exactly eighteen relations, one per getter line
			// above. It is never empty, and the caller owns it.
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - BudgetHeaderEntity.BghStatus. </summary>
		public virtual IEntityRelation BudgetHeaderEntityUsingBghStatus
		{
			// The body runs again on every read and yields a different object each time, so two
			// reads are not reference-equal. Code that needs one shared instance can use the
			// matching static field in StaticFNAttributeLookupRelations.
			get
			{
				// OneToMany with true makes the lookup the start entity and the primary-key side.
				// "BudgetHeaders" is the mapped field name attached to this relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetHeaders", true);
				// The primary-key field comes first and the foreign-key field second. For example,
				// a lookup row with FnlId 5 relates to every BudgetHeader row whose BghStatus is
				// 5. A lookup row with no such headers has an empty many side.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, BudgetHeaderFields.BghStatus);

				// Both inheritance infos come from the shared singleton provider. The lookup
				// entity is queried with true and the dependent entity with false, matching the
				// primary-key and foreign-key sides set on the relation. Every getter below
				// repeats this pattern.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", false);
				// Nothing is cached at this point. The caller receives sole ownership of this
				// relation object.
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FNBankSettleInBatchReqEntity.FlnIdforStatus. </summary>
		public virtual IEntityRelation FNBankSettleInBatchReqEntityUsingFlnIdforStatus
		{
			get
			{
				// Here the dependent field is spelled FlnIdforStatus rather than beginning with
				// Fnl. The reference must match the name declared in FNBankSettleInBatchReqFields
				// exactly.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNBankSettleInBatchReqs", true);
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FNBankSettleInBatchReqFields.FlnIdforStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNBankSettleInBatchReqEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FNFleetMessageMaintainerEntity.FnlMsgtype. </summary>
		public virtual IEntityRelation FNFleetMessageMaintainerEntityUsingFnlMsgtype
		{
			get
			{
				// The dependent field FnlMsgtype holds a lookup FnlId. Each lookup row can
				// therefore be referenced by many FNFleetMessageMaintainer rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNFleetMessageMaintainers", true);
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FNFleetMessageMaintainerFields.FnlMsgtype);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFleetMessageMaintainerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FnfundReqInvBalanceDetailEntity.FnlId. </summary>
		public virtual IEntityRelation FnfundReqInvBalanceDetailEntityUsingFnlId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnfundReqInvBalanceDetails", true);
				// The dependent column is also named FnlId, yet the pair still reads lookup key
				// first and dependent field second. Swapping the two arguments would reverse which
				// side is treated as holding the primary key.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnfundReqInvBalanceDetailFields.FnlId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqInvBalanceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FnfundReqSettingEntity.FnlIdBdgSplit. </summary>
		public virtual IEntityRelation FnfundReqSettingEntityUsingFnlIdBdgSplit
		{
			get
			{
				// "FnfundReqSettings" is the mapped name for this relation. The join runs on the
				// dependent field FnlIdBdgSplit, not on a column named FnlId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnfundReqSettings", true);
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnfundReqSettingFields.FnlIdBdgSplit);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqSettingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FnfundRequestDetailEntity.FnlId. </summary>
		public virtual IEntityRelation FnfundRequestDetailEntityUsingFnlId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnfundRequestDetails", true);
				// This mirrors the FnfundReqInvBalanceDetail relation above. Only the dependent
				// entity and its mapped name differ; both dependents store the key in a field
				// named FnlId.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnfundRequestDetailFields.FnlId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundRequestDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FNGroupStatementMappingEntity.FnlId. </summary>
		public virtual IEntityRelation FNGroupStatementMappingEntityUsingFnlId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNGroupStatementMappings", true);
				// FNGroupStatementMappingEntity holds the lookup key in its own FnlId field, so
				// the relation joins FnlId to FnlId.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FNGroupStatementMappingFields.FnlId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNGroupStatementMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FNHOBBatchCustDetailEntity.FnlBatchStatus. </summary>
		public virtual IEntityRelation FNHOBBatchCustDetailEntityUsingFnlBatchStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBBatchCustDetails", true);
				// Three dependents join through a field named FnlBatchStatus: this one,
				// FNHOBBatchCustLineDetail and FNHOBTaskBatchReq. They stay separate relations
				// because each targets a different entity.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FNHOBBatchCustDetailFields.FnlBatchStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FNHOBBatchCustLineDetailEntity.FnlBatchStatus. </summary>
		public virtual IEntityRelation FNHOBBatchCustLineDetailEntityUsingFnlBatchStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBBatchCustLineDetails", true);
				// The same field name as the previous getter is used, but with
				// FNHOBBatchCustLineDetailFields. This ties the relation to the line-level entity
				// rather than the batch-customer entity.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FNHOBBatchCustLineDetailFields.FnlBatchStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FNHOBMasterInvTemplateEntity.FnlLineAttribute. </summary>
		public virtual IEntityRelation FNHOBMasterInvTemplateEntityUsingFnlLineAttribute
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBMasterInvTemplates", true);
				// The dependent field FnlLineAttribute stores the lookup's FnlId. Many
				// FNHOBMasterInvTemplate rows may share one lookup row.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FNHOBMasterInvTemplateFields.FnlLineAttribute);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FNHOBTaskBatchReqEntity.FnlBatchStatus. </summary>
		public virtual IEntityRelation FNHOBTaskBatchReqEntityUsingFnlBatchStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBTaskBatchReqs", true);
				// This is the third relation joined through an FnlBatchStatus field, here on
				// FNHOBTaskBatchReqEntity.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FNHOBTaskBatchReqFields.FnlBatchStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBTaskBatchReqEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FnOcrRecoveryEntity.FcrAction. </summary>
		public virtual IEntityRelation FnOcrRecoveryEntityUsingFcrAction
		{
			get
			{
				// The mapped name "FnOcrRecoveries" is an irregular plural of the entity name.
				// Anything that locates this relation by mapped name has to use this exact text.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnOcrRecoveries", true);
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnOcrRecoveryFields.FcrAction);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - FnocrrecoveryJournalMappingEntity.OcrjournalAction. </summary>
		public virtual IEntityRelation FnocrrecoveryJournalMappingEntityUsingOcrjournalAction
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnocrrecoveryJournalMappings", true);
				// The dependent field is OcrjournalAction. The lookup key therefore ties a lookup
				// row to any number of FnocrrecoveryJournalMapping rows.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnocrrecoveryJournalMappingFields.OcrjournalAction);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnocrrecoveryJournalMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - InvSRDetailEntity.FnlCalBy. </summary>
		public virtual IEntityRelation InvSRDetailEntityUsingFnlCalBy
		{
			get
			{
				// This is the first of three relations to InvSRDetailEntity, joined on FnlCalBy
				// and mapped as "InvSRDetails".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSRDetails", true);
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, InvSRDetailFields.FnlCalBy);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - InvSRDetailEntity.FnlCalType. </summary>
		public virtual IEntityRelation InvSRDetailEntityUsingFnlCalType
		{
			get
			{
				// The trailing underscore in "InvSrdetails_", and the double underscore in the
				// next getter, keep the three InvSRDetailEntity relations under distinct mapped
				// names. All three point at the same dependent entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSrdetails_", true);
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, InvSRDetailFields.FnlCalType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - InvSRDetailEntity.FnlRateType. </summary>
		public virtual IEntityRelation InvSRDetailEntityUsingFnlRateType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSrdetails__", true);
				// This is the third InvSRDetailEntity pairing, on FnlRateType. A single
				// InvSRDetail row may name the same lookup FnlId in all three fields and is then
				// related three times.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, InvSRDetailFields.FnlRateType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - VatReportBatchRequestEntity.FnlId. </summary>
		public virtual IEntityRelation VatReportBatchRequestEntityUsingFnlId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VatReportBatchRequests", true);
				// The dependent field is named FnlId, matching the lookup key column name, as in
				// the FnfundRequestDetail relation.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, VatReportBatchRequestFields.FnlId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VatReportBatchRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation FNAttributeLookupEntity.FnlId - WebWorkerRunningBatchRequestEntity.FnlIdType. </summary>
		public virtual IEntityRelation WebWorkerRunningBatchRequestEntityUsingFnlIdType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WebWorkerRunningBatchRequests", true);
				// This is the last relation in GetAllRelations. It joins on the dependent field
				// FnlIdType of WebWorkerRunningBatchRequestEntity.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, WebWorkerRunningBatchRequestFields.FnlIdType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WebWorkerRunningBatchRequestEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the inheritance relation for the entity FNAttributeLookup and its subtype with the name specified. If not found, returns null</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the relation between the two types in the inheritance hierarchy</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The subTypeEntityName argument is ignored. Null is returned for any name, including
			// null, because this entity has no subtype relations defined.
			return null;
		}

		/// <summary>Gets the inheritance relation for the entity FNAttributeLookup and its super type. If this entity doesn't have one, null is returned.</summary>
		/// <returns>the relation between the two types in the inheritance hierarchy</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null signals that this entity has no supertype relation. This pairs with
			// GetSubTypeRelation above to keep the entity outside any inheritance hierarchy.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNAttributeLookupRelations
	{
		/// <summary>
		/// Each field creates its own FNAttributeLookupRelations and reads one getter once. The
		/// relation is therefore built a single time per application domain and shared by every
		/// reader of the field. Because the fields are readonly, the stored reference cannot be
		/// replaced after initialization.
		/// </summary>
		internal static readonly IEntityRelation BudgetHeaderEntityUsingBghStatusStatic = new FNAttributeLookupRelations().BudgetHeaderEntityUsingBghStatus;
		/// <summary>
		/// Static field initializers run in textual order. None of these reads another field of
		/// this class, so reordering them changes nothing.
		/// </summary>
		internal static readonly IEntityRelation FNBankSettleInBatchReqEntityUsingFlnIdforStatusStatic = new FNAttributeLookupRelations().FNBankSettleInBatchReqEntityUsingFlnIdforStatus;
		internal static readonly IEntityRelation FNFleetMessageMaintainerEntityUsingFnlMsgtypeStatic = new FNAttributeLookupRelations().FNFleetMessageMaintainerEntityUsingFnlMsgtype;
		internal static readonly IEntityRelation FnfundReqInvBalanceDetailEntityUsingFnlIdStatic = new FNAttributeLookupRelations().FnfundReqInvBalanceDetailEntityUsingFnlId;
		internal static readonly IEntityRelation FnfundReqSettingEntityUsingFnlIdBdgSplitStatic = new FNAttributeLookupRelations().FnfundReqSettingEntityUsingFnlIdBdgSplit;
		internal static readonly IEntityRelation FnfundRequestDetailEntityUsingFnlIdStatic = new FNAttributeLookupRelations().FnfundRequestDetailEntityUsingFnlId;
		internal static readonly IEntityRelation FNGroupStatementMappingEntityUsingFnlIdStatic = new FNAttributeLookupRelations().FNGroupStatementMappingEntityUsingFnlId;
		internal static readonly IEntityRelation FNHOBBatchCustDetailEntityUsingFnlBatchStatusStatic = new FNAttributeLookupRelations().FNHOBBatchCustDetailEntityUsingFnlBatchStatus;
		internal static readonly IEntityRelation FNHOBBatchCustLineDetailEntityUsingFnlBatchStatusStatic = new FNAttributeLookupRelations().FNHOBBatchCustLineDetailEntityUsingFnlBatchStatus;
		internal static readonly IEntityRelation FNHOBMasterInvTemplateEntityUsingFnlLineAttributeStatic = new FNAttributeLookupRelations().FNHOBMasterInvTemplateEntityUsingFnlLineAttribute;
		internal static readonly IEntityRelation FNHOBTaskBatchReqEntityUsingFnlBatchStatusStatic = new FNAttributeLookupRelations().FNHOBTaskBatchReqEntityUsingFnlBatchStatus;
		internal static readonly IEntityRelation FnOcrRecoveryEntityUsingFcrActionStatic = new FNAttributeLookupRelations().FnOcrRecoveryEntityUsingFcrAction;
		internal static readonly IEntityRelation FnocrrecoveryJournalMappingEntityUsingOcrjournalActionStatic = new FNAttributeLookupRelations().FnocrrecoveryJournalMappingEntityUsingOcrjournalAction;
		/// <summary>
		/// Three separate cached instances exist for InvSRDetailEntity, one per joining field. Each
		/// is paired with the matching instance getter so they stay in step.
		/// </summary>
		internal static readonly IEntityRelation InvSRDetailEntityUsingFnlCalByStatic = new FNAttributeLookupRelations().InvSRDetailEntityUsingFnlCalBy;
		internal static readonly IEntityRelation InvSRDetailEntityUsingFnlCalTypeStatic = new FNAttributeLookupRelations().InvSRDetailEntityUsingFnlCalType;
		internal static readonly IEntityRelation InvSRDetailEntityUsingFnlRateTypeStatic = new FNAttributeLookupRelations().InvSRDetailEntityUsingFnlRateType;
		internal static readonly IEntityRelation VatReportBatchRequestEntityUsingFnlIdStatic = new FNAttributeLookupRelations().VatReportBatchRequestEntityUsingFnlId;
		/// <summary>
		/// The explicit static constructor that follows is empty, but its presence stops the type
		/// being marked beforefieldinit. As a result, these initializers run on first access to the
		/// class rather than at an earlier time chosen by the runtime.
		/// </summary>
		internal static readonly IEntityRelation WebWorkerRunningBatchRequestEntityUsingFnlIdTypeStatic = new FNAttributeLookupRelations().WebWorkerRunningBatchRequestEntityUsingFnlIdType;

		/// <summary>CTor</summary>
		static StaticFNAttributeLookupRelations()
		{
		}
	}
}

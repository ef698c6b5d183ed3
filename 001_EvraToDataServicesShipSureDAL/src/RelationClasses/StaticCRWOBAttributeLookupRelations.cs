/*
 * Builds one shared IEntityRelation for each of the sixteen one-to-many relations from
 * CRWOBAttributeLookup, each pairing its OblId with a different foreign-key field on the related
 * entity. Every field is filled by creating a new CRWOBAttributeLookupRelations and reading the
 * matching property. Each of those getters builds a new relation object on every read, so these
 * readonly fields are what give the code one object per relation to reuse. The explicit static
 * constructor means C# runs these initializers when the class is first used.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBAttributeLookupRelations
	{
		/// <summary>
		/// The factory keeps no state, so a throwaway instance per field gives the same result as
		/// one shared factory.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTempDocEntityUsingOblIdDocumentTypeStatic = new CRWOBAttributeLookupRelations().CrewTempDocEntityUsingOblIdDocumentType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountDetailEntityUsingOblIdTransactionStatusStatic = new CRWOBAttributeLookupRelations().CRWOBAccountDetailEntityUsingOblIdTransactionStatus;
		/// <summary>
		/// Joins the same two entities as the line above, on OblIdTransactionType instead of
		/// OblIdTransactionStatus, and is told apart by its mapped name "CrwobaccountDetails1".
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountDetailEntityUsingOblIdTransactionTypeStatic = new CRWOBAttributeLookupRelations().CRWOBAccountDetailEntityUsingOblIdTransactionType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountHeaderEntityUsingOblIdAccountTypeStatic = new CRWOBAttributeLookupRelations().CRWOBAccountHeaderEntityUsingOblIdAccountType;
		/// <summary>
		/// One of three relations to CRWOBAccountHeaderEntity, each on its own foreign-key field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountHeaderEntityUsingOblIdApprovalStatusStatic = new CRWOBAttributeLookupRelations().CRWOBAccountHeaderEntityUsingOblIdApprovalStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountHeaderEntityUsingOblIdStatusStatic = new CRWOBAttributeLookupRelations().CRWOBAccountHeaderEntityUsingOblIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountTransactionMappingEntityUsingOblIdAccountTypeStatic = new CRWOBAttributeLookupRelations().CRWOBAccountTransactionMappingEntityUsingOblIdAccountType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountTransactionMappingEntityUsingOblIdTransactionTypeStatic = new CRWOBAttributeLookupRelations().CRWOBAccountTransactionMappingEntityUsingOblIdTransactionType;
		/// <summary>
		/// Joins OblId to the audit log's OblIdTable field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAuditEventLogEntityUsingOblIdTableStatic = new CRWOBAttributeLookupRelations().CRWOBAuditEventLogEntityUsingOblIdTable;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTransactionAccountCodeMappingEntityUsingOblIdTransactionTypeStatic = new CRWOBAttributeLookupRelations().CRWOBTransactionAccountCodeMappingEntityUsingOblIdTransactionType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBVesselTransactionMappingEntityUsingOblIdAccountTypeStatic = new CRWOBAttributeLookupRelations().CRWOBVesselTransactionMappingEntityUsingOblIdAccountType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBVesselTransactionMappingEntityUsingOblIdTransactionTypeStatic = new CRWOBAttributeLookupRelations().CRWOBVesselTransactionMappingEntityUsingOblIdTransactionType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwOBPeriodHeaderEntityUsingOblIdStatusStatic = new CRWOBAttributeLookupRelations().CrwOBPeriodHeaderEntityUsingOblIdStatus;
		/// <summary>
		/// Differs from the period-header relation above only in its field, OblIdEarningStatus.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwOBPeriodHeaderEntityUsingOblIdEarningStatusStatic = new CRWOBAttributeLookupRelations().CrwOBPeriodHeaderEntityUsingOblIdEarningStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingOblIdDocumentTypeStatic = new CRWOBAttributeLookupRelations().CrewPersonalDetailsTempEntityUsingOblIdDocumentType;
		/// <summary>
		/// This is the last of sixteen fields, in the same order as the list GetAllRelations
		/// returns.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingOblIdSupplyTypeStatic = new CRWOBAttributeLookupRelations().CrewPersonalDetailsTempEntityUsingOblIdSupplyType;

		
		/// <summary>CTor</summary>
		static StaticCRWOBAttributeLookupRelations()
		{
		}
	}
}

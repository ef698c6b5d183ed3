/*
 * Provides LLBLGen Pro EntityField2 objects for the ApsContribution entity, one static read-only
 * property per column, for building adapter-style filters, sorts and field lists. Each getter
 * passes its own ApsContributionFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2, and no state is held between calls. Most columns mirror those of
 * ApsContributionChangesLogFields, with an Aco prefix where the log uses Acl. Shared names such as
 * AarIdCrewAr, CrwId and Rowguid are told apart only by the enum each class passes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsContributionEntity</summary>
	public class ApsContributionFields
	{
		/// <summary>Creates a new ApsContributionEntity.AarIdCrewAr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AarIdCrewAr
		{
			// The changes log class has a property with the same name. This one passes
			// ApsContributionFieldIndex, so mixing the two in a predicate compares columns of two
			// different entities.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AarIdCrewAr);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcaIdCrewAllotment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaIdCrewAllotment
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcaIdCrewAllotment);}
		}
		/// <summary>Creates a new ApsContributionEntity.AciIdContributionItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciIdContributionItem
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AciIdContributionItem);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoBasicWage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoBasicWage
		{
			// By name, this matches AclBasicWage in the log class. The classes do not refer to
			// each other, so editing one property leaves the other untouched.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoBasicWage);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoContractEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoContractEndDate
		{
			// A range over contract dates needs this field and AcoContractStartDate, read through
			// two separate factory calls with distinct index members.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoContractEndDate);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoContractStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoContractStartDate
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoContractStartDate);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoContributionInBenCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoContributionInBenCur
		{
			// The three ContributionIn properties differ only in their suffix. The index member,
			// not the property name, decides the column, so a mismatched member still compiles and
			// returns another amount column.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoContributionInBenCur);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoContributionInContCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoContributionInContCur
		{
			// Each of these properties is independent of the others. Reading
			// AcoContributionInContCur does not read or prepare any sibling field.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoContributionInContCur);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoContributionInWageCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoContributionInWageCur
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoContributionInWageCur);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoContributionItemValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoContributionItemValue
		{
			// The cast is explicit, so a factory result that is not an EntityField2 throws
			// InvalidCastException here, not later when the field is used.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoContributionItemValue);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoCreatedBy
		{
			// Each read calls the factory again. Code that uses this field in several clauses of
			// one query can read it once and reuse the local.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoCreatedBy);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoCreatedOn
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoCreatedOn);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoId
		{
			// AcoId in this class and AcoId in the changes log class come from different enums.
			// Only this one addresses the ApsContribution entity's column.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoId);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoIsDeleted
		{
			// This class applies no predicate on AcoIsDeleted. Queries that must skip such rows
			// add one built from this field.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoIsDeleted);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoUpdatedBy
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoUpdatedBy);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoUpdatedOn
		{
			// AcoCreatedBy, AcoCreatedOn, AcoUpdatedBy and AcoUpdatedOn are separate index
			// members. Ordering by one leaves ties on the others unresolved unless those are added
			// too.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoUpdatedOn);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoXrateContCurToBenCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoXrateContCurToBenCur
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoXrateContCurToBenCur);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoXrateContCurToWageCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoXrateContCurToWageCur
		{
			// The Xrate properties share one shape and differ only in suffix. When editing, keep
			// each enum member aligned with its property name.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoXrateContCurToWageCur);}
		}
		/// <summary>Creates a new ApsContributionEntity.AcoXrateWageCurToBenCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoXrateWageCurToBenCur
		{
			// This has the same suffix pattern as AclXrateWageCurToBenCur in the log class, but
			// the two classes share no code, so each must be changed on its own.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AcoXrateWageCurToBenCur);}
		}
		/// <summary>Creates a new ApsContributionEntity.AliIdContributionBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionBy
		{
			// AliIdContributionBy also exists in ApsContributionItemFields and in the log class.
			// Each copy is tied to its own entity through its own index enum.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AliIdContributionBy);}
		}
		/// <summary>Creates a new ApsContributionEntity.AvpIdVesselPeriod field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpIdVesselPeriod
		{
			// This property is read through this class's enum. Using the log class's property of
			// the same name in a query on this entity would name a column of the log entity
			// instead.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.AvpIdVesselPeriod);}
		}
		/// <summary>Creates a new ApsContributionEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// This is exposed alongside AarIdCrewAr. The two are distinct index members, and
			// nothing here derives one from the other.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.CrwId);}
		}
		/// <summary>Creates a new ApsContributionEntity.CurIdBeneficiary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdBeneficiary
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.CurIdBeneficiary);}
		}
		/// <summary>Creates a new ApsContributionEntity.CurIdContributionItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdContributionItem
		{
			// The CurId properties each map to their own member, so a predicate on one leaves the
			// other two unconstrained.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.CurIdContributionItem);}
		}
		/// <summary>Creates a new ApsContributionEntity.CurIdWage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdWage
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.CurIdWage);}
		}
		/// <summary>Creates a new ApsContributionEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Properties are listed alphabetically. The order has no effect at run time, because
			// each getter is independent of the others.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionFieldIndex.Rowguid);}
		}
	}
}

/*
 * Supplies LLBLGen Pro EntityField2 objects for the ApsContributionChangesLog entity, one static
 * read-only property per column, for use in adapter-style predicates, sort clauses and field
 * lists. Every getter follows the same path: it passes a member of
 * ApsContributionChangesLogFieldIndex to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class keeps no state and caches nothing, so each property read makes a new
 * factory call, and reads can happen in any order. The enum type, not the property name, decides
 * which entity a field belongs to, so same-named fields in sibling classes cannot stand in for one
 * another.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsContributionChangesLogEntity</summary>
	public class ApsContributionChangesLogFields
	{
		/// <summary>Creates a new ApsContributionChangesLogEntity.AarIdCrewAr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AarIdCrewAr
		{
			// The explicit cast throws InvalidCastException if the factory returns an object that
			// is not an EntityField2, and the property does not catch it.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AarIdCrewAr);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AcaIdCrewAllotment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaIdCrewAllotment
		{
			// The enum member passed in must match the property name. A copied getter that keeps
			// another member would return a different column under this name, and the compiler
			// would not notice because all members share one enum type.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AcaIdCrewAllotment);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AciIdContributionItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciIdContributionItem
		{
			// ApsContributionFields has a property with the same name, but that one is built from
			// ApsContributionFieldIndex. The two fields therefore refer to different entities and
			// cannot replace each other in a predicate.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AciIdContributionItem);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclBasicWage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclBasicWage
		{
			// Like every getter here, it runs on each access. Callers that want to reuse one field
			// object in several parts of a query should read it once into a local.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclBasicWage);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclContractEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclContractEndDate
		{
			// A filter on a contract date range needs this field and AclContractStartDate. Each
			// comes from its own factory call with its own index member.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclContractEndDate);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclContractStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclContractStartDate
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclContractStartDate);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclContributionInBenCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclContributionInBenCur
		{
			// The suffixes BenCur, ContCur and WageCur recur across the ContributionIn and Xrate
			// fields. Each combination has its own index member, so a filter must name the exact
			// one it means.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclContributionInBenCur);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclContributionInContCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclContributionInContCur
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclContributionInContCur);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclContributionInWageCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclContributionInWageCur
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclContributionInWageCur);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclContributionItemValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclContributionItemValue
		{
			// This class never sets a value on the returned field. It only selects the column by
			// index and leaves any value handling to the caller.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclContributionItemValue);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclCreatedBy
		{
			// AclCreatedBy, AclCreatedOn, AclUpdatedBy and AclUpdatedOn are four separate index
			// members. Sorting or filtering on one has no effect on the others.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclCreatedBy);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclCreatedOn
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclCreatedOn);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclId
		{
			// The log entity exposes both AclId and AcoId, and they map to distinct index members.
			// A predicate on one leaves the other unconstrained.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclId);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclIsDeleted
		{
			// Nothing in this class filters on AclIsDeleted. A query that should leave such rows
			// out has to add its own predicate built from this field.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclIsDeleted);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclUpdatedBy
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclUpdatedBy);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclUpdatedOn
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclUpdatedOn);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclXrateContCurToBenCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclXrateContCurToBenCur
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclXrateContCurToBenCur);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclXrateContCurToWageCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclXrateContCurToWageCur
		{
			// The three Xrate properties differ only in their suffixes. Swapping the enum member
			// between them would go unnoticed at compile time and would change which rate column a
			// query reads.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclXrateContCurToWageCur);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AclXrateWageCurToBenCur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AclXrateWageCurToBenCur
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AclXrateWageCurToBenCur);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AcoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcoId
		{
			// This shares its name with ApsContributionFields.AcoId, but its member comes from
			// ApsContributionChangesLogFieldIndex, so it addresses this log entity's column.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AcoId);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AliIdContributionBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionBy
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AliIdContributionBy);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.AvpIdVesselPeriod field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpIdVesselPeriod
		{
			// AvpIdVesselPeriod has the same name as the property in ApsContributionFields. Only
			// the enum type keeps the two apart when both entities appear in one query.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.AvpIdVesselPeriod);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// CrwId and AarIdCrewAr are distinct members of the index enum. Both are exposed here,
			// and this class does not derive either one from the other.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.CrwId);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.CurIdBeneficiary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdBeneficiary
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.CurIdBeneficiary);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.CurIdContributionItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdContributionItem
		{
			// CurIdBeneficiary, CurIdContributionItem and CurIdWage each go through their own
			// index member. A predicate on one does not constrain the other two.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.CurIdContributionItem);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.CurIdWage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdWage
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.CurIdWage);}
		}
		/// <summary>Creates a new ApsContributionChangesLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in all three field classes. Which entity's column this returns is
			// set only by the ApsContributionChangesLogFieldIndex member, not by the shared name.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionChangesLogFieldIndex.Rowguid);}
		}
	}
}

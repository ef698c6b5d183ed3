using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Definition of the fields of the MocDetail entity.</summary>
	public class MocDetailFields
	{
		/// <summary>Returns a new IEntityField2 object for the CurId field.</summary>
		public static EntityField2 CurId
		{
			// Each property calls the factory with a MocDetailFieldIndex value on every access and
			// hands back the result as EntityField2. Callers that need one configured field in
			// several query parts should keep it in a local variable. Reading the property again
			// gives a fresh, unconfigured object.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.CurId);}
		}

		/// <summary>Returns a new IEntityField2 object for the MoaId field.</summary>
		public static EntityField2 MoaId
		{
			// MoaId and the MoaId* fields beside it are separate index entries. Each one yields
			// its own field and carries no link to the others. Which column a filter uses depends
			// only on which property is read.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.MoaId);}
		}

		/// <summary>Returns a new IEntityField2 object for the MoaIdCategory field.</summary>
		public static EntityField2 MoaIdCategory
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.MoaIdCategory);}
		}

		/// <summary>Returns a new IEntityField2 object for the MoaIdImpact field.</summary>
		public static EntityField2 MoaIdImpact
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.MoaIdImpact);}
		}

		/// <summary>Returns a new IEntityField2 object for the MoaIdOffHirePeriod field.</summary>
		public static EntityField2 MoaIdOffHirePeriod
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.MoaIdOffHirePeriod);}
		}

		/// <summary>Returns a new IEntityField2 object for the MoaIdPlannedFor field.</summary>
		public static EntityField2 MoaIdPlannedFor
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.MoaIdPlannedFor);}
		}

		/// <summary>Returns a new IEntityField2 object for the MoaIdPriority field.</summary>
		public static EntityField2 MoaIdPriority
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.MoaIdPriority);}
		}

		/// <summary>Returns a new IEntityField2 object for the MoaIdType field.</summary>
		public static EntityField2 MoaIdType
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.MoaIdType);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModBudgetInPlace field.</summary>
		public static EntityField2 ModBudgetInPlace
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModBudgetInPlace);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModClosedRemark field.</summary>
		public static EntityField2 ModClosedRemark
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModClosedRemark);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModCreatedBy field.</summary>
		public static EntityField2 ModCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModCreatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModCreatedOn field.</summary>
		public static EntityField2 ModCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModCreatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModDeleted field.</summary>
		public static EntityField2 ModDeleted
		{
			// ModDeleted is exposed like any other field. Queries over change details include
			// deleted rows unless the caller adds a predicate on this field.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModDeleted);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModDetailsOfChange field.</summary>
		public static EntityField2 ModDetailsOfChange
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModDetailsOfChange);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModEstCost field.</summary>
		public static EntityField2 ModEstCost
		{
			// ModEstCost is returned as a plain field. Comparisons or sums over it are built by
			// the caller, and this class applies no rounding or range.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModEstCost);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModEstimatedEndDate field.</summary>
		public static EntityField2 ModEstimatedEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModEstimatedEndDate);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModId field.</summary>
		public static EntityField2 ModId
		{
			// ModId here resolves through MocDetailFieldIndex. It is a different field object from
			// the ModId properties on the checklist and crew-list classes, even though they share
			// the name. Predicates joining those entities must state the relation explicitly.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModId);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModIdParent field.</summary>
		public static EntityField2 ModIdParent
		{
			// ModIdParent is a separate field from ModId. A filter written against one does not
			// reach the other, so queries that walk from a record to its parent must name both.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModIdParent);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModInitiatedBy field.</summary>
		public static EntityField2 ModInitiatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModInitiatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModIsOffHire field.</summary>
		public static EntityField2 ModIsOffHire
		{
			// ModIsOffHire and ModOffHirePeriod are independent fields. No rule in this class ties
			// one to the other when filtering.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModIsOffHire);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModIsTemporary field.</summary>
		public static EntityField2 ModIsTemporary
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModIsTemporary);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModLessonsLearned field.</summary>
		public static EntityField2 ModLessonsLearned
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModLessonsLearned);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModNameOfChange field.</summary>
		public static EntityField2 ModNameOfChange
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModNameOfChange);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModNextReviewDate field.</summary>
		public static EntityField2 ModNextReviewDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModNextReviewDate);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModObjectOfChange field.</summary>
		public static EntityField2 ModObjectOfChange
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModObjectOfChange);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModOffHirePeriod field.</summary>
		public static EntityField2 ModOffHirePeriod
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModOffHirePeriod);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModOfficeUsrId field.</summary>
		public static EntityField2 ModOfficeUsrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModOfficeUsrId);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModOtherUser field.</summary>
		public static EntityField2 ModOtherUser
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModOtherUser);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModProposedStartDate field.</summary>
		public static EntityField2 ModProposedStartDate
		{
			// ModProposedStartDate, ModEstimatedEndDate and ModNextReviewDate are separate fields.
			// Any ordering between the dates is not enforced here, so range filters must name each
			// field they mean.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModProposedStartDate);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModReason field.</summary>
		public static EntityField2 ModReason
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModReason);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModReasonForChange field.</summary>
		public static EntityField2 ModReasonForChange
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModReasonForChange);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModRefNumber field.</summary>
		public static EntityField2 ModRefNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModRefNumber);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModRequestDate field.</summary>
		public static EntityField2 ModRequestDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModRequestDate);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModUpdatedBy field.</summary>
		public static EntityField2 ModUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModUpdatedOn field.</summary>
		public static EntityField2 ModUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModUpdatedSite field.</summary>
		public static EntityField2 ModUpdatedSite
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.ModUpdatedSite);}
		}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid
		{
			// The cast assumes an EntityField2 for every index. If the factory returned another
			// field type for an index, that property would throw InvalidCastException when read.
			// Adding an enum member needs a matching property here before the field can be used.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.Rowguid);}
		}

		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static EntityField2 VesId
		{
			// VesId is returned like any other field. Limiting results to one vessel is up to the
			// caller's filter on it.
			get { return (EntityField2)EntityFieldFactory.Create(MocDetailFieldIndex.VesId);}
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity CrewComplementForNewBudgetOptionProjectionEntity</summary>
	public class CrewComplementForNewBudgetOptionProjectionFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.CodId.</summary>
		public static EntityField2 CodId
		{
			// Every getter builds a new field through the factory, so changing an alias on one
			// result leaves later reads unaffected.
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.CodId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.VtyId.</summary>
		public static EntityField2 VtyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.VtyId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.RnkId.</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.RnkId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.RnkDescription.</summary>
		public static EntityField2 RnkDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.RnkDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.CcaIsOfficer.</summary>
		public static EntityField2 CcaIsOfficer
		{
			// CcaIsOfficer is a field of its own, so officer filtering goes through it and not
			// through the rank fields.
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.CcaIsOfficer);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.NatId.</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.NatId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.NatDescription.</summary>
		public static EntityField2 NatDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.NatDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.ActContractLength.</summary>
		public static EntityField2 ActContractLength
		{
			// ActContractLength is named differently from BccContractLength in the crew travel
			// classes, so code shared between them cannot reuse one property name.
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.ActContractLength);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.PsyId.</summary>
		public static EntityField2 PsyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.PsyId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.PsyYear.</summary>
		public static EntityField2 PsyYear
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.PsyYear);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.CcaSequenceNumber.</summary>
		public static EntityField2 CcaSequenceNumber
		{
			// CcaSequenceNumber and RnkSequenceNumber are two separate ordering fields; sorting on
			// one ignores the other.
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.CcaSequenceNumber);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewComplementForNewBudgetOptionProjectionEntity.RnkSequenceNumber.</summary>
		public static EntityField2 RnkSequenceNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewComplementForNewBudgetOptionProjectionFieldIndex.RnkSequenceNumber);}
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity CrewTravelAssumptionsDataProjectionEntity</summary>
	public class CrewTravelAssumptionsDataProjectionFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.RankType.</summary>
		public static EntityField2 RankType
		{
			// This class holds both RankType and RankType1 as separate fields; each has its own
			// index member and they are not interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.RankType);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.RnkDescription.</summary>
		public static EntityField2 RnkDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.RnkDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.RankSortOrder.</summary>
		public static EntityField2 RankSortOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.RankSortOrder);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.NatId.</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.NatId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.NatDescription.</summary>
		public static EntityField2 NatDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.NatDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.BccContractLength.</summary>
		public static EntityField2 BccContractLength
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.BccContractLength);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CrewCompelementCount.</summary>
		public static EntityField2 CrewCompelementCount
		{
			// The misspelt name matches the field index member of this entity, so renaming it here
			// alone breaks the build.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CrewCompelementCount);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CtdId.</summary>
		public static EntityField2 CtdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CtdId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.AccountCode.</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.AccountCode);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CtdViewId.</summary>
		public static EntityField2 CtdViewId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CtdViewId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CtsId.</summary>
		public static EntityField2 CtsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CtsId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CtdDescription.</summary>
		public static EntityField2 CtdDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CtdDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CtsDescription.</summary>
		public static EntityField2 CtsDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CtsDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.IsSplitUp.</summary>
		public static EntityField2 IsSplitUp
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.IsSplitUp);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.IsPosting.</summary>
		public static EntityField2 IsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.IsPosting);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CcoCost.</summary>
		public static EntityField2 CcoCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CcoCost);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.RankType1.</summary>
		public static EntityField2 RankType1
		{
			// RankType1 lines up with the travel class's RankType for the cost-row column, not
			// with RankType in this class.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.RankType1);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CtdSeq.</summary>
		public static EntityField2 CtdSeq
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CtdSeq);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CtsSequenceNo.</summary>
		public static EntityField2 CtsSequenceNo
		{
			// CtdSeq and CtsSequenceNo are separate ordering fields, as in the other classes.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CtsSequenceNo);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.CieId.</summary>
		public static EntityField2 CieId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.CieId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAssumptionsDataProjectionEntity.IsTemplateIncluded.</summary>
		public static EntityField2 IsTemplateIncluded
		{
			// This class has no CcoRemarks, nationality or split-up applicability fields, so
			// queries shared with the fixed-cost projection are limited to the fields both have.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAssumptionsDataProjectionFieldIndex.IsTemplateIncluded);}
		}
	}
}

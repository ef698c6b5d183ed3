namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity CrewTravelAndFixedInvDataProjectionEntity</summary>
	public class CrewTravelAndFixedInvDataProjectionFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.RnkDescription.</summary>
		public static EntityField2 RnkDescription
		{
			// Each access creates a new field instance from the factory, so the value is not
			// cached between calls.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.RnkDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.RankSortOrder.</summary>
		public static EntityField2 RankSortOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.RankSortOrder);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.NatId.</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.NatId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.NatDescription.</summary>
		public static EntityField2 NatDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.NatDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.BccContractLength.</summary>
		public static EntityField2 BccContractLength
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.BccContractLength);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CrewCompelementCount.</summary>
		public static EntityField2 CrewCompelementCount
		{
			// The misspelt name CrewCompelementCount matches the field index member and must stay
			// as it is, or the getter stops compiling.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CrewCompelementCount);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CtdId.</summary>
		public static EntityField2 CtdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CtdId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.AccountCode.</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.AccountCode);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CtdViewId.</summary>
		public static EntityField2 CtdViewId
		{
			// CtdViewId is a field separate from CtdId, so a filter on one does not match on the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CtdViewId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CtsId.</summary>
		public static EntityField2 CtsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CtsId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CtdDescription.</summary>
		public static EntityField2 CtdDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CtdDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CtsDescription.</summary>
		public static EntityField2 CtsDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CtsDescription);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.IsSplitUp.</summary>
		public static EntityField2 IsSplitUp
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.IsSplitUp);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.IsPosting.</summary>
		public static EntityField2 IsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.IsPosting);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CcoCost.</summary>
		public static EntityField2 CcoCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CcoCost);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.RankType.</summary>
		public static EntityField2 RankType
		{
			// This class calls the field RankType, while the assumptions class uses RankType1 for
			// the matching cost-row column, so shared code has to map the names.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.RankType);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CtdSeq.</summary>
		public static EntityField2 CtdSeq
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CtdSeq);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CtsSequenceNo.</summary>
		public static EntityField2 CtsSequenceNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CtsSequenceNo);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CieId.</summary>
		public static EntityField2 CieId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CieId);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.IsTemplateIncluded.</summary>
		public static EntityField2 IsTemplateIncluded
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.IsTemplateIncluded);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CcoRemarks.</summary>
		public static EntityField2 CcoRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CcoRemarks);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.IsNationalityApplicable.</summary>
		public static EntityField2 IsNationalityApplicable
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.IsNationalityApplicable);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.IsSplitUpApplicableForCba.</summary>
		public static EntityField2 IsSplitUpApplicableForCba
		{
			// IsSplitUpApplicableForCba is a separate field from IsSplitUp; each one has to be
			// filtered on its own.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.IsSplitUpApplicableForCba);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.IsAlreadyExsistsInDatabase.</summary>
		public static EntityField2 IsAlreadyExsistsInDatabase
		{
			// The misspelt name IsAlreadyExsistsInDatabase must match the field index member it
			// reads from.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.IsAlreadyExsistsInDatabase);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CtsGroupingShortCode.</summary>
		public static EntityField2 CtsGroupingShortCode
		{
			// CtsGroupingShortCode and CrewMoves have no counterpart in the assumptions
			// projection, so queries built for both classes cannot use them.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CtsGroupingShortCode);}
		}

		/// <summary>Creates a new EntityField2 instance which represents the entity field CrewTravelAndFixedInvDataProjectionEntity.CrewMoves.</summary>
		public static EntityField2 CrewMoves
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTravelAndFixedInvDataProjectionFieldIndex.CrewMoves);}
		}
	}
}

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity <see cref="EnvmanInadportheaderEntity"/> and all it's sub-classes.
	/// </summary>
	public class EnvmanInadportheaderFields
	{
		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// Each read creates a new field through the factory; reuse one instance within a
			// single predicate when the same field must carry one alias throughout.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.CmpId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.CrwIdTp field instance</summary>
		public static EntityField2 CrwIdTp
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.CrwIdTp)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EalIdStatus field instance</summary>
		public static EntityField2 EalIdStatus
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EalIdStatus)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpArrival field instance</summary>
		public static EntityField2 EnpArrival
		{
			// Arrival and departure are two columns; a stay that covers a given time needs
			// predicates on both.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpArrival)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpCertBy field instance</summary>
		public static EntityField2 EnpCertBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpCertBy)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpComments field instance</summary>
		public static EntityField2 EnpComments
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpComments)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpCompany field instance</summary>
		public static EntityField2 EnpCompany
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpCompany)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpConfirmation field instance</summary>
		public static EntityField2 EnpConfirmation
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpConfirmation)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpCreatedOn field instance</summary>
		public static EntityField2 EnpCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpCreatedOn)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpDeleted field instance</summary>
		public static EntityField2 EnpDeleted
		{
			// Rows are flagged deleted rather than removed, so listing current reports means
			// adding a predicate on this field.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpDeleted)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpDeparture field instance</summary>
		public static EntityField2 EnpDeparture
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpDeparture)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpId field instance</summary>
		public static EntityField2 EnpId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpLocation field instance</summary>
		public static EntityField2 EnpLocation
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpLocation)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpNotification field instance</summary>
		public static EntityField2 EnpNotification
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpNotification)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpOccurence field instance</summary>
		public static EntityField2 EnpOccurence
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpOccurence)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpPort field instance</summary>
		public static EntityField2 EnpPort
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpPort)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpPortType field instance</summary>
		public static EntityField2 EnpPortType
		{
			// The type and its "other" text are separate columns, so a filter on port type may
			// need to check EnpPortTypeOther as well.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpPortType)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpPortTypeOther field instance</summary>
		public static EntityField2 EnpPortTypeOther
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpPortTypeOther)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpProblemAddInfo field instance</summary>
		public static EntityField2 EnpProblemAddInfo
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpProblemAddInfo)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpProbsReported field instance</summary>
		public static EntityField2 EnpProbsReported
		{
			// Paired with EnpProbsReportedTo, which names whom the problem went to; a filter on
			// one does not constrain the other.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpProbsReported)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpProbsReportedTo field instance</summary>
		public static EntityField2 EnpProbsReportedTo
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpProbsReportedTo)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpReopenRemarks field instance</summary>
		public static EntityField2 EnpReopenRemarks
		{
			// Kept apart from EnpComments and EnpProblemAddInfo, so a full-text filter on a report
			// must include every one of these fields.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpReopenRemarks)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpResponse field instance</summary>
		public static EntityField2 EnpResponse
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpResponse)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpUpdatedBy field instance</summary>
		public static EntityField2 EnpUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpUpdatedBy)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.EnpUpdatedOn field instance</summary>
		public static EntityField2 EnpUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.EnpUpdatedOn)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The factory resolves each field by its EnvmanInadportheaderFieldIndex value, so
			// renaming or reordering that enum changes the column every accessor here maps to.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.Rowguid)));  }
		}

		/// <summary>
		/// Creates a new EnvmanInadportheaderEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// VesId is also on EnvmanGarbrecordFields; join the two entities through both
			// accessors, each resolved from its own entity's field index.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanInadportheaderFieldIndex.VesId)));  }
		}
	}

}

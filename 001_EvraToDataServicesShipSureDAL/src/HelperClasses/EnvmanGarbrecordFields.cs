using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity <see cref="EnvmanGarbrecordEntity"/> and all it's sub-classes.
	/// </summary>
	public class EnvmanGarbrecordFields
	{
		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.CrwIdTp field instance</summary>
		public static EntityField2 CrwIdTp
		{
			// Every accessor calls the factory on each read instead of caching, so two reads of
			// one property give separate objects that can carry different aliases in a joined
			// query.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.CrwIdTp)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EalIdStatus field instance</summary>
		public static EntityField2 EalIdStatus
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EalIdStatus)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EgdId field instance</summary>
		public static EntityField2 EgdId
		{
			// EgdId also appears on EnvmanGarbageDescriptionFields; both accessors are needed to
			// express a join, and each resolves through its own entity's field index enum.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EgdId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngBerthName field instance</summary>
		public static EntityField2 EngBerthName
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngBerthName)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngCategory field instance</summary>
		public static EntityField2 EngCategory
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngCategory)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngCertBy field instance</summary>
		public static EntityField2 EngCertBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngCertBy)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngCreatedOn field instance</summary>
		public static EntityField2 EngCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngCreatedOn)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngDate field instance</summary>
		public static EntityField2 EngDate
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngDate)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngDeleted field instance</summary>
		public static EntityField2 EngDeleted
		{
			// A flag column, not a removal: queries wanting only current log entries have to add a
			// predicate on this field themselves.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngDeleted)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngDischrMethod field instance</summary>
		public static EntityField2 EngDischrMethod
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngDischrMethod)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngEndDt field instance</summary>
		public static EntityField2 EngEndDt
		{
			// Start and end times are separate columns alongside the port end date, so a
			// time-window filter has to pick which pair it compares against.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngEndDt)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngEndLatDegree field instance</summary>
		public static EntityField2 EngEndLatDegree
		{
			// An end position is split into degree, minute and indicator columns; a position
			// filter built from only one of them matches rows whose other parts differ.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngEndLatDegree)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngEndLatIndicator field instance</summary>
		public static EntityField2 EngEndLatIndicator
		{
			// The indicator is held apart from the degree and minute columns, so comparing degree
			// values alone does not separate the two hemispheres.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngEndLatIndicator)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngEndLatMin field instance</summary>
		public static EntityField2 EngEndLatMin
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngEndLatMin)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngEndLongDegree field instance</summary>
		public static EntityField2 EngEndLongDegree
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngEndLongDegree)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngEndLongIndicator field instance</summary>
		public static EntityField2 EngEndLongIndicator
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngEndLongIndicator)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngEndLongMin field instance</summary>
		public static EntityField2 EngEndLongMin
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngEndLongMin)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngId field instance</summary>
		public static EntityField2 EngId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngIncrd field instance</summary>
		public static EntityField2 EngIncrd
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngIncrd)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngMarpolDistance field instance</summary>
		public static EntityField2 EngMarpolDistance
		{
			// Returned as the column is declared; this accessor applies no conversion or range
			// check to the distance value.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngMarpolDistance)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngPort field instance</summary>
		public static EntityField2 EngPort
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngPort)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngPortDischrg field instance</summary>
		public static EntityField2 EngPortDischrg
		{
			// Port and sea discharge are separate columns, so a query on one kind of disposal has
			// to name which field it tests.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngPortDischrg)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngPortEndDate field instance</summary>
		public static EntityField2 EngPortEndDate
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngPortEndDate)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngReceiver field instance</summary>
		public static EntityField2 EngReceiver
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngReceiver)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngRemarks field instance</summary>
		public static EntityField2 EngRemarks
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngRemarks)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngReopenRemarks field instance</summary>
		public static EntityField2 EngReopenRemarks
		{
			// Kept apart from EngRemarks, so a text search over both kinds of remark must include
			// each field.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngReopenRemarks)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngSeaDischrg field instance</summary>
		public static EntityField2 EngSeaDischrg
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngSeaDischrg)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngStartDt field instance</summary>
		public static EntityField2 EngStartDt
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngStartDt)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngStartLatDegree field instance</summary>
		public static EntityField2 EngStartLatDegree
		{
			// The start position mirrors the end position split into degree, minute and indicator
			// columns; the same rule of filtering on all three applies.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngStartLatDegree)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngStartLatIndicator field instance</summary>
		public static EntityField2 EngStartLatIndicator
		{
			// Like the end indicator, this column alone records the hemisphere of the start
			// position.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngStartLatIndicator)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngStartLatMin field instance</summary>
		public static EntityField2 EngStartLatMin
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngStartLatMin)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngStartLongDegree field instance</summary>
		public static EntityField2 EngStartLongDegree
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngStartLongDegree)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngStartLongIndicator field instance</summary>
		public static EntityField2 EngStartLongIndicator
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngStartLongIndicator)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngStartLongMin field instance</summary>
		public static EntityField2 EngStartLongMin
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngStartLongMin)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngUpdatedBy field instance</summary>
		public static EntityField2 EngUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngUpdatedBy)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EngUpdatedOn field instance</summary>
		public static EntityField2 EngUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EngUpdatedOn)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EntCode field instance</summary>
		public static EntityField2 EntCode
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EntCode)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.EntId field instance</summary>
		public static EntityField2 EntId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.EntId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.LsdId field instance</summary>
		public static EntityField2 LsdId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.LsdId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The factory looks the field up by its EnvmanGarbrecordFieldIndex value, so changing
			// that enum's members changes the column each property here maps to.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.Rowguid)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.VesId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbrecordEntity.VoyId field instance</summary>
		public static EntityField2 VoyId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbrecordFieldIndex.VoyId)));  }
		}
	}

}

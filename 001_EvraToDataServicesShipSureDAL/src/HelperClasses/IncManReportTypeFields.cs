using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManReportTypeEntity</summary>
	public class IncManReportTypeFields
	{
		/// <summary>Creates a new IncManReportTypeEntity.ImdDeleted field instance</summary>
		public static EntityField2 ImdDeleted
		{ 
			// Each call returns a new field, so changes made to one returned instance do not carry
			// over to the next read of ImdDeleted.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdDeleted);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdEformId field instance</summary>
		public static EntityField2 ImdEformId
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdEformId);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdEnableLinkChildReport field instance</summary>
		public static EntityField2 ImdEnableLinkChildReport
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdEnableLinkChildReport);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdEuipRequired field instance</summary>
		public static EntityField2 ImdEuipRequired
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdEuipRequired);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdHelp field instance</summary>
		public static EntityField2 ImdHelp
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdHelp);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdId field instance</summary>
		public static EntityField2 ImdId
		{ 
			// This ImdId comes from IncManReportTypeFieldIndex. Fields named ImdId on other
			// entities are separate fields that merely share the name.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdId);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdLongDesc field instance</summary>
		public static EntityField2 ImdLongDesc
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdLongDesc);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdOrder field instance</summary>
		public static EntityField2 ImdOrder
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdOrder);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdOther field instance</summary>
		public static EntityField2 ImdOther
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdOther);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdParent field instance</summary>
		public static EntityField2 ImdParent
		{ 
			// ImdParent is read from the same index enum as ImdId, so filters on both stay within
			// one report type entity unless an alias separates two copies.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdParent);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdRepType field instance</summary>
		public static EntityField2 ImdRepType
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdRepType);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdUpdatedBy field instance</summary>
		public static EntityField2 ImdUpdatedBy
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdUpdatedBy);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.ImdUpdatedOn field instance</summary>
		public static EntityField2 ImdUpdatedOn
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.ImdUpdatedOn);}
		}

		/// <summary>Creates a new IncManReportTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeFieldIndex.Rowguid);}
		}
}

}

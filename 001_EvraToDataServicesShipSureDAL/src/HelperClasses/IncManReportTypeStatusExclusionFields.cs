using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManReportTypeStatusExclusionEntity</summary>
	public class IncManReportTypeStatusExclusionFields
	{
		/// <summary>Creates a new IncManReportTypeStatusExclusionEntity.ImdId field instance</summary>
		public static EntityField2 ImdId
		{ 
			// ImdId and ImsId are both built from IncManReportTypeStatusExclusionFieldIndex, so
			// they address this entity's own columns, not the columns of the same name elsewhere.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeStatusExclusionFieldIndex.ImdId);}
		}

		/// <summary>Creates a new IncManReportTypeStatusExclusionEntity.ImsId field instance</summary>
		public static EntityField2 ImsId
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeStatusExclusionFieldIndex.ImsId);}
		}

		/// <summary>Creates a new IncManReportTypeStatusExclusionEntity.ImyId field instance</summary>
		public static EntityField2 ImyId
		{ 
			// A new instance is created on each read, so reuse one local instance when the same
			// field appears more than once in one query.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeStatusExclusionFieldIndex.ImyId);}
		}

		/// <summary>Creates a new IncManReportTypeStatusExclusionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportTypeStatusExclusionFieldIndex.Rowguid);}
		}
}

}

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManReportVisitEntity</summary>
	public class IncManReportVisitFields
	{
		/// <summary>Creates a new IncManReportVisitEntity.ImrId field instance</summary>
		public static EntityField2 ImrId
		{ 
			// ImrId is built from IncManReportVisitFieldIndex, so joining it with report rule rows
			// needs the relation added to the query.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportVisitFieldIndex.ImrId);}
		}

		/// <summary>Creates a new IncManReportVisitEntity.ImvDeleted field instance</summary>
		public static EntityField2 ImvDeleted
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportVisitFieldIndex.ImvDeleted);}
		}

		/// <summary>Creates a new IncManReportVisitEntity.ImvId field instance</summary>
		public static EntityField2 ImvId
		{ 
			// ImvId here is the visit entity's field. IncManSeverityFields.ImvId has the same name
			// but comes from a different index enum.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportVisitFieldIndex.ImvId);}
		}

		/// <summary>Creates a new IncManReportVisitEntity.ImvUpdateBy field instance</summary>
		public static EntityField2 ImvUpdateBy
		{ 
			// The property is spelled ImvUpdateBy, unlike ImvUpdatedOn, and must be used exactly
			// as named.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportVisitFieldIndex.ImvUpdateBy);}
		}

		/// <summary>Creates a new IncManReportVisitEntity.ImvUpdatedOn field instance</summary>
		public static EntityField2 ImvUpdatedOn
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportVisitFieldIndex.ImvUpdatedOn);}
		}

		/// <summary>Creates a new IncManReportVisitEntity.ImvVisitNo field instance</summary>
		public static EntityField2 ImvVisitNo
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportVisitFieldIndex.ImvVisitNo);}
		}

		/// <summary>Creates a new IncManReportVisitEntity.ImvVisitOn field instance</summary>
		public static EntityField2 ImvVisitOn
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportVisitFieldIndex.ImvVisitOn);}
		}

		/// <summary>Creates a new IncManReportVisitEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportVisitFieldIndex.Rowguid);}
		}
}

}

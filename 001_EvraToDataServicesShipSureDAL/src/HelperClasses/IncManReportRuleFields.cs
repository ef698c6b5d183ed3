using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManReportRuleEntity</summary>
	public class IncManReportRuleFields
	{
		/// <summary>Creates a new IncManReportRuleEntity.ImrId field instance</summary>
		public static EntityField2 ImrId
		{ 
			// Each read builds a new field object from the factory, so an alias or expression set
			// on one instance never reaches another read of the same property.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportRuleFieldIndex.ImrId);}
		}

		/// <summary>Creates a new IncManReportRuleEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportRuleFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new IncManReportRuleEntity.SmvCreatedBy field instance</summary>
		public static EntityField2 SmvCreatedBy
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportRuleFieldIndex.SmvCreatedBy);}
		}

		/// <summary>Creates a new IncManReportRuleEntity.SmvCreatedOn field instance</summary>
		public static EntityField2 SmvCreatedOn
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportRuleFieldIndex.SmvCreatedOn);}
		}

		/// <summary>Creates a new IncManReportRuleEntity.SmvDeleted field instance</summary>
		public static EntityField2 SmvDeleted
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportRuleFieldIndex.SmvDeleted);}
		}

		/// <summary>Creates a new IncManReportRuleEntity.SmvId field instance</summary>
		public static EntityField2 SmvId
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportRuleFieldIndex.SmvId);}
		}

		/// <summary>Creates a new IncManReportRuleEntity.SmvUpdatedBy field instance</summary>
		public static EntityField2 SmvUpdatedBy
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportRuleFieldIndex.SmvUpdatedBy);}
		}

		/// <summary>Creates a new IncManReportRuleEntity.SmvUpdatedOn field instance</summary>
		public static EntityField2 SmvUpdatedOn
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportRuleFieldIndex.SmvUpdatedOn);}
		}

		/// <summary>Creates a new IncManReportRuleEntity.VrzId field instance</summary>
		public static EntityField2 VrzId
		{ 
			// VrzId is built from IncManReportRuleFieldIndex, so it belongs to this entity even
			// where another entity has a field with the same name.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportRuleFieldIndex.VrzId);}
		}
}

}

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. This class is used to create entity fields for filters, aggregates, groupbys, sorts etc.</summary>
	public class RptreportParameterBaseTypeFields
	{
		/// <summary>Creates a new RptreportParameterBaseType.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Unlike most classes here, this one has only Rowguid, an id, two name fields and
			// update fields, because the getters match the members of
			// RptreportParameterBaseTypeFieldIndex.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptreportParameterBaseTypeFieldIndex.Rowguid);	}
		}

		/// <summary>Creates a new RptreportParameterBaseType.RpbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpbId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptreportParameterBaseTypeFieldIndex.RpbId);	}
		}

		/// <summary>Creates a new RptreportParameterBaseType.RpbNameSql field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpbNameSql
		{
			// RpbNameSql and RpbNameVb are separate members of the enum; each getter passes only
			// its own member.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptreportParameterBaseTypeFieldIndex.RpbNameSql);	}
		}

		/// <summary>Creates a new RptreportParameterBaseType.RpbNameVb field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpbNameVb
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptreportParameterBaseTypeFieldIndex.RpbNameVb);	}
		}

		/// <summary>Creates a new RptreportParameterBaseType.RpbUpdateBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpbUpdateBy
		{
			// The audit fields here are named RpbUpdateBy and RpbUpdatedOn rather than UpdatedBy,
			// so code shared across entities cannot take them by one common name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptreportParameterBaseTypeFieldIndex.RpbUpdateBy);	}
		}

		/// <summary>Creates a new RptreportParameterBaseType.RpbUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpbUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptreportParameterBaseTypeFieldIndex.RpbUpdatedOn);	}
		}
	}
}

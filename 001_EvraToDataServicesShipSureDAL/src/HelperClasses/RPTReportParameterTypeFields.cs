using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. This class is used to create entity fields for filters, aggregates, groupbys, sorts etc.</summary>
	public class RPTReportParameterTypeFields
	{
		/// <summary>Creates a new RPTReportParameterType.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The class name uses the casing RPTReportParameterType, which differs from the other
			// Rpt classes here, and callers must write it exactly so because C# names are
			// case-sensitive.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.Rowguid);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RpbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpbId
		{
			// RpbId appears here as well as in RptreportParameterBaseTypeFields; each is built
			// from its own entity's index enum, so the two give different field objects.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RpbId);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtAllowdefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtAllowdefault
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtAllowdefault);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtAltDialog field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtAltDialog
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtAltDialog);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtBaseParamId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtBaseParamId
		{
			// Each getter builds a new EntityField2, so aliases or expressions added to one
			// instance do not carry over to a later read.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtBaseParamId);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtBaseType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtBaseType
		{
			// RrtBaseType and RtBaseType are two separate properties mapped to two separate enum
			// members, and they are easy to confuse.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtBaseType);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtDefault
		{
			// RrtDefault and RrtAllowdefault come from separate indexes; mixing them up in a
			// filter would test the wrong column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtDefault);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtEnabled
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtEnabled);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtFullDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtFullDesc
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtFullDesc);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtId);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtSpindex field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtSpindex
		{
			// RrtSpindex and RrtSpparameter keep their enum member spelling exactly, since each
			// getter passes the member of the same name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtSpindex);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtSpparameter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtSpparameter
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtSpparameter);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtSubType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtSubType
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtSubType);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtType
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtType);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtUpdatedBy
		{
			// The audit fields carry the Rrt prefix, so they match the enum members RrtUpdatedBy
			// and RrtUpdatedOn and not plain UpdatedBy.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtUpdatedBy);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RrtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RrtUpdatedOn);	}
		}

		/// <summary>Creates a new RPTReportParameterType.RtBaseType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtBaseType
		{
			// If the factory returned another type for this index, the cast here would throw
			// InvalidCastException.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RPTReportParameterTypeFieldIndex.RtBaseType);	}
		}
	}
}

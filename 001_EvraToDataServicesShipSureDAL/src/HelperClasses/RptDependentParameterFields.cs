using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. This class is used to create entity fields for filters, aggregates, groupbys, sorts etc.</summary>
	public class RptDependentParameterFields
	{
		/// <summary>Creates a new RptDependentParameter.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// Each getter builds a new field object on every read, so a field given an alias or
			// object alias for one predicate never carries that alias into another expression.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.CreatedBy);	}
		}

		/// <summary>Creates a new RptDependentParameter.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			// The cast to EntityField2 assumes the factory returns that type for this index; a
			// different return type would throw InvalidCastException at the first read.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.CreatedOn);	}
		}

		/// <summary>Creates a new RptDependentParameter.DependentOnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DependentOnId
		{
			// The field is chosen only by the enum member passed in, so renaming or reordering
			// RptDependentParameterFieldIndex changes which column this property yields.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.DependentOnId);	}
		}

		/// <summary>Creates a new RptDependentParameter.DependentOnProperty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DependentOnProperty
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.DependentOnProperty);	}
		}

		/// <summary>Creates a new RptDependentParameter.DpdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DpdId
		{
			// Property names here have to match the enum member names, since each getter passes
			// the member of the same name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.DpdId);	}
		}

		/// <summary>Creates a new RptDependentParameter.IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.IsDeleted);	}
		}

		/// <summary>Creates a new RptDependentParameter.ParameterId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParameterId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.ParameterId);	}
		}

		/// <summary>Creates a new RptDependentParameter.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.Rowguid);	}
		}

		/// <summary>Creates a new RptDependentParameter.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.UpdatedBy);	}
		}

		/// <summary>Creates a new RptDependentParameter.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptDependentParameterFieldIndex.UpdatedOn);	}
		}
	}
}

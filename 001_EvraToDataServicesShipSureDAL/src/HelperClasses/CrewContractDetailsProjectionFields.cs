using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractDetailsProjectionEntity</summary>
	public class CrewContractDetailsProjectionFields
	{
		/// <summary>Creates a new FfmId field instance</summary>
		public static EntityField2 FfmId
		{
			// Each property builds a new field instance on every call, so a field adjusted for one
			// predicate or sort does not affect another caller.
			get { return (EntityField2)EntityFieldFactory.Create(CrewContractDetailsProjectionFieldIndex.FfmId);}
		}
		
		/// <summary>Creates a new FfmFormFieldName field instance</summary>
		public static EntityField2 FfmFormFieldName
		{
			// FfmFormFieldName, FfmDbfieldName, FfmDisplayName and FfmContractFieldName are
			// distinct names for one mapping; pick the one matching the layer being filtered.
			get { return (EntityField2)EntityFieldFactory.Create(CrewContractDetailsProjectionFieldIndex.FfmFormFieldName);}
		}
		
		/// <summary>Creates a new FfmDbfieldName field instance</summary>
		public static EntityField2 FfmDbfieldName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewContractDetailsProjectionFieldIndex.FfmDbfieldName);}
		}
		
		/// <summary>Creates a new FfmDisplayName field instance</summary>
		public static EntityField2 FfmDisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewContractDetailsProjectionFieldIndex.FfmDisplayName);}
		}
		
		/// <summary>Creates a new FfmContractFieldName field instance</summary>
		public static EntityField2 FfmContractFieldName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewContractDetailsProjectionFieldIndex.FfmContractFieldName);}
		}
		
		/// <summary>Creates a new Value field instance</summary>
		public static EntityField2 Value
		{
			// Value is a single view column shared across all mappings, so a filter on it usually
			// needs a mapping field alongside it to mean anything.
			get { return (EntityField2)EntityFieldFactory.Create(CrewContractDetailsProjectionFieldIndex.Value);}
		}
	}
}

///////////////////////////////////////////////////////////////
// This is generated code. 
// Code is generated using LLBLGen Pro version: 3.5
///////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmSystemAreaEntity</summary>
	public class PpmSystemAreaFields
	{
		/// <summary>Creates a new PpmSystemAreaEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Each access creates a new field object from PpmSystemAreaFieldIndex; the index
			// member alone decides the column.
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmSystemAreaEntity.SyaCode field instance</summary>
		public static EntityField2 SyaCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.SyaCode);}
		}
		/// <summary>Creates a new PpmSystemAreaEntity.SyaDeleted field instance</summary>
		public static EntityField2 SyaDeleted
		{
			// SyaDeleted is returned like any field; excluding deleted areas is up to the caller's
			// predicate.
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.SyaDeleted);}
		}
		/// <summary>Creates a new PpmSystemAreaEntity.SyaFunctional field instance</summary>
		public static EntityField2 SyaFunctional
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.SyaFunctional);}
		}
		/// <summary>Creates a new PpmSystemAreaEntity.SyaId field instance</summary>
		public static EntityField2 SyaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.SyaId);}
		}
		/// <summary>Creates a new PpmSystemAreaEntity.SyaName field instance</summary>
		public static EntityField2 SyaName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.SyaName);}
		}
		/// <summary>Creates a new PpmSystemAreaEntity.SyaSequence field instance</summary>
		public static EntityField2 SyaSequence
		{
			// Ordering by SyaSequence has to be asked for in the query; this getter supplies the
			// field but sets no sort.
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.SyaSequence);}
		}
		/// <summary>Creates a new PpmSystemAreaEntity.SyaUpdatedBy field instance</summary>
		public static EntityField2 SyaUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.SyaUpdatedBy);}
		}
		/// <summary>Creates a new PpmSystemAreaEntity.SyaUpdatedOn field instance</summary>
		public static EntityField2 SyaUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.SyaUpdatedOn);}
		}
		/// <summary>Creates a new PpmSystemAreaEntity.VctId field instance</summary>
		public static EntityField2 VctId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmSystemAreaFieldIndex.VctId);}
		}
	}
}

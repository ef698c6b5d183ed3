using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. Useful for QuerySpec, but can also be used as a shortcut to create fields</summary>
	public class AccsplitauxtransactionFields
	{
		/// <summary>Creates a new Accsplitauxtransaction.rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// A new instance is returned per read; store it in a local variable if the same field
			// object must be referenced twice, for example in an alias or sort clause.
			get { return (EntityField2)EntityFieldFactory.Create(AccsplitauxtransactionFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new Accsplitauxtransaction.SATAuxCodeType field instance</summary>
		public static EntityField2 SatAuxCodeType
		{
			// The SAT column prefix becomes Sat in the member names, as with the SATId and
			// SATUpdatedBy fields below.
			get { return (EntityField2)EntityFieldFactory.Create(AccsplitauxtransactionFieldIndex.SatAuxCodeType);}
		}
		
		/// <summary>Creates a new Accsplitauxtransaction.SATAuxPriority field instance</summary>
		public static EntityField2 SatAuxPriority
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccsplitauxtransactionFieldIndex.SatAuxPriority);}
		}
		
		/// <summary>Creates a new Accsplitauxtransaction.SATId field instance</summary>
		public static EntityField2 SatId
		{
			// Passing a field index from another entity's enum would not compile, because Create
			// is called with this entity's index type.
			get { return (EntityField2)EntityFieldFactory.Create(AccsplitauxtransactionFieldIndex.SatId);}
		}
		
		/// <summary>Creates a new Accsplitauxtransaction.SATUpdatedBy field instance</summary>
		public static EntityField2 SatUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccsplitauxtransactionFieldIndex.SatUpdatedBy);}
		}
		
		/// <summary>Creates a new Accsplitauxtransaction.SATUpdatedOn field instance</summary>
		public static EntityField2 SatUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccsplitauxtransactionFieldIndex.SatUpdatedOn);}
		}
		
		/// <summary>Creates a new Accsplitauxtransaction.SATVesselEntityType field instance</summary>
		public static EntityField2 SatVesselEntityType
		{
			// The cast here is unchecked until runtime; if the factory returned a non-EntityField2
			// field, every access would throw InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(AccsplitauxtransactionFieldIndex.SatVesselEntityType);}
		}
	}
}

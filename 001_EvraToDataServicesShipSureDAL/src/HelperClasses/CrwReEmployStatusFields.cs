///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwReEmployStatusEntity</summary>
	public class CrwReEmployStatusFields
	{
		/// <summary>Creates a new CrwReEmployStatusEntity.CrsDescField instance</summary>
		public static EntityField2 CrsDesc
		{
			// Every read calls the factory and casts the result. A result that is not EntityField2
			// throws InvalidCastException at this point.
			get { return (EntityField2)EntityFieldFactory.Create(CrwReEmployStatusFieldIndex.CrsDesc);}
		}

		/// <summary>Creates a new CrwReEmployStatusEntity.CrsIdField instance</summary>
		public static EntityField2 CrsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwReEmployStatusFieldIndex.CrsId);}
		}

		/// <summary>Creates a new CrwReEmployStatusEntity.CrsPendingNonReEmployField instance</summary>
		public static EntityField2 CrsPendingNonReEmploy
		{
			// This field and CrsReEmploy are separate enum members, so filtering on one never
			// constrains the other.
			get { return (EntityField2)EntityFieldFactory.Create(CrwReEmployStatusFieldIndex.CrsPendingNonReEmploy);}
		}

		/// <summary>Creates a new CrwReEmployStatusEntity.CrsReEmployField instance</summary>
		public static EntityField2 CrsReEmploy
		{
			// Each read returns a separate field object, so aliasing or altering it does not carry
			// over to the next read.
			get { return (EntityField2)EntityFieldFactory.Create(CrwReEmployStatusFieldIndex.CrsReEmploy);}
		}

		/// <summary>Creates a new CrwReEmployStatusEntity.CrsUpdatedByField instance</summary>
		public static EntityField2 CrsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwReEmployStatusFieldIndex.CrsUpdatedBy);}
		}

		/// <summary>Creates a new CrwReEmployStatusEntity.CrsUpdatedOnField instance</summary>
		public static EntityField2 CrsUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwReEmployStatusFieldIndex.CrsUpdatedOn);}
		}

		/// <summary>Creates a new CrwReEmployStatusEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// This is bound to CrwReEmployStatusFieldIndex.Rowguid and only addresses this
			// entity's column.
			get { return (EntityField2)EntityFieldFactory.Create(CrwReEmployStatusFieldIndex.Rowguid);}
		}
	}
}

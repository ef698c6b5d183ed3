///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwMergeStatusEntity</summary>
	public class CrwMergeStatusFields
	{
		/// <summary>Creates a new CrwMergeStatusEntity.CdsBackColourField instance</summary>
		public static EntityField2 CdsBackColour
		{
			// Each read asks the factory for a fresh EntityField2, so changes to one returned
			// field stay with that object.
			get { return (EntityField2)EntityFieldFactory.Create(CrwMergeStatusFieldIndex.CdsBackColour);}
		}

		/// <summary>Creates a new CrwMergeStatusEntity.CdsDescField instance</summary>
		public static EntityField2 CdsDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwMergeStatusFieldIndex.CdsDesc);}
		}

		/// <summary>Creates a new CrwMergeStatusEntity.CdsIdField instance</summary>
		public static EntityField2 CdsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwMergeStatusFieldIndex.CdsId);}
		}

		/// <summary>Creates a new CrwMergeStatusEntity.CdsOrderField instance</summary>
		public static EntityField2 CdsOrder
		{
			// This is usable as the sort field for merge status rows. Keep the returned object if
			// the same field has to appear in both a sort and a filter with shared settings.
			get { return (EntityField2)EntityFieldFactory.Create(CrwMergeStatusFieldIndex.CdsOrder);}
		}

		/// <summary>Creates a new CrwMergeStatusEntity.CdsUddatedOnField instance</summary>
		public static EntityField2 CdsUddatedOn
		{
			// The property and enum member keep the spelling CdsUddatedOn. Queries have to use
			// this exact name, and renaming one side without the other breaks compilation.
			get { return (EntityField2)EntityFieldFactory.Create(CrwMergeStatusFieldIndex.CdsUddatedOn);}
		}

		/// <summary>Creates a new CrwMergeStatusEntity.CdsUpdatedByField instance</summary>
		public static EntityField2 CdsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwMergeStatusFieldIndex.CdsUpdatedBy);}
		}

		/// <summary>Creates a new CrwMergeStatusEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// This is bound to CrwMergeStatusFieldIndex.Rowguid. It is not the same field as the
			// Rowguid in the other Fields classes.
			get { return (EntityField2)EntityFieldFactory.Create(CrwMergeStatusFieldIndex.Rowguid);}
		}
	}
}

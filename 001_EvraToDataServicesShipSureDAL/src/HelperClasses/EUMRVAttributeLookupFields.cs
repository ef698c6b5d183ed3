///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EUMRVAttributeLookupEntity</summary>
	public class EUMRVAttributeLookupFields
	{
		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalActiveField instance</summary>
		public static EntityField2 EalActive
		{
			// Each read calls the factory again and returns a separate EntityField2. Settings made
			// on one returned object do not show up on later reads.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalActive);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalCreatedByField instance</summary>
		public static EntityField2 EalCreatedBy
		{
			// The explicit cast fails at run time with InvalidCastException if the factory returns
			// a field of another type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalCreatedBy);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalCreatedOnField instance</summary>
		public static EntityField2 EalCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalCreatedOn);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalDescriptionField instance</summary>
		public static EntityField2 EalDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalDescription);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalIdField instance</summary>
		public static EntityField2 EalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalId);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalLookupCodeField instance</summary>
		public static EntityField2 EalLookupCode
		{
			// The enum member name must match this property. Renaming or removing
			// EUMRVAttributeLookupFieldIndex.EalLookupCode breaks compilation here.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalLookupCode);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalNameField instance</summary>
		public static EntityField2 EalName
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalName);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalSortIndexField instance</summary>
		public static EntityField2 EalSortIndex
		{
			// This is usable as a sort field. Each use gets its own object, so adding it to one
			// sort clause leaves other queries unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalSortIndex);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalUpdatedByField instance</summary>
		public static EntityField2 EalUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalUpdatedBy);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.EalUpdatedOnField instance</summary>
		public static EntityField2 EalUpdatedOn
		{
			// The created and updated fields each map to their own enum member, so a filter on one
			// never applies to the others.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.EalUpdatedOn);}
		}

		/// <summary>Creates a new EUMRVAttributeLookupEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// This is bound to EUMRVAttributeLookupFieldIndex.Rowguid. It is not interchangeable
			// with the Rowguid properties of the other Fields classes.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVAttributeLookupFieldIndex.Rowguid);}
		}
	}
}

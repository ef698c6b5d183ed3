using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPM_JOB_ATTRIBUTE_LOOKUPEntity</summary>
	public class PpmJobAttributeLookupFields
	{
		/// <summary>Creates a new PpmJobAttributeLookupFields.JalActiveField instance</summary>
		public static EntityField2 JalActive
		{
			// Each read builds a new field object through the factory, so a setting made on one
			// read does not carry over to the next. The cast throws if the factory returns
			// anything other than EntityField2 for this index.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobAttributeLookupFieldIndex.JalActive);}
		}

		/// <summary>Creates a new PpmJobAttributeLookupFields.JalDescriptionField instance</summary>
		public static EntityField2 JalDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobAttributeLookupFieldIndex.JalDescription);}
		}

		/// <summary>Creates a new PpmJobAttributeLookupFields.JalIdField instance</summary>
		public static EntityField2 JalId
		{
			// PpmjobFields offers several JalId fields, each with a suffix. This one is the
			// unsuffixed field of the lookup entity itself.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobAttributeLookupFieldIndex.JalId);}
		}

		/// <summary>Creates a new PpmJobAttributeLookupFields.JalLookupCodeField instance</summary>
		public static EntityField2 JalLookupCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobAttributeLookupFieldIndex.JalLookupCode);}
		}

		/// <summary>Creates a new PpmJobAttributeLookupFields.JalNameField instance</summary>
		public static EntityField2 JalName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobAttributeLookupFieldIndex.JalName);}
		}

		/// <summary>Creates a new PpmJobAttributeLookupFields.JalSortOrderField instance</summary>
		public static EntityField2 JalSortOrder
		{
			// Reading a field does not order the results. Sorting on this column needs an explicit
			// sort clause built from the returned field.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobAttributeLookupFieldIndex.JalSortOrder);}
		}

		/// <summary>Creates a new PpmJobAttributeLookupFields.JalUpdatedByField instance</summary>
		public static EntityField2 JalUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobAttributeLookupFieldIndex.JalUpdatedBy);}
		}

		/// <summary>Creates a new PpmJobAttributeLookupFields.JalUpdatedOnField instance</summary>
		public static EntityField2 JalUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobAttributeLookupFieldIndex.JalUpdatedOn);}
		}

		/// <summary>Creates a new PpmJobAttributeLookupFields.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobAttributeLookupFieldIndex.Rowguid);}
		}
	}
}

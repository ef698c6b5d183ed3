using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FixedInvoiceAssumptionDataProjection. </summary>
	public class FixedInvoiceAssumptionDataProjectionFields
	{
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 RnkDescription
		{
			// The cast to EntityField2 assumes the factory returns that type for this index; if it
			// returned a different field type, the cast would throw InvalidCastException on first
			// access.
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.RnkDescription);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 RankSortOrder
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.RankSortOrder);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 NatId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.NatId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 NatDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.NatDescription);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CrewCompelementCount
		{
			// The spelling CrewCompelementCount must match the
			// FixedInvoiceAssumptionDataProjectionFieldIndex member exactly, so correcting the
			// name here alone would not compile.
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.CrewCompelementCount);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CtdId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.CtdId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 AccountCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.AccountCode);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CtsId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.CtsId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CtdDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.CtdDescription);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CtsDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.CtsDescription);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CcoCost
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.CcoCost);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 RankType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.RankType);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CtdSeq
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.CtdSeq);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CtsSequenceNo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.CtsSequenceNo);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 IsTemplateIncluded
		{
			// The flag fields from here on are read the same way as the value fields: each read
			// builds a fresh field object, and nothing in this class sets or checks their values.
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.IsTemplateIncluded);}	
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 IsNationalityApplicable
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.IsNationalityApplicable);}	
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 IsSplitUpApplicableForCba
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.IsSplitUpApplicableForCba);}	
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 IsAlreadyExsistsInDatabase
		{
			// IsAlreadyExsistsInDatabase keeps the spelling of its enum member; any rename has to
			// change both at once.
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.IsAlreadyExsistsInDatabase);}	
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 ParentId
		{
			// ParentId and ViewIdTree are only typed accessors; any tree built from them depends
			// on the values the query returns, and nothing here checks for cycles or missing
			// parents.
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.ParentId);}	
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 ViewIdTree
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.ViewIdTree);}	
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CtsGroupingShortCode
		{
			// This property is written with a space before the closing brace unlike the others,
			// but it behaves the same: one new field for CtsGroupingShortCode each time it is
			// read.
			get	{ return (EntityField2)EntityFieldFactory.Create(FixedInvoiceAssumptionDataProjectionFieldIndex.CtsGroupingShortCode); }
		}

	}
}

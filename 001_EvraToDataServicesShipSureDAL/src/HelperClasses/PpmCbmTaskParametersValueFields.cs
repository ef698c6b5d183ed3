/*
 * Exposes every column of the PpmCbmTaskParametersValue entity as an LLBLGen EntityField2 for
 * building adapter queries. Each static property feeds one PpmCbmTaskParametersValueFieldIndex
 * member to FactoryClasses.EntityFieldFactory.Create and casts the result. Nothing is cached or
 * shared, so each access is an independent factory call and the properties can be read in any
 * order. Several of its properties share names with other field classes here, such as CbtId and
 * CjpId, but every one is bound to this entity's own index enum. The class only produces field
 * references and neither stores nor checks any column value.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmCbmTaskParametersValueEntity</summary>
	public class PpmCbmTaskParametersValueFields
	{
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CbtIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtId
		{
			// CbtId is resolved through PpmCbmTaskParametersValueFieldIndex. The same-named
			// property on the template, parameter, condition and threshold-type classes belongs to
			// those entities instead.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CbtId);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CjpIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpId
		{
			// The CjpId properties on PpmCbmTaskParameterFields and PpmcbmtaskThresholdValueFields
			// are separate handles, so joining or filtering across them must take each side from
			// its own class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CjpId);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvUpdatedBy
		{
			// The update-tracking fields on this class are plain handles like the rest. No
			// timestamp or user value is filled in by this code.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvUpdatedBy);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvUpdatedOn);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvDeletedField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvDeleted
		{
			// A predicate built on this field filters only on this entity's column. The flags with
			// similar names on other classes are unaffected.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvDeleted);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also appears in each of the other field classes shown here, each bound to
			// its own entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvId
		{
			// The enum member is the single source of which column this handle refers to. Changing
			// it here changes every query that uses CtvId, with no compile-time error.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvId);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.MlaIdSourceField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdSource
		{
			// MlaIdSource and MlaIdUnit further down are separate enum members and separate
			// factory calls. Nothing here relates them to each other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.MlaIdSource);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.PstIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.PstId);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvMinimumRangeField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvMinimumRange
		{
			// CtvMinimumRange and CtvMaximumRange are independent handles. This class does not
			// check that one is below the other, so any ordering rule must be applied where the
			// values are written or compared.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvMinimumRange);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvMaximumRangeField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvMaximumRange
		{
			// A query that wants rows whose range covers a value x has to combine two predicates
			// itself, for example this field at or above x together with CtvMinimumRange at or
			// below x.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvMaximumRange);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.MlaIdUnitField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdUnit
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.MlaIdUnit);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvSectionField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvSection
		{
			// CtvSection, CtvSectionNumber and CtvSectionDescription are three separate columns.
			// Sorting by number and showing the description are choices made by the caller, not
			// grouped here.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvSection);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvSectionNumberField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvSectionNumber
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvSectionNumber);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvSectionDescriptionField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvSectionDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvSectionDescription);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvAcceptUserInputField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvAcceptUserInput
		{
			// The direct cast throws InvalidCastException if the factory yields a non-EntityField2
			// field. It never returns null through the cast itself.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvAcceptUserInput);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvGenerateRfidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvGenerateRfid
		{
			// CtvGenerateRfid and CtvGenerateQrcode are distinct field handles. This class neither
			// reads nor enforces any relation between them and the applicable flags on the
			// parameter entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvGenerateRfid);}
		}
		/// <summary>Creates a new PpmCbmTaskParametersValueFields.CtvGenerateQrcodeField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtvGenerateQrcode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskParametersValueFieldIndex.CtvGenerateQrcode);}
		}
	
		/// <summary>Creates a new PpmCbmTaskParametersValueFields object.</summary>
		public PpmCbmTaskParametersValueFields()
		{
		}
	}

}

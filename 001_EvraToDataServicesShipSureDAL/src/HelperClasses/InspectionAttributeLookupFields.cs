/*
 * Gives static access to the columns of InspectionAttributeLookupEntity. Each property hands one
 * InspectionAttributeLookupFieldIndex member to EntityFieldFactory.Create and casts the outcome to
 * EntityField2, the LLBLGen Pro adapter field type used to build predicates, sort expressions and
 * projections. No state is kept between calls, so the order of property reads does not matter.
 * Every read depends only on the enum value and the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionAttributeLookupEntity</summary>
	public class InspectionAttributeLookupFields
	{
		/// <summary>Creates a new InspectionAttributeLookupEntity.IalActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalActive
		{
			// The class keeps no copy of the field, so each read goes back to the factory. Two
			// reads share an object only if the factory itself returns the same one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalActive);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalCreatedBy);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalCreatedOn);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalDataType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalDataType
		{
			// The explicit cast throws InvalidCastException if Create returns something that is
			// not an EntityField2, and passes a null result through unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalDataType);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalDescription);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalId
		{
			// IalId is obtained the same way as descriptive columns such as IalName; nothing here
			// singles it out.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalId);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalLookupCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalLookupCode
		{
			// The enum member must match the property name. All members come from one enum type,
			// so a wrong one compiles and silently selects a different column, for example
			// IalShortCode instead of IalLookupCode.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalLookupCode);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalName);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalSearchTag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalSearchTag
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalSearchTag);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalShortCode);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalSortIndex field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalSortIndex
		{
			// The returned field is what an LLBLGen Pro sort clause is built from. This getter
			// supplies only the column; the sort direction is chosen by the caller when building
			// the clause.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalSortIndex);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalUpdatedBy);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalUpdatedOn);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.IalVectorImage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalVectorImage
		{
			// No conversion or size check happens here. The getter only names the column, and
			// reading or writing its content is left to the code that uses the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.IalVectorImage);}
		}

		/// <summary>Creates a new InspectionAttributeLookupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid exists in each field class shown here. This one passes
			// InspectionAttributeLookupFieldIndex.Rowguid, so it refers only to this entity's
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionAttributeLookupFieldIndex.Rowguid);}
		}

	}
}

/*
 * Supplies the columns of VESDatabaseAttributeLookupEntity as static LLBLGen Pro EntityField2
 * properties. Each getter hands one VESDatabaseAttributeLookupFieldIndex member to
 * EntityFieldFactory.Create and casts the result, so the enum member alone decides which column a
 * field stands for. The class has no fields and no cache, and every property read makes a new call
 * to the factory. Its default constructor produces an object with nothing in it, since every
 * member is static.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VESDatabaseAttributeLookupEntity</summary>
	public class VESDatabaseAttributeLookupFields
	{
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid comes first only because the properties are listed in name order. Position
			// has no effect on which column is returned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaActive
		{
			// The value type of VdaActive is not visible here. Predicates on this field must
			// compare it with values of whatever type the entity declares for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaActive);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaCreatedBy
		{
			// The explicit cast is checked at run time: a factory result of any other type would
			// throw InvalidCastException on this read. A null result would come back as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaCreatedBy);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaCreatedOn
		{
			// VdaCreatedOn and VdaCreatedBy are independent fields. Filtering or sorting on both
			// means reading both properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaCreatedOn);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaDescription
		{
			// No length or content rule for VdaDescription is applied in this class. Whatever the
			// factory attaches to this index is what callers get.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaDescription);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaId
		{
			// VdaId is treated here like any other column. Nothing in this class marks it as a
			// key.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaId);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaLookupCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaLookupCode
		{
			// VdaLookupCode, VdaName and VdaShortCode each come from their own enum member. A
			// predicate on one of them never touches the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaLookupCode);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaName
		{
			// Reading this property twice in one expression creates the field through two separate
			// factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaName);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaParam1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaParam1
		{
			// The name keeps its digit exactly as the enum member has it. VdaParam1 is the only
			// numbered Vda property in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaParam1);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaShortCode
		{
			// Swapping the enum argument between similar getters such as this one and
			// VdaLookupCode would still compile but return the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaShortCode);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaSortIndex field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaSortIndex
		{
			// Ordering by this column needs the returned field placed in a sort clause. This
			// getter applies no ordering itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaSortIndex);}
		}
		
		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaUpdatedBy
		{
			// VdaUpdatedBy pairs with VdaUpdatedOn as two separate fields, each built by its own
			// factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaUpdatedBy);}
		}

		/// <summary>Creates a new VESDatabaseAttributeLookupEntity.VdaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaUpdatedOn
		{
			// As the last member in name order, this is where a new Vda column's getter would
			// follow. Each such getter needs its own VESDatabaseAttributeLookupFieldIndex member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAttributeLookupFieldIndex.VdaUpdatedOn);}
		}
	}
}

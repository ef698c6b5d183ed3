using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
///<summary>
/// Contains the static Field factory. Use this object to create new Fields objects, specifically for use in Prefetch Paths (the path elements take and array of IEntityField objects, or multiple of them). 
///</summary>
public class PURCHInsuranceHullMachineryFields
{
	/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 CmpIdHmlead
	{
		// Every property in this class follows the same pattern: the getter builds a new field
		// from the factory on each read and casts it to EntityField2. None of them caches or
		// shares an instance, so aliasing or changing one returned field never affects another.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.CmpIdHmlead);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 CmpIdIvlead
	{
		// The matching index name must exist in PURCHInsuranceHullMachineryFieldIndex; if that
		// enum member is removed or renamed, this getter stops compiling rather than failing at
		// run time.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.CmpIdIvlead);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 CmpIdLoHlead
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.CmpIdLoHlead);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 CmpIdReInsured
	{
		// This getter builds only the field definition; whether the column allows nulls or what it
		// refers to is decided by the factory's metadata for this index, not here.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.CmpIdReInsured);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 CmpIdWarLead
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.CmpIdWarLead);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 CurId
	{
		// A filter built on this field compares against the column of the entity this class is
		// tied to; to refer to the same column in a joined copy of the entity, give the returned
		// object its own alias.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.CurId);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmAmd
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmAmd);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmCollisionDeductible
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmCollisionDeductible);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmCreatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmCreatedBy);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmCreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmCreatedOn);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmEndDate
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmEndDate);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmHmamount
	{
		// PhmHmamount and PhmHmamount2 are separate indexes and so separate columns; choosing the
		// wrong one changes which column a filter or sort reads, with no error at compile or run
		// time.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmHmamount);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmHmamount2
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmHmamount2);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmHmdeductible
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmHmdeductible);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmHmriskNo
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmHmriskNo);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmIceDamageDeductible
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmIceDamageDeductible);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmIceDamagePremium
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmIceDamagePremium);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmIceDamagePremium2
	{
		// The same holds for each pair ending in 2 in this class, such as the Iv, War and
		// IceDamage amounts and premiums: every member of a pair maps to its own index, and code
		// that expects both must request both.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmIceDamagePremium2);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmId
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmId);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmIsDeleted
	{
		// Each read returns a new object, so a predicate built on this field is not shared with
		// other queries; it only filters where a caller adds it explicitly.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmIsDeleted);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmIvamount
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmIvamount);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmIvamount2
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmIvamount2);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmIvpremium
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmIvpremium);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmIvpremium2
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmIvpremium2);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmLoHbasis
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmLoHbasis);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmLoHdailyAmount
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmLoHdailyAmount);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmLoHpremium
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmLoHpremium);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmLoHriskNo
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmLoHriskNo);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmPrimaryContact
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmPrimaryContact);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmStartDate
	{
		// The start and end date fields are independent columns; nothing in this class checks how
		// one relates to the other, so any rule about their order has to be enforced elsewhere.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmStartDate);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmUpdatedBy);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmUpdatedOn);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmWarAmount
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmWarAmount);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmWarAmount2
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmWarAmount2);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmWarPremium
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmWarPremium);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PhmWarPremium2
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PhmWarPremium2);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 PviId
	{
		// The cast to EntityField2 assumes the factory returns that type for this index; if it
		// does not, the read fails with an InvalidCastException, not a null.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.PviId);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 Rowguid
	{
		// Rowguid exists under the same name in the other field classes; mixing classes in a
		// single query calls for qualifying it by class, because each one builds from a different
		// entity's index.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHInsuranceHullMachineryFieldIndex.Rowguid);}
	}
	

}
}

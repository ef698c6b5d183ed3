/*
 * Returns, through one static property per column, the EntityField2 objects for the menu
 * navigation type entity. Each one is taken from EntityFieldFactory.Create with the matching
 * SecMenuNavigationTypeFieldIndex value and then cast. No state is kept, and every read calls the
 * factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SecMenuNavigationTypeEntity</summary>
	public class SecMenuNavigationTypeFields
	{
		/// <summary>Creates a new CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// CreatedBy here passes SecMenuNavigationTypeFieldIndex.CreatedBy. The same-named
			// properties of the other field classes pass their own enums, so they cannot stand in
			// for this one.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuNavigationTypeFieldIndex.CreatedBy)));	}
		}
		
		/// <summary>Creates a new CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuNavigationTypeFieldIndex.CreatedOn)));	}
		}
		
		/// <summary>Creates a new IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{
			// IsActive is the flag this entity exposes; it has no IsDeleted field like RoleFields
			// and SecMenuFields. A filter on active types must use this field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuNavigationTypeFieldIndex.IsActive)));	}
		}

		/// <summary>Creates a new MntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MntId
		{
			// MntId is this entity's own column. SecMenuFields.MntId resolves through a different
			// enum, so relating the two needs both properties.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuNavigationTypeFieldIndex.MntId)));	}
		}
		
		/// <summary>Creates a new ModifiedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuNavigationTypeFieldIndex.ModifiedBy)));	}
		}
		
		/// <summary>Creates a new ModifiedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuNavigationTypeFieldIndex.ModifiedOn)));	}
		}
		
		/// <summary>Creates a new NavigationTypeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NavigationTypeName
		{
			// NavigationTypeName is only a field reference. No uniqueness or content rule is
			// enforced when it is read.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuNavigationTypeFieldIndex.NavigationTypeName)));	}
		}
		
		/// <summary>Creates a new RowGuid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowGuid
		{
			// If the cast fails, this read throws InvalidCastException; a null factory result is
			// returned as null.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuNavigationTypeFieldIndex.RowGuid)));	}
		}
	}
}

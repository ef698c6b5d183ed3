using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the fields in <see cref="CrewCostCentreEntity"/>.</summary>
	public class CrewCostCentreFields
	{
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CenActive</summary>
		public static EntityField2 CenActive
		{
			// The factory result is cast to EntityField2. If the factory ever returns a different
			// field type for this index, the cast throws InvalidCastException when the property is
			// read, not when the code is compiled.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.CenActive)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CenComments</summary>
		public static EntityField2 CenComments
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.CenComments)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CenDescription</summary>
		public static EntityField2 CenDescription
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.CenDescription)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CenId</summary>
		public static EntityField2 CenId
		{
			// CenId is also exposed by CrewCostCentreVesselMappingFields, so a join on the two
			// needs both properties, one from each class.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.CenId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CenInHouse</summary>
		public static EntityField2 CenInHouse
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.CenInHouse)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CenSeq</summary>
		public static EntityField2 CenSeq
		{
			// CenSeq is returned as a plain field and sets no sort direction; the caller has to
			// build the sort clause.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.CenSeq)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CenUpdatedBy</summary>
		public static EntityField2 CenUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.CenUpdatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CenUpdatedOn</summary>
		public static EntityField2 CenUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.CenUpdatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field DepId</summary>
		public static EntityField2 DepId
		{
			// This getter only returns a field for DepId; it does not join to any other record.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.DepId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field Rowguid</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreFieldIndex.Rowguid)));}
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderFreightHeaderEntity</summary>
	public class OrderFreightHeaderFields
	{
		/// <summary>Creates a new OrderFreightHeaderFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Each read calls the factory again and nothing is stored in this class, so a query
			// that uses a field twice reads the property twice. The explicit cast throws
			// InvalidCastException at run time, not at compile time, if the factory returns
			// anything other than EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderFreightHeaderFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new OrderFreightHeaderFields.OfhFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfhFrom
		{
			// The index passed to Create decides which column this property targets. The property
			// name plays no part, so an index copied from a neighbouring getter would silently
			// filter on the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderFreightHeaderFieldIndex.OfhFrom);}
		}
		
		/// <summary>Creates a new OrderFreightHeaderFields.OfhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfhId
		{
			// This getter pairs OfhId with OrderFreightHeaderFieldIndex.OfhId. Renaming the
			// property without renaming the index member leaves the two out of step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderFreightHeaderFieldIndex.OfhId);}
		}
		
		/// <summary>Creates a new OrderFreightHeaderFields.OfhUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfhUpdatedBy
		{
			// This getter has the same form as the others: one factory call, cast to EntityField2,
			// with no null check on the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderFreightHeaderFieldIndex.OfhUpdatedBy);}
		}
		
		/// <summary>Creates a new OrderFreightHeaderFields.OfhUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfhUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderFreightHeaderFieldIndex.OfhUpdatedOn);}
		}
		
		/// <summary>Creates a new OrderFreightHeaderFields.OrdOrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo
		{
			// OrdOrderNo appears in all four field classes. Each one goes through its own index
			// enum, so these fields are not interchangeable across entities even though they share
			// a name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderFreightHeaderFieldIndex.OrdOrderNo);}
		}
		
		/// <summary>Creates a new OrderFreightHeaderFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is defined on every entity here. Take it from the class of the entity being
			// queried, because the enum type selects the entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderFreightHeaderFieldIndex.Rowguid);}
		}
	}
}

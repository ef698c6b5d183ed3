/*
 * Supplies the split-info entity's columns as static EntityField2 properties, each built by
 * handing one OrderLineSplitInfoFieldIndex member to EntityFieldFactory.Create and casting the
 * result. The class keeps no state, so reads need no order and each one calls the factory afresh.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderLineSplitInfoEntity</summary>
	public class OrderLineSplitInfoFields
	{
		/// <summary>Creates a new OrderLineSplitInfoFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// This getter uses OrderLineSplitInfoFieldIndex, not OrderLineFieldIndex. This CoyId
			// and the one on OrderLineFields are therefore different fields even though their
			// names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new OrderLineSplitInfoFields.Fromamosdkey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fromamosdkey
		{
			// Fromamosdkey and Toamosdkey, like Fromorderno and Toorderno, form From/To pairs.
			// Each side passes its own index member, so swapping the enum names inside a getter
			// would silently swap the columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.Fromamosdkey);}
		}
		
		/// <summary>Creates a new OrderLineSplitInfoFields.Fromorderno field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fromorderno
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.Fromorderno);}
		}
		
		/// <summary>Creates a new OrderLineSplitInfoFields.LastUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastUpdatedBy
		{
			// This entity names its audit columns LastUpdatedBy and LastUpdatedOn instead of using
			// a Rod prefix as OrderLineFields does. Code moving between the two classes must
			// switch names.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.LastUpdatedBy);}
		}
		
		/// <summary>Creates a new OrderLineSplitInfoFields.LastUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.LastUpdatedOn);}
		}
		
		/// <summary>Creates a new OrderLineSplitInfoFields.OrdOrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.OrdOrderNo);}
		}
		
		/// <summary>Creates a new OrderLineSplitInfoFields.RodId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodId
		{
			// RodId here belongs to the split-info entity. Matching it against
			// OrderLineFields.RodId means reading both properties, one from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.RodId);}
		}
		
		/// <summary>Creates a new OrderLineSplitInfoFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new OrderLineSplitInfoFields.Toamosdkey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Toamosdkey
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.Toamosdkey);}
		}
		
		/// <summary>Creates a new OrderLineSplitInfoFields.Toorderno field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Toorderno
		{
			// As with every getter here, InvalidCastException is thrown if the factory returns
			// something other than an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderLineSplitInfoFieldIndex.Toorderno);}
		}
	}
}

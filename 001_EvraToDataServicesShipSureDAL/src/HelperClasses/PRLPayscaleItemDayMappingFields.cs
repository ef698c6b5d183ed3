using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PRLPayscaleItemDayMappingEntity and its subtypes.
	/// </summary>
	public class PRLPayscaleItemDayMappingFields
	{
		/// <summary>
		/// Gets the EntityField2 object for the field PsdCreatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 PsdCreatedBy
		{
			// Every property in this class calls the factory again on each read rather than
			// caching a field. A filter or sort built from one read can therefore be changed
			// without touching a later read. The cast fixes the result to EntityField2, the
			// adapter-style field type used with these predicates.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.PsdCreatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsdCreatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 PsdCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.PsdCreatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsdDayPsncode.<br/><br/>
		/// </summary>
		public static EntityField2 PsdDayPsncode
		{
			// PsdDayPsncode and PsdDayPsnid are separate descriptors from PsnCode and PsnId
			// further down. Picking the wrong pair filters on a different column.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.PsdDayPsncode);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsdDayPsnid.<br/><br/>
		/// </summary>
		public static EntityField2 PsdDayPsnid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.PsdDayPsnid);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsdId.<br/><br/>
		/// </summary>
		public static EntityField2 PsdId
		{
			// PsdId is the descriptor to use when a filter must match one mapping row by its own
			// key.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.PsdId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsdUpdatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 PsdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.PsdUpdatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsdUpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 PsdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.PsdUpdatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsnCode.<br/><br/>
		/// </summary>
		public static EntityField2 PsnCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.PsnCode);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsnId.<br/><br/>
		/// </summary>
		public static EntityField2 PsnId
		{
			// The enum member passed here must belong to PRLPayscaleItemDayMappingFieldIndex. A
			// member from another entity's index would describe a field of that other entity.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.PsnId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field Rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid
		{
			// Rowguid appears in every fields class here. Each one is tied to its own entity's
			// index, so they are not interchangeable across entities.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayscaleItemDayMappingFieldIndex.Rowguid);}
		}
		

	
	}
}

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PRLPayScaleItemStatusMapEntity and its subtypes.
	/// </summary>
	public class PRLPayScaleItemStatusMapFields
	{
		/// <summary>
		/// Gets the EntityField2 object for the field MapCancelled.<br/><br/>
		/// </summary>
		public static EntityField2 MapCancelled
		{
			// Each read builds a fresh descriptor from PRLPayScaleItemStatusMapFieldIndex. Callers
			// may alias or modify the returned field without affecting other reads.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemStatusMapFieldIndex.MapCancelled);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field MapCreatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 MapCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemStatusMapFieldIndex.MapCreatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field MapCreatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 MapCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemStatusMapFieldIndex.MapCreatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field MapId.<br/><br/>
		/// </summary>
		public static EntityField2 MapId
		{
			// MapId is this entity's own key field. PptId and PsnId below are the fields used to
			// join or filter against the template and item entities.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemStatusMapFieldIndex.MapId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field MapUpdatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 MapUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemStatusMapFieldIndex.MapUpdatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field MapUpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 MapUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemStatusMapFieldIndex.MapUpdatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PptId.<br/><br/>
		/// </summary>
		public static EntityField2 PptId
		{
			// This descriptor comes from the status map's index. When a filter joins to the
			// template entity, the template's own PptId must come from
			// PRLPayScaleItemTemplateFields instead.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemStatusMapFieldIndex.PptId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsnId.<br/><br/>
		/// </summary>
		public static EntityField2 PsnId
		{
			// PsnId here belongs to the status map entity. It shares a name with PsnId in other
			// classes but is a different field.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemStatusMapFieldIndex.PsnId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field Rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemStatusMapFieldIndex.Rowguid);}
		}
		

	
	}
}

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PRLPayScaleItemTemplateEntity and its subtypes.
	/// </summary>
	public class PRLPayScaleItemTemplateFields
	{
		/// <summary>
		/// Gets the EntityField2 object for the field PptCancelled.<br/><br/>
		/// </summary>
		public static EntityField2 PptCancelled
		{
			// Each property creates a new descriptor per read from
			// PRLPayScaleItemTemplateFieldIndex, so repeated use in one query gives separate field
			// objects.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemTemplateFieldIndex.PptCancelled);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PptCreatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 PptCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemTemplateFieldIndex.PptCreatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PptCreatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 PptCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemTemplateFieldIndex.PptCreatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PptDefault.<br/><br/>
		/// </summary>
		public static EntityField2 PptDefault
		{
			// PptDefault and PptCancelled are separate fields. A query that needs both conditions
			// must include a predicate on each.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemTemplateFieldIndex.PptDefault);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PptDesc.<br/><br/>
		/// </summary>
		public static EntityField2 PptDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemTemplateFieldIndex.PptDesc);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PptId.<br/><br/>
		/// </summary>
		public static EntityField2 PptId
		{
			// PptId is this entity's own field. The same name in PRLPayScaleItemStatusMapFields
			// refers to the status map's field, not this one.
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemTemplateFieldIndex.PptId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PptUpdatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 PptUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemTemplateFieldIndex.PptUpdatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PptUpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 PptUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemTemplateFieldIndex.PptUpdatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field Rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PRLPayScaleItemTemplateFieldIndex.Rowguid);}
		}
		

	
	}
}

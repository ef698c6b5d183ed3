using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PrlPayscaleTemplateEntity and its subtypes.
	/// </summary>
	public class PrlPayscaleTemplateFields
	{
		/// <summary>
		/// Gets the EntityField2 object for the field CliId.<br/><br/>
		/// </summary>
		public static EntityField2 CliId
		{
			// Each read creates a new descriptor from PrlPayscaleTemplateFieldIndex, cast to
			// EntityField2 for use in adapter-style predicates and sorts.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.CliId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PteActive.<br/><br/>
		/// </summary>
		public static EntityField2 PteActive
		{
			// PteActive and PtePersonal are independent fields. Filtering on one does not
			// constrain the other.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.PteActive);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PteCreatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 PteCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.PteCreatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PteCreatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 PteCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.PteCreatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PteDescription.<br/><br/>
		/// </summary>
		public static EntityField2 PteDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.PteDescription);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PteId.<br/><br/>
		/// </summary>
		public static EntityField2 PteId
		{
			// PteId is the template's own field. The same name in PrlPayscaleMapFields refers to
			// the map's field.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.PteId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PtePersonal.<br/><br/>
		/// </summary>
		public static EntityField2 PtePersonal
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.PtePersonal);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PteStartDate.<br/><br/>
		/// </summary>
		public static EntityField2 PteStartDate
		{
			// PteStartDate is the descriptor to compare against a date when selecting templates by
			// start. Range predicates are built on the field this returns.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.PteStartDate);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PteUpdatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 PteUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.PteUpdatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PteUpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 PteUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.PteUpdatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field Rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleTemplateFieldIndex.Rowguid);}
		}
		

	
	}
}

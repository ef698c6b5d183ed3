using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PrlPayscaleMapEntity and its subtypes.
	/// </summary>
	public class PrlPayscaleMapFields
	{
		/// <summary>
		/// Gets the EntityField2 object for the field PmmCalculationValue.<br/><br/>
		/// </summary>
		public static EntityField2 PmmCalculationValue
		{
			// Each read calls the factory with a PrlPayscaleMapFieldIndex member and casts the
			// result to EntityField2. No instance is shared between reads, so aliasing or changing
			// one returned field leaves the rest untouched.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmCalculationValue);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmCancelled.<br/><br/>
		/// </summary>
		public static EntityField2 PmmCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmCancelled);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmCreatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 PmmCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmCreatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmCreatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 PmmCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmCreatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmDescOverride.<br/><br/>
		/// </summary>
		public static EntityField2 PmmDescOverride
		{
			// PmmDescOverride and PmmFormulaeOverride are separate fields from the base
			// description and PmmFormulae. A query reading the effective value has to select the
			// override field explicitly.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmDescOverride);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmFormulae.<br/><br/>
		/// </summary>
		public static EntityField2 PmmFormulae
		{
			// PmmFormulae is the base formula field. Its override counterpart is a separate
			// descriptor and is not implied by this one.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmFormulae);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmFormulaeOverride.<br/><br/>
		/// </summary>
		public static EntityField2 PmmFormulaeOverride
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmFormulaeOverride);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmId.<br/><br/>
		/// </summary>
		public static EntityField2 PmmId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmNullable.<br/><br/>
		/// </summary>
		public static EntityField2 PmmNullable
		{
			// PmmNullable is an ordinary field descriptor. Its name says nothing about whether the
			// returned field object can be null.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmNullable);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmSeq.<br/><br/>
		/// </summary>
		public static EntityField2 PmmSeq
		{
			// PmmSeq is the field to sort on when the mapped rows are needed in sequence order.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmSeq);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmUpdatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 PmmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmUpdatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PmmUpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 PmmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PmmUpdatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PsnId.<br/><br/>
		/// </summary>
		public static EntityField2 PsnId
		{
			// PsnId and PteId identify the related item and template fields on this map. Filters
			// joining to those entities compare against these descriptors.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PsnId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PteId.<br/><br/>
		/// </summary>
		public static EntityField2 PteId
		{
			// PteId here is the map's own field. The template's key field comes from
			// PrlPayscaleTemplateFields.PteId.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.PteId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field Rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleMapFieldIndex.Rowguid);}
		}
		

	
	}
}

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PrlPayscaleWageGroupMapEntity and its subtypes.
	/// </summary>
	public class PrlPayscaleWageGroupMapFields
	{
		/// <summary>
		/// Gets the EntityField2 object for the field Cancelled.<br/><br/>
		/// </summary>
		public static EntityField2 Cancelled
		{
			// This entity has no Created pair, and it uses UpdateBy rather than UpdatedBy. Code
			// written against the nationality map's names will not compile against this class.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleWageGroupMapFieldIndex.Cancelled);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PhaId.<br/><br/>
		/// </summary>
		public static EntityField2 PhaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleWageGroupMapFieldIndex.PhaId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field Rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleWageGroupMapFieldIndex.Rowguid);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field UpdateBy.<br/><br/>
		/// </summary>
		public static EntityField2 UpdateBy
		{
			// The property name matches the index member UpdateBy exactly. Both must be renamed
			// together.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleWageGroupMapFieldIndex.UpdateBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field UpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleWageGroupMapFieldIndex.UpdatedOn);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field VwgId.<br/><br/>
		/// </summary>
		public static EntityField2 VwgId
		{
			// VwgId and PhaId are this map's fields for joining. Each read returns a new
			// descriptor from PrlPayscaleWageGroupMapFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleWageGroupMapFieldIndex.VwgId);}
		}
		

	
	}
}

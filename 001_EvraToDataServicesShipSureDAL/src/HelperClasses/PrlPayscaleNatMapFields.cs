using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PrlPayscaleNatMapEntity and its subtypes.
	/// </summary>
	public class PrlPayscaleNatMapFields
	{
		/// <summary>
		/// Gets the EntityField2 object for the field Cancelled.<br/><br/>
		/// </summary>
		public static EntityField2 Cancelled
		{
			// This entity has no Created pair, only UpdatedBy and UpdatedOn, and its field names
			// carry no prefix. Names such as Cancelled therefore collide with the wage group map's
			// fields and must be qualified by class.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleNatMapFieldIndex.Cancelled);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field NatId.<br/><br/>
		/// </summary>
		public static EntityField2 NatId
		{
			// NatId and PhaId are this map's fields for joining. Each read returns a new
			// descriptor from PrlPayscaleNatMapFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleNatMapFieldIndex.NatId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field PhaId.<br/><br/>
		/// </summary>
		public static EntityField2 PhaId
		{
			// PhaId also exists in PrlPayscaleWageGroupMapFields, but that one is tied to a
			// different index and entity.
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleNatMapFieldIndex.PhaId);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field Rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleNatMapFieldIndex.Rowguid);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field UpdatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleNatMapFieldIndex.UpdatedBy);}
		}
		
		/// <summary>
		/// Gets the EntityField2 object for the field UpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleNatMapFieldIndex.UpdatedOn);}
		}
		

	
	}
}

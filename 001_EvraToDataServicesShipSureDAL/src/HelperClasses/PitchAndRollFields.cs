using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field creation class for the fields available in the <see cref="T:PitchAndRollEntity"/> type.
	/// </summary>
	public class PitchAndRollFields
	{
		/// <summary>
		/// PROId. 
		/// </summary>
		public static EntityField2 ProId
		{
			// Each call builds a new field object, so a filter or sort that changes it does not
			// touch fields handed out elsewhere.
			get { return (EntityField2)EntityFieldFactory.Create(PitchAndRollFieldIndex.ProId); }
		}
		
		/// <summary>
		/// PRO_Name. 
		/// </summary>
		public static EntityField2 ProName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PitchAndRollFieldIndex.ProName); }
		}
		
		/// <summary>
		/// PRO_UpdatedBy. 
		/// </summary>
		public static EntityField2 ProUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PitchAndRollFieldIndex.ProUpdatedBy); }
		}
		
		/// <summary>
		/// PRO_UpdatedOn. 
		/// </summary>
		public static EntityField2 ProUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PitchAndRollFieldIndex.ProUpdatedOn); }
		}
		
		/// <summary>
		/// Rowguid. 
		/// </summary>
		public static EntityField2 Rowguid
		{
			// The cast to EntityField2 holds because the factory is called with an index from
			// PitchAndRollFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(PitchAndRollFieldIndex.Rowguid); }
		}
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AuditsystemEntity</summary>
	public class AuditsystemFields
	{
		/// <summary>Creates a new AuditsystemEntity.AsName field instance</summary>
		public static EntityField2 AsName
		{
			// The field comes from the factory through AuditsystemFieldIndex; a new object is made
			// on each read.
			get { return (EntityField2)EntityFieldFactory.Create(AuditsystemFieldIndex.AsName);}
		}

		/// <summary>Creates a new AuditsystemEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(AuditsystemFieldIndex.Rowguid);}
		}

	}
}

///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////


using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Entity fields for the PRLFrequency Entity. These objects are used by the database adapter code as well as the linq provider.</summary>
	public class PRLFrequencyFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PpqActive field in the PRLFrequency table.</summary>
		public static EntityField2 PpqActive { get { return ((EntityField2)EntityFieldFactory.Create(PRLFrequencyFieldIndex.PpqActive));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PpqCalendarMonth field in the PRLFrequency table.</summary>
		public static EntityField2 PpqCalendarMonth { get { return ((EntityField2)EntityFieldFactory.Create(PRLFrequencyFieldIndex.PpqCalendarMonth));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PpqClientVisible field in the PRLFrequency table.</summary>
		public static EntityField2 PpqClientVisible { get { return ((EntityField2)EntityFieldFactory.Create(PRLFrequencyFieldIndex.PpqClientVisible));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PpqDays field in the PRLFrequency table.</summary>
		public static EntityField2 PpqDays { get { return ((EntityField2)EntityFieldFactory.Create(PRLFrequencyFieldIndex.PpqDays));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PpqDescription field in the PRLFrequency table.</summary>
		public static EntityField2 PpqDescription { get { return ((EntityField2)EntityFieldFactory.Create(PRLFrequencyFieldIndex.PpqDescription));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PpqFrequency field in the PRLFrequency table.</summary>
		public static EntityField2 PpqFrequency { get { return ((EntityField2)EntityFieldFactory.Create(PRLFrequencyFieldIndex.PpqFrequency));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PpqId field in the PRLFrequency table.</summary>
		public static EntityField2 PpqId { get { return ((EntityField2)EntityFieldFactory.Create(PRLFrequencyFieldIndex.PpqId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the Rowguid field in the PRLFrequency table.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(PRLFrequencyFieldIndex.Rowguid));}}
	}
}

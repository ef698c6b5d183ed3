using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TimeAcccompanyEntity</summary>
	public class TimeAcccompanyFields
	{
		/// <summary>Creates a new TimeAcccompanyEntity.Accmp field instance</summary>
		public static EntityField2 Accmp
		{
			// Accmp is used exactly as named. Each access gives a new field, so a caller may alias
			// it freely.
			get { return (EntityField2)EntityFieldFactory.Create(TimeAcccompanyFieldIndex.Accmp);}
		}

		/// <summary>Creates a new TimeAcccompanyEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TimeAcccompanyFieldIndex.CoyId);}
		}

		/// <summary>Creates a new TimeAcccompanyEntity.Enabled field instance</summary>
		public static EntityField2 Enabled
		{
			// A new field is created on every read, so a filter on Enabled in one query leaves
			// other queries that read this property unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(TimeAcccompanyFieldIndex.Enabled);}
		}

		/// <summary>Creates a new TimeAcccompanyEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(TimeAcccompanyFieldIndex.Name);}
		}

		/// <summary>Creates a new TimeAcccompanyEntity.UsrId field instance</summary>
		public static EntityField2 UsrId
		{
			// UsrId is bound through TimeAcccompanyFieldIndex. The enum and the class keep the
			// triple "c" spelling, so searches for the entity must use that spelling.
			get { return (EntityField2)EntityFieldFactory.Create(TimeAcccompanyFieldIndex.UsrId);}
		}
	}

}

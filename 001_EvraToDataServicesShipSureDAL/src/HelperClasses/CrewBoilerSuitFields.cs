using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewBoilerSuitEntity. </summary>
	public class CrewBoilerSuitFields
	{
		/// <summary>Creates a new CrewBoilerSuitFields.Description field instance</summary>
		public static EntityField2 Description
		{
			// Boiler suit rows are lookup values, with a Description for display and a ShortCode
			// as the compact key.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBoilerSuitFieldIndex.Description)); }
		}

		/// <summary>Creates a new CrewBoilerSuitFields.Id field instance</summary>
		public static EntityField2 Id
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBoilerSuitFieldIndex.Id)); }
		}

		/// <summary>Creates a new CrewBoilerSuitFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBoilerSuitFieldIndex.Rowguid)); }
		}

		/// <summary>Creates a new CrewBoilerSuitFields.Sequence field instance</summary>
		public static EntityField2 Sequence
		{
			// Order lists by Sequence, not by Id, to show sizes in their set order.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBoilerSuitFieldIndex.Sequence)); }
		}

		/// <summary>Creates a new CrewBoilerSuitFields.ShortCode field instance</summary>
		public static EntityField2 ShortCode
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBoilerSuitFieldIndex.ShortCode)); }
		}

		/// <summary>Creates a new CrewBoilerSuitFields.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			// This table has only update audit fields and no created fields, so filters on
			// creation time cannot be built for it.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBoilerSuitFieldIndex.UpdatedBy)); }
		}

		/// <summary>Creates a new CrewBoilerSuitFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBoilerSuitFieldIndex.UpdatedOn)); }
		}

	}
}

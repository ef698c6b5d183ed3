namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbTypeOfOilEntity</summary>
	public class ElbTypeOfOilFields
	{
		/// <summary>Creates a new ElbTypeOfOilField instance which targets the EtoId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtoId
		{
			// The field is built from ElbTypeOfOilFieldIndex, and the cast to EntityField2 throws
			// if the factory returns some other field type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTypeOfOilFieldIndex.EtoId);}
		}

		/// <summary>Creates a new ElbTypeOfOilField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTypeOfOilFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ElbTypeOfOilField instance which targets the TypeofOil field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeofOil
		{
			// The member name TypeofOil, with a lower-case "of", has to match the enum member
			// exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTypeOfOilFieldIndex.TypeofOil);}
		}
	}
}

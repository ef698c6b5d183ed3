namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbTabMetypeMapingEntity</summary>
	public class ElbTabMetypeMapingFields
	{
		/// <summary>Creates a new ElbTabMetypeMapingField instance which targets the EtmId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtmId
		{
			// Every access builds a new field from ElbTabMetypeMapingFieldIndex; the class and
			// enum names are used exactly as spelled.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTabMetypeMapingFieldIndex.EtmId);}
		}

		/// <summary>Creates a new ElbTabMetypeMapingField instance which targets the EtsId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtsId
		{
			// This field belongs to the mapping entity, not to ElbTabStructureEntity, so a filter
			// on it does not produce a join on its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTabMetypeMapingFieldIndex.EtsId);}
		}

		/// <summary>Creates a new ElbTabMetypeMapingField instance which targets the MetId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTabMetypeMapingFieldIndex.MetId);}
		}

		/// <summary>Creates a new ElbTabMetypeMapingField instance which targets the PgrId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			// As with the other properties, the target column is chosen only by the matching enum
			// member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTabMetypeMapingFieldIndex.PgrId);}
		}

		/// <summary>Creates a new ElbTabMetypeMapingField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTabMetypeMapingFieldIndex.Rowguid);}
		}
	}
}

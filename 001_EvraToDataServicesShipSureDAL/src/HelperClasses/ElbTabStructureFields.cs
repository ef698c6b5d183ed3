namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbTabStructureEntity</summary>
	public class ElbTabStructureFields
	{
		/// <summary>Creates a new ElbTabStructureField instance which targets the EtsId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtsId
		{
			// This field is bound to ElbTabStructureFieldIndex; the other classes that have an
			// EtsId field create their own separate fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTabStructureFieldIndex.EtsId);}
		}

		/// <summary>Creates a new ElbTabStructureField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTabStructureFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ElbTabStructureField instance which targets the TabName field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TabName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTabStructureFieldIndex.TabName);}
		}

		/// <summary>Creates a new ElbTabStructureField instance which targets the TabOrder field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TabOrder
		{
			// Tab ordering relies on an explicit sort on this field; this helper adds no sort to a
			// query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTabStructureFieldIndex.TabOrder);}
		}
	}
}

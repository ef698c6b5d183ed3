namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbParameterGroupEntity</summary>
	public class ElbParameterGroupFields
	{
		/// <summary>Creates a new ElbParameterGroupField instance which targets the ElgId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElgId
		{
			// Every property in this class reads from ElbParameterGroupFieldIndex. Taking an index
			// from another entity's enum would build a field for the wrong entity without any
			// compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterGroupFieldIndex.ElgId);}
		}

		/// <summary>Creates a new ElbParameterGroupField instance which targets the ElgIsDeleted field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElgIsDeleted
		{
			// No rows are excluded by this helper; queries that should skip deleted groups have to
			// compare this field themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterGroupFieldIndex.ElgIsDeleted);}
		}

		/// <summary>Creates a new ElbParameterGroupField instance which targets the EtsId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtsId
		{
			// EtsId also appears in ElbTabStructureFields and ElbTabMetypeMapingFields, but each
			// version builds a field bound to its own entity, so choose the one for the entity
			// being filtered.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterGroupFieldIndex.EtsId);}
		}

		/// <summary>Creates a new ElbParameterGroupField instance which targets the GrpName field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GrpName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterGroupFieldIndex.GrpName);}
		}

		/// <summary>Creates a new ElbParameterGroupField instance which targets the HasParameter field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasParameter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterGroupFieldIndex.HasParameter);}
		}

		/// <summary>Creates a new ElbParameterGroupField instance which targets the PelgId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PelgId
		{
			// Each access produces a fresh field object, so two reads never share an alias or
			// other state.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterGroupFieldIndex.PelgId);}
		}

		/// <summary>Creates a new ElbParameterGroupField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterGroupFieldIndex.Rowguid);}
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GeneralAuxiliary. </summary>
	public class GeneralAuxiliaryRelations
	{
		/// <summary>CTor</summary>
		public GeneralAuxiliaryRelations()
		{
		}

		/// <summary>Gets all relations of the GeneralAuxiliaryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Only one relation is listed, so the returned list always has exactly one item.
			toReturn.Add(this.VesselAuxiliaryTypeEntityUsingAuxCodeType);
			return toReturn;
		}
		

		/// <summary>Returns the IEntityRelation object for the n:1 related VesselAuxiliaryType using VesselAuxiliaryType.AuxCodeType - GeneralAuxiliary.AuxCodeType .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAuxiliaryTypeEntityUsingAuxCodeType
		{
			get	
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAuxiliaryType", false);
				// The join is on the AuxCodeType field on both sides, not on a numeric id.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAuxiliaryTypeFields.AuxCodeType, EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralAuxiliaryFields.AuxCodeType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAuxiliaryTypeEntity", false);
				// The true flag marks GeneralAuxiliary as the holder of the AuxCodeType foreign
				// key.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralAuxiliaryEntity", true);
				return relation;
			}
		}
		#region Custom GeneralAuxiliaryRelations code

		/// <summary>Returns always null as GeneralAuxiliaryEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so a null result is the only
			// outcome.
			return null;
		}

		/// <summary>Returns always null as GeneralAuxiliaryEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGeneralAuxiliaryRelations
	{
		/// <summary>
		/// Created once when the static class first loads and shared afterwards.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAuxiliaryTypeEntityUsingAuxCodeTypeStatic = new GeneralAuxiliaryRelations().VesselAuxiliaryTypeEntityUsingAuxCodeType;

		/// <summary>CTor</summary>
		static StaticGeneralAuxiliaryRelations()
		{
		}
	}
}

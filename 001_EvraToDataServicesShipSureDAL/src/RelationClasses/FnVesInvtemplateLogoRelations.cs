namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnVesInvtemplateLogo. </summary>
	public class FnVesInvtemplateLogoRelations
	{
		/// <summary>CTor</summary>
		public FnVesInvtemplateLogoRelations()
		{
		}

		/// <summary>Gets all relations of the FnVesInvtemplateLogoEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// This is the only relation of a logo row: its parent template detail.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FNVesInvTemplateDetailEntityUsingVtdId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object 'FNVesInvTemplateDetailEntityUsingVtdId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvTemplateDetailEntityUsingVtdId
		{
			get	
			{
			    // This mirrors the one-to-many relation on the template detail. The pk field VtdId
			    // comes first in the field pair, and the false flag marks that the relation starts
			    // from the fk side.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNVesInvTemplateDetail", false);
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VtdId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnVesInvtemplateLogoFields.VtdId);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", false);
                // The logo entity is the fk side and the starting entity here, so it gets true and
                // the template detail gets false, the reverse of the template detail's own
                // relation.
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnVesInvtemplateLogoEntity", true);
				return toReturn;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, between FnVesInvtemplateLogoEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype hierarchy exists, so null is always returned.
			return null;
		}

		/// <summary>Returns the IEntityRelation object, which represents the relation with the supertype. Returns null if there is no supertype for this hierarchy.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnVesInvtemplateLogoRelations
	{
		/// <summary>
		/// Built once at type load; every sync uses this single instance instead of the getter's
		/// fresh copy.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvTemplateDetailEntityUsingVtdIdStatic = new FnVesInvtemplateLogoRelations().FNVesInvTemplateDetailEntityUsingVtdId;

		/// <summary>CTor</summary>
		static StaticFnVesInvtemplateLogoRelations()
		{
		}
	}
}

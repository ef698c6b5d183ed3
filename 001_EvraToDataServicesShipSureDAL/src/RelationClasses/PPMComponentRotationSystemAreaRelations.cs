namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PPMComponentRotationSystemArea. 
	/// </summary>
	public class PPMComponentRotationSystemAreaRelations
	{
		/// <summary>CTor</summary>
		public PPMComponentRotationSystemAreaRelations()
		{
		}
	
		/// <summary>Gets all relations of the PPMComponentRotationSystemAreaEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on every call, so callers may change it without touching
			// other callers; it holds the single m:1 link to VesselComponent.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PPMComponentRotationSystemAreaEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: PPMComponentRotationSystemArea.PgrId - VesselComponent.PgrId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// The name "VesselComponent" is the mapped field name on this entity, and false
				// marks it as not starting at the primary-key side, which matches a many-to-one
				// link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				// The primary-key field goes first and the foreign-key field second; swapping them
				// would join in the wrong direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMComponentRotationSystemAreaFields.PgrId);
				// The PK side is VesselComponent, so it gets false and the FK side below gets
				// true, mirroring the entity pair just added.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMComponentRotationSystemAreaEntity", true);
				return relation;
			}
		}
	
		#endregion

		/// <summary>Returns a new IEntityRelation object, which represents the relation to a sub type</summary>
		/// <param name="subTypeEntityName">the type name of the subtype of this entity to project to</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name yields null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, which represents the relation to the super type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMComponentRotationSystemAreaRelations 
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic;

		/// <summary>CTor</summary>
		static StaticPPMComponentRotationSystemAreaRelations()
		{
			// The relation is built once here and shared, so callers of the static copy get one
			// instance rather than a new one per access.
			VesselComponentEntityUsingPgrIdStatic = new PPMComponentRotationSystemAreaRelations().VesselComponentEntityUsingPgrId;

		}
	}
}

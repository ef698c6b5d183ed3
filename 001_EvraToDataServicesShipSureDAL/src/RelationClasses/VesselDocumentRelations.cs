namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselDocument. </summary>
	public class VesselDocumentRelations
	{
		/// <summary>CTor</summary>
		public VesselDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the VesselDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkId);
			return toReturn;		
		}

		/// <summary>Returns the relation object required to navigate from VesselDocumentEntity to VesselEntity over the m:1 relation they have, using the relation between the fields: VesselDocument.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// ManyToOne with false as the third argument, because VesselDocument holds the
				// foreign key and is not the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				// The Vessel primary key field comes first and the VesselDocument foreign key
				// second, even though navigation starts at VesselDocument.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDocumentFields.VesId);
 #pragma warning disable 618
				// False marks Vessel as the target of the navigation; the foreign key side,
				// VesselDocument, gets true as the starting entity.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDocumentEntity", true);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDocumentEntity to VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VesselDocument.VlkId - VesselAttributeLookup.VlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkId
		{
			get
			{
				// The mapped name matches the one on the VesselEventAuditLog relation to the same
				// entity; each name only has to be unique within its own entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDocumentFields.VlkId);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDocumentEntity", true);
 #pragma warning restore 618
				return relation;
			}
		}
		#region Included Code
		/// <summary>Returns the relation object required to navigate from VesselDocumentEntity instances to SubType entity instances.</summary>
		/// <param name="subTypeEntityName">the name of the entity which represents the subtype entity in the relation with VesselDocumentEntity</param>
		/// <returns>relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because VesselDocument has no subtypes.
			return null;
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDocumentEntity to the supertype entity instance of which this entity is a subtype. Use this method if you already have a subtype instance of VesselDocument.</summary>
		/// <returns>The relation object to use for walking the hierarchy from subtype to supertype</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because VesselDocument has no supertype.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticVesselDocumentRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdStatic;

		/// <summary>CTor</summary>
		static StaticVesselDocumentRelations()
		{
			// Static fields hold a single shared instance of each relation, built once when the
			// class is first used.
			VesselDocumentRelations relations = new VesselDocumentRelations();
			VesselEntityUsingVesIdStatic = relations.VesselEntityUsingVesId;
			VesselAttributeLookupEntityUsingVlkIdStatic = relations.VesselAttributeLookupEntityUsingVlkId;
		}
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwberthDocumentMapped. </summary>
	public partial class CrwberthDocumentMappedRelations
	{
		/// <summary>CTor</summary>
		public CrwberthDocumentMappedRelations()
		{
		}

		/// <summary>Gets all relations of the CrwberthDocumentMappedEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Holds one newly built relation per related entity, so a caller can change the
			// returned list without affecting this class or other callers.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocId);
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				// The string is the field name on this entity that holds the related
				// CrewDocumentType. The false flag marks that this entity is not the side holding
				// the primary key.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewDocumentType", false);
				// The primary key field comes first and the foreign key field second. Swapping
				// them would join the tables in the wrong direction.
				toReturn.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrwberthDocumentMappedFields.DocId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				// The true flag here and the false flag on the line above mark which side holds
				// the foreign key. They must agree with the relation type.
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwberthDocumentMappedEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewVesselList", false);
				// The vessel link is made only on SvlId. A record whose SvlId matches no
				// CrewVesselList row finds no parent when the relation is followed.
				toReturn.AddEntityFieldPair(CrewVesselListFields.SvlId, CrwberthDocumentMappedFields.SvlId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwberthDocumentMappedEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation member
        /// <summary>Returns the EntityRelation object for the specified relations. It will attempt to determine the direction.</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because this entity takes part in no inheritance hierarchy, so no
			// subtype name gives a relation.
			return null;
		}

        /// <summary>Returns the EntityRelation object for the super type relation, if there is one defined. </summary>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            return null;
        }
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwberthDocumentMappedRelations
	{
		/// <summary>
		/// A new instance is built once, when the class is first used, and then shared. Each getter
		/// builds a new relation on every call, so only these fields give the same object each
		/// time.
		/// </summary>
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrwberthDocumentMappedRelations().CrewDocumentTypeEntityUsingDocId;
		internal static readonly IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrwberthDocumentMappedRelations().CrewVesselListEntityUsingSvlId;

		/// <summary>CTor</summary>
		static StaticCrwberthDocumentMappedRelations()
		{
		}
	}
}

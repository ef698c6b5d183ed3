namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAbbyySentRelations
	{
		/// <summary>
		/// Built once when the class is first touched; every getter on CrewAbbyySentRelations
		/// returns a fresh object, so these statics are the only shared copies.
		/// </summary>
		internal static readonly IEntityRelation CrewAbbyyResultEntityUsingCasIdStatic = new CrewAbbyySentRelations().CrewAbbyyResultEntityUsingCasId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrdIdStatic = new CrewAbbyySentRelations().CrewDocumentEntityUsingCrdId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewAbbyySentRelations().CrewDocumentTypeEntityUsingDocId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewAbbyySentRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation ScannedDocumentEntityUsingDspIdStatic = new CrewAbbyySentRelations().ScannedDocumentEntityUsingDspId;

		/// <summary>CTor</summary>
		static StaticCrewAbbyySentRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CrewAbbyySent. </summary>
	public class CrewAbbyySentRelations
	{
		/// <summary>Returns all IEntityRelation objects, relating this entity to other entities in the context.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, and the order of the adds is the order callers
			// see.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewAbbyyResultEntityUsingCasId);
			toReturn.Add(this.CrewDocumentEntityUsingCrdId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.ScannedDocumentEntityUsingDspId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAbbyySentEntity and CrewAbbyyResultEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAbbyySent.CasId - CrewAbbyyResult.CasId
		/// </summary>
		public virtual IEntityRelation CrewAbbyyResultEntityUsingCasId
		{
			get
			{
				// The 1:n side passes true as the third argument because CrewAbbyySent holds the
				// primary key here, while the m:1 relations below pass false.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "CrewAbbyyResults", true);
				// Field pairs are added primary key first: CrewAbbyySent.CasId is the key side and
				// CrewAbbyyResult.CasId the foreign key.
				relation.AddEntityFieldPair(CrewAbbyySentFields.CasId, CrewAbbyyResultFields.CasId);
				// CrewAbbyySent is asked for with true on the key side and CrewAbbyyResult with
				// false, which follows the same side flag as the constructor.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAbbyySentEntity and CrewDocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAbbyySent.CrdId - CrewDocument.CrdId
		/// </summary>
		public virtual IEntityRelation CrewDocumentEntityUsingCrdId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewDocument", false);
				// For m:1 the pair is reversed from the entity's own view: CrewDocument.CrdId
				// comes first because CrewDocument holds the key and CrewAbbyySent.CrdId is the
				// foreign key.
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, CrewAbbyySentFields.CrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				// On the m:1 relations this entity is the foreign key side, so it is the one asked
				// for with true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAbbyySentEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAbbyySent.DocId - CrewDocumentType.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewDocumentType", false);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewAbbyySentFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAbbyySentEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAbbyySent.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewAbbyySentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAbbyySentEntity and ScannedDocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAbbyySent.DspId - ScannedDocument.DspId
		/// </summary>
		public virtual IEntityRelation ScannedDocumentEntityUsingDspId
		{
			get
			{
				// The name "ScannedDocument" is singular because the m:1 relation yields one
				// related entity, unlike the plural "CrewAbbyyResults" on the 1:n relation.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "ScannedDocument", false);
				relation.AddEntityFieldPair(ScannedDocumentFields.DspId, CrewAbbyySentFields.DspId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScannedDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", true);
				return relation;
			}
		}
				
		/// <summary>Gets a list of all the static relations in relation to their subtypes.</summary>
		/// <returns>A list of static relations.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation is ever returned here, whatever name is passed, including null.
			return null;
		}
	
		/// <summary>Gets an IEntityRelation object which represents the static relation to a supertype, or null when not applicable.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so this entity is treated as having no supertype.
			return null;
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAddressRelations
	{
		/// <summary>
		/// Shared instances made once at type load; the getters on CrewAddressRelations make a new
		/// relation on every read.
		/// </summary>
		internal static readonly IEntityRelation CrewDocumentEntityUsingCadIdStatic = new CrewAddressRelations().CrewDocumentEntityUsingCadId;
		internal static readonly IEntityRelation CrewDocumentArchivedEntityUsingCadIdStatic = new CrewAddressRelations().CrewDocumentArchivedEntityUsingCadId;
		internal static readonly IEntityRelation AddressMasterEntityUsingAddIdStatic = new CrewAddressRelations().AddressMasterEntityUsingAddId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewAddressRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CRWLanguageTypesEntityUsingLanIdStatic = new CrewAddressRelations().CRWLanguageTypesEntityUsingLanId;

		/// <summary>CTor</summary>
		static StaticCrewAddressRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CrewAddress. </summary>
	public class CrewAddressRelations
	{
		/// <summary>Returns all IEntityRelation objects, relating this entity to other entities in the context.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Holds two 1:n relations followed by three m:1 relations, in the order they are
			// added.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewDocumentEntityUsingCadId);
			toReturn.Add(this.CrewDocumentArchivedEntityUsingCadId);
			toReturn.Add(this.AddressMasterEntityUsingAddId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CRWLanguageTypesEntityUsingLanId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAddressEntity and CrewDocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAddress.CadId - CrewDocument.CadId
		/// </summary>
		public virtual IEntityRelation CrewDocumentEntityUsingCadId
		{
			get
			{
				// Both 1:n relations from CrewAddress use CadId as the key, so CrewDocument and
				// CrewDocumentArchived rows point back to an address through the same column name.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "CrewDocuments", true);
				// Key side first: CrewAddress.CadId is the primary key and CrewDocument.CadId the
				// foreign key.
				relation.AddEntityFieldPair(CrewAddressFields.CadId, CrewDocumentFields.CadId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAddressEntity and CrewDocumentArchivedEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAddress.CadId - CrewDocumentArchived.CadId
		/// </summary>
		public virtual IEntityRelation CrewDocumentArchivedEntityUsingCadId
		{
			get
			{
				// "CrewDocumentArchiveds" is the name this relation is reached by; it is kept
				// apart from "CrewDocuments" even though both join on CadId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "CrewDocumentArchiveds", true);
				relation.AddEntityFieldPair(CrewAddressFields.CadId, CrewDocumentArchivedFields.CadId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAddressEntity and AddressMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAddress.AddId - AddressMaster.AddId
		/// </summary>
		public virtual IEntityRelation AddressMasterEntityUsingAddId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "AddressMaster", false);
				// AddressMaster.AddId is the key side, so it is listed before CrewAddress.AddId.
				relation.AddEntityFieldPair(AddressMasterFields.AddId, CrewAddressFields.AddId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAddressEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAddress.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewAddressFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAddressEntity and CRWLanguageTypesEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAddress.LanId - CRWLanguageTypes.LanId
		/// </summary>
		public virtual IEntityRelation CRWLanguageTypesEntityUsingLanId
		{
			get
			{
				// The relation name is singular "CRWLanguageType", while the entity and fields use
				// "CRWLanguageTypes"; lookups must use the string as written.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CRWLanguageType", false);
				// The foreign key CrewAddress.LanId is listed second because CRWLanguageTypes owns
				// the key.
				relation.AddEntityFieldPair(CRWLanguageTypesFields.LanId, CrewAddressFields.LanId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWLanguageTypesEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", true);
				return relation;
			}
		}
				
		/// <summary>Gets a list of all the static relations in relation to their subtypes.</summary>
		/// <returns>A list of static relations.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null for any subtype name.
			return null;
		}
	
		/// <summary>Gets an IEntityRelation object which represents the static relation to a supertype, or null when not applicable.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null; CrewAddress has no supertype relation.
			return null;
		}
	}
}

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryJobParameter. </summary>
	public class PMSLibraryJobParameterRelations
	{
		/// <summary>CTor</summary>
		public PMSLibraryJobParameterRelations()
		{
		}

		/// <summary>Gets all relations of the PMSLibraryJobParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may change it without touching later
			// results.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order follows the property order below; callers that index into the list rely on
			// it staying the same.
			toReturn.Add(this.JsaAttributeLookupEntityUsingJslId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaId);
			toReturn.Add(this.PMSLibraryJobEntityUsingPjbId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobParameterEntity and JsaAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJobParameter.JslId - JsaAttributeLookup.JslId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaAttributeLookupEntityUsingJslId
		{
			// Every read builds a new relation, so changes made to the returned object are not
			// seen by other callers. Use the static copies when one shared instance is wanted.
			get
			{
				// The name "JsaAttributeLookup" is the navigator this relation fills on the
				// parameter entity. The false flag marks the parameter, the foreign key side, as
				// the start entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaAttributeLookup", false);
				// The primary key field goes first and the foreign key field second. Swapping them
				// would join the wrong way round.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaAttributeLookupFields.JslId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobParameterFields.JslId);
				// The lookup side is read without the check that the parameter side gets.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobParameterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobParameterEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJobParameter.MlaId - PpmAttributeLookup.MlaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaId
		{
			// Like the relation above, this is a new many-to-one instance on each read.
			get
			{
				// This joins on MlaId, not JslId, so a parameter row can point at both lookups at
				// once.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The primary key side is PpmAttributeLookup.MlaId and the foreign key side is
				// PMSLibraryJobParameter.MlaId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobParameterFields.MlaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobParameterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobParameterEntity and PMSLibraryJobEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJobParameter.PjbId - PMSLibraryJob.PjbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingPjbId
		{
			// This is the reverse of
			// PMSLibraryJobRelations.PMSLibraryJobParameterEntityUsingPjbId, and both pair the
			// same PjbId fields.
			get
			{
				// The navigator name "PMSLibraryJob" is the single parent job seen from a
				// parameter.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryJob", false);
				// The job's PjbId is the primary key and the parameter's PjbId holds the foreign
				// key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PjbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobParameterFields.PjbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobParameterEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, for the child entity passed in.</summary>
		/// <param name="subTypeEntityName">The entityname of the entity to get the subtype relation for.</param>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No case is listed, so every name, null included, reaches the default.
			switch(subTypeEntityName)
			{
				default:
					// The entity has no subtypes, so no subtype relation exists for any name.
					return null;
			}
		}
		/// <summary>Returns a new IEntityRelation object, for the super type relation for this entity, if it exists. If not, it returns null.</summary>
		/// <returns>A new IEntityRelation object, if this entity has a super type, otherwise null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype, so there is no relation to a parent type.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPMSLibraryJobParameterRelations
	{
		/// <summary>
		/// These are built once, when the static class is first used, and are shared from then on.
		/// Callers must not change them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaAttributeLookupEntityUsingJslIdStatic = new PMSLibraryJobParameterRelations().JsaAttributeLookupEntityUsingJslId;
		/// <summary>
		/// This is the shared copy of the MlaId link to PpmAttributeLookup.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatic = new PMSLibraryJobParameterRelations().PpmAttributeLookupEntityUsingMlaId;
		/// <summary>
		/// This is the shared copy of the link to the owning job. It is the other side of
		/// PMSLibraryJobParameterEntityUsingPjbIdStatic.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingPjbIdStatic = new PMSLibraryJobParameterRelations().PMSLibraryJobEntityUsingPjbId;

		/// <summary>CTor</summary>
		static StaticPMSLibraryJobParameterRelations()
		{
		}
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixHeader. </summary>
	public class CrewTrainingMatrixHeaderRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, and every entry is a fresh relation object from
			// its getter. Callers may change what they receive without affecting other callers or
			// the shared static instances.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixHeaderId);
			toReturn.Add(this.CrewTrainingMatrixExcludeRankMappingEntityUsingTmhId);
			toReturn.Add(this.VesselEntityUsingVesselId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixHeaderEntity and CrewTrainingMatrixHeaderTemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixHeader.Id - CrewTrainingMatrixHeaderTemplate.TrainingMatrixHeaderId
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixHeaderId
		{
			// Each read builds a new EntityRelation. Two reads of this property never return the
			// same object, so comparing by reference will fail.
			get
			{
				// The third argument is true because the header is the start entity here and sits
				// on the primary-key side. "CrewTrainingMatricesHeaderTemplate" names the
				// collection on the header that this relation fills.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTrainingMatricesHeaderTemplate", true);
				// The primary-key field goes first and the foreign-key field second. Swapping them
				// would join the template's TrainingMatrixHeaderId against the header's key in the
				// wrong direction.
				relation.AddEntityFieldPair(CrewTrainingMatrixHeaderFields.Id, CrewTrainingMatrixHeaderTemplateFields.TrainingMatrixHeaderId);

				// The flag is true for the header because this relations class belongs to it. The
				// related entity on the other side gets false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderTemplateEntity", false);

				return relation;
				}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixHeaderEntity and CrewTrainingMatrixExcludeRankMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixHeader.Id - CrewTrainingMatrixExcludeRankMapping.TmhId
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixExcludeRankMappingEntityUsingTmhId
		{
			get
			{
				// This is a one-to-many from the header, so one header can own any number of
				// exclude-rank rows. A header with none simply yields an empty collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTrainingMatricesExcludeRankMapping", true);
				// TmhId is the exclude-rank row's reference to CrewTrainingMatrixHeader.Id. The
				// primary-key side is listed first, as in every pair here.
				relation.AddEntityFieldPair(CrewTrainingMatrixHeaderFields.Id, CrewTrainingMatrixExcludeRankMappingFields.TmhId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixExcludeRankMappingEntity", false);

				return relation;
				}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixHeaderEntity and VesselEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixHeader.VesselId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesselId
		{
			get
			{
				// This is many-to-one, so the start entity is the foreign-key side and the flag is
				// false. "Vessel" names the single related-entity property on the header.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// The argument order stays primary key first (Vessel.VesId), even though the
				// header is the foreign-key side. The direction comes from the RelationType, not
				// from the argument order.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewTrainingMatrixHeaderFields.VesselId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// The header is the start entity, so it gets true even though it is on the
				// foreign-key side here.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderEntity", true);

				return relation;
			}
		}
		


		/// <summary>Returns null, as this relation isn't a sub-type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so there is no subtype relation
			// for any name passed.
			return null;
		}

		/// <summary>Returns the super type relation, which is null.</summary>
		/// <returns>a super type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static access class for IEntityRelation instances which are related to entity CrewTrainingMatrixHeader</summary>
	internal static class StaticCrewTrainingMatrixHeaderRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used. Code that reads these
		/// fields shares one relation object, unlike the instance getters, which build a new one
		/// per call.
		/// </summary>
		internal static readonly IEntityRelation CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixHeaderIdStatic = new CrewTrainingMatrixHeaderRelations().CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixHeaderId;
		internal static readonly IEntityRelation CrewTrainingMatrixExcludeRankMappingEntityUsingTmhIdStatic = new CrewTrainingMatrixHeaderRelations().CrewTrainingMatrixExcludeRankMappingEntityUsingTmhId;
		internal static readonly IEntityRelation VesselEntityUsingVesselIdStatic = new CrewTrainingMatrixHeaderRelations().VesselEntityUsingVesselId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixHeaderRelations() { }
	}
}

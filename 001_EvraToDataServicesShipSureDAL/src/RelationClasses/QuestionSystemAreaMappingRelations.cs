///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: QuestionSystemAreaMapping. </summary>
	public partial class QuestionSystemAreaMappingRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are available for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The mapping row holds three foreign keys, so every relation returned has this entity
			// on the FK side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmSystemAreaEntityUsingSyaId);
			toReturn.Add(this.QuestionnaireLibraryEntityUsingQudId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between QuestionSystemAreaMappingEntity and PpmSystemAreaEntity over the 1:1 relation they have, using the relation between the fields on the referenced table: PpmSystemArea(PpmSystemAreaEntity).SyaId - QuestionSystemAreaMapping(QuestionSystemAreaMappingEntity).SyaId</summary>
		public virtual IEntityRelation PpmSystemAreaEntityUsingSyaId 
		{
			get
			{
				// The mapping row references one system area through SyaId; false marks this
				// entity as the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmSystemArea", false);
				relation.AddEntityFieldPair(PpmSystemAreaFields.SyaId, QuestionSystemAreaMappingFields.SyaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionSystemAreaMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between QuestionSystemAreaMappingEntity and QuestionnaireLibraryEntity over the 1:1 relation they have, using the relation between the fields on the referenced table: QuestionnaireLibrary(QuestionnaireLibraryEntity).QudId - QuestionSystemAreaMapping(QuestionSystemAreaMappingEntity).QudId</summary>
		public virtual IEntityRelation QuestionnaireLibraryEntityUsingQudId 
		{
			get
			{
				// This is the reverse of QuestionnaireLibraryRelations' QuestionSystemAreaMappings
				// relation over the same QudId pair.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "QuestionnaireLibrary", false);
				relation.AddEntityFieldPair(QuestionnaireLibraryFields.QudId, QuestionSystemAreaMappingFields.QudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionSystemAreaMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between QuestionSystemAreaMappingEntity and VesselComponentEntity over the 1:1 relation they have, using the relation between the fields on the referenced table: VesselComponent(VesselComponentEntity).PgrId - QuestionSystemAreaMapping(QuestionSystemAreaMappingEntity).PgrId</summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId 
		{
			get
			{
				// The component link uses PgrId, so a mapping row can name a system area, a
				// component or both, each resolved separately.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, QuestionSystemAreaMappingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionSystemAreaMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation between this entity and the subtype with the name specified, or null if there is none.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance is involved, so null is returned for every subtype name.
			return null;
		}

		/// <summary>Returns the relation between this entity and its supertype, or null if there is none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so the result is always null.
			return null;
		}
		#endregion

		#region Custom Relation code

		#endregion
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticQuestionSystemAreaMappingRelations
	{
		/// <summary>
		/// The static fields hold one shared relation per link, so they must be treated as
		/// read-only by syncing code.
		/// </summary>
		internal static readonly IEntityRelation PpmSystemAreaEntityUsingSyaIdStatic = new QuestionSystemAreaMappingRelations().PpmSystemAreaEntityUsingSyaId;
		internal static readonly IEntityRelation QuestionnaireLibraryEntityUsingQudIdStatic = new QuestionSystemAreaMappingRelations().QuestionnaireLibraryEntityUsingQudId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new QuestionSystemAreaMappingRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticQuestionSystemAreaMappingRelations()
		{
		}
	}
}

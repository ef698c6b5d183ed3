using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ParticularSpecific. </summary>
	public class ParticularSpecificRelations
	{
		/// <summary>CTor</summary>
		public ParticularSpecificRelations()
		{
		}

		/// <summary>Gets all relations of the ParticularSpecificEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Returns a fresh list holding the single one-to-many relation to
			// PMSLibraryComponentParameter.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.PMSLibraryComponentParameterEntityUsingPpsId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ParticularSpecificEntity and PMSLibraryComponentParameterEntity over the 1:n relation they have, using the relation between the fields: ParticularSpecific.PpsId - PMSLibraryComponentParameters.PpsId</summary>
		public virtual IEntityRelation PMSLibraryComponentParameterEntityUsingPpsId
		{
			// Each read makes a new relation; use StaticParticularSpecificRelations for a shared
			// instance.
			get
			{
				// The plural name "PMSLibraryComponentParameters" is the collection name, and
				// ParticularSpecific is the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryComponentParameters", true);
				// PpsId on ParticularSpecific is the key and is passed first, matched to PpsId on
				// each component parameter.
				relation.AddEntityFieldPair(ParticularSpecificFields.PpsId, PMSLibraryComponentParameterFields.PpsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularSpecificEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentParameterEntity", false);
				return relation;
			}
		}
		
		#endregion

		#region Custom Relation code
		/// <summary>
		/// No subtype relations exist, so this returns null.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation which creates the super type for this entity, if there is any. If there is no super type related with this entity, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticParticularSpecificRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticParticularSpecificRelations"/>
		/// class.
		/// </summary>
		static StaticParticularSpecificRelations()
		{
			// Built once on first use of the class and shared after that.
			PMSLibraryComponentParameterEntityUsingPpsIdStatic = new ParticularSpecificRelations().PMSLibraryComponentParameterEntityUsingPpsId;
		}
		#endregion

		#region Static Class Members
		/// <summary>Returns the relation object which represents the relation from the entity 'ParticularSpecific' to the entity 'PMSLibraryComponentParameter'. The instance returned is a singleton.</summary>
		internal static readonly IEntityRelation PMSLibraryComponentParameterEntityUsingPpsIdStatic;
		#endregion
	}
}

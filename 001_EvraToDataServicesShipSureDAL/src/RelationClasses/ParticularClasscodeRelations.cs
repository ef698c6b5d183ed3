using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ParticularClasscode. </summary>
	public class ParticularClasscodeRelations
	{
		/// <summary>CTor</summary>
		public ParticularClasscodeRelations()
		{
		}

		/// <summary>Gets all relations of the ParticularClasscodeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Returns a fresh list holding the single one-to-one relation to Vesparticular.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ParticularClasscodeEntity and VesparticularEntity over the 1:1 relation they have, using the relation between the fields: ParticularClasscode.PtrId - Vesparticular.PtrId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			// Each read builds a new relation object; the Static class holds the shared one.
			get
			{
				// This is a one-to-one relation in which this entity holds the foreign key, so the
				// flag is false, as in the many-to-one relations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Vesparticular", false);
				// Vesparticular.PtrId is the primary key side and is passed first, even though
				// both fields have the same name.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ParticularClasscodeFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				// True sits on the foreign key side, which is this entity, and matches the false
				// flag set on the relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularClasscodeEntity", true);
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
	internal static class StaticParticularClasscodeRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticParticularClasscodeRelations"/>
		/// class.
		/// </summary>
		static StaticParticularClasscodeRelations()
		{
			// Built once on first use and shared after that.
			VesparticularEntityUsingPtrIdStatic = new ParticularClasscodeRelations().VesparticularEntityUsingPtrId;
		}
		#endregion

		#region Static Class Members
		/// <summary>Returns the relation object which represents the relation from the entity 'ParticularClasscode' to the entity 'Vesparticular'. The instance returned is a singleton.</summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic;
		#endregion
	}
}

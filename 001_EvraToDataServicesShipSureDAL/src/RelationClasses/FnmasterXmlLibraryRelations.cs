using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnmasterXmlLibrary. </summary>
	public class FnmasterXmlLibraryRelations
	{

		/// <summary>Returns all relations of the entity as a list of IEntityRelation objects.</summary>
		/// <returns>All relations of the entity as a list of IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The only relation is the reverse of the many-to-one from FnmappedPaymentTag, over
			// the same MxlId pair.
			toReturn.Add(this.FnmappedPaymentTagEntityUsingMxlId);
			return toReturn;
		}

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FnmasterXmlLibraryRelations"/> class.</summary>
		public FnmasterXmlLibraryRelations()
		{
		}
		#endregion

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FnmasterXmlLibraryEntity and FnmappedPaymentTagEntity over the 1:n relation they have, using the relation between the fields:
		/// FnmasterXmlLibrary.MxlId - FnmappedPaymentTag.MxlId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnmappedPaymentTagEntityUsingMxlId
		{
			get
			{
				// The name "FnmappedPaymentTags" names the collection navigator on the library;
				// true puts the library on the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnmappedPaymentTags", true);
				// The field order, MxlId on the library then on the tag, must match the pair used
				// in FnmappedPaymentTagRelations so both directions describe one foreign key.
				relation.AddEntityFieldPair(FnmasterXmlLibraryFields.MxlId, FnmappedPaymentTagFields.MxlId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnmasterXmlLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnmappedPaymentTagEntity", false);
				return relation;
			}
		}
		#endregion

		#region Inheritance relation getters

		/// <summary>Creates a new relation based on 'subTypeEntityName' passed in, with for FnmasterXmlLibraryEntity a related subType entity. As inheritance can be nested, the subTypeEntityName has to
		/// indicate a subtype of FnmasterXmlLibraryEntity. The hierarchy isn't validated as such, the name is taken as-is.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which has to be related to FnmasterXmlLibraryEntity.</param>
		/// <returns>An IEntityRelation implementation which represents the relation from a FnmasterXmlLibraryEntity object to a subtype represented by subTypeEntityName.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so any name gives null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the inheritance relation for this entity which represents the relation of this entity with its supertype entity</summary>
		/// <returns>An IEntityRelation implementation representing a relation from this entity (subtype) with its supertype, or null if the entity doesn't have any supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity has no supertype.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnmasterXmlLibraryRelations
	{
		/// <summary>
		/// Shared instance created once on first use; the property itself still returns a new
		/// relation each time it is read.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnmappedPaymentTagEntityUsingMxlIdStatic = new FnmasterXmlLibraryRelations().FnmappedPaymentTagEntityUsingMxlId;
	}
}

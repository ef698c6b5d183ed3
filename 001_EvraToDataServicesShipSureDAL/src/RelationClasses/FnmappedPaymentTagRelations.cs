using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnmappedPaymentTag. </summary>
	public class FnmappedPaymentTagRelations
	{

		/// <summary>Returns all relations of the entity as a list of IEntityRelation objects.</summary>
		/// <returns>All relations of the entity as a list of IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, and each relation in it is a new object from
			// its property getter, so callers may change what they get without affecting other
			// callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// One-to-many from this tag mapping to its XML tag attributes, joined on MptId; the
			// two entries after it are the many-to-one links to the payment type and the XML
			// library.
			toReturn.Add(this.FnxmlTagAttributeEntityUsingMptId);
			toReturn.Add(this.FnbankPaymentTypeEntityUsingBptId);
			toReturn.Add(this.FnmasterXmlLibraryEntityUsingMxlId);
			return toReturn;
		}

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FnmappedPaymentTagRelations"/> class.</summary>
		public FnmappedPaymentTagRelations()
		{
		}
		#endregion

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FnmappedPaymentTagEntity and FnxmlTagAttributeEntity over the 1:n relation they have, using the relation between the fields:
		/// FnmappedPaymentTag.MptId - FnxmlTagAttribute.MptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnxmlTagAttributeEntityUsingMptId
		{
			get
			{
				// The name "FnxmlTagAttributes" is the navigator on this entity that holds the
				// collection; true marks this side as the primary key side, which matches the
				// PK/FK inheritance flags set below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnxmlTagAttributes", true);
				// The first field is always the primary key side and the second the foreign key
				// side; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(FnmappedPaymentTagFields.MptId, FnxmlTagAttributeFields.MptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnmappedPaymentTagEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnxmlTagAttributeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FnmappedPaymentTagEntity and FnbankPaymentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// FnbankPaymentType.BptId - FnmappedPaymentTag.BptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnbankPaymentTypeEntityUsingBptId
		{
			get
			{
				// Many-to-one: false marks this entity as the foreign key side, so the flags below
				// pass true for FnmappedPaymentTagEntity on the FK side, not the PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnbankPaymentType", false);
				// The PK field of FnbankPaymentType comes first even though the relation is read
				// from this entity, because the pair order is PK then FK.
				relation.AddEntityFieldPair(FnbankPaymentTypeFields.BptId, FnmappedPaymentTagFields.BptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnbankPaymentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnmappedPaymentTagEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FnmappedPaymentTagEntity and FnmasterXmlLibraryEntity over the m:1 relation they have, using the relation between the fields:
		/// FnmasterXmlLibrary.MxlId - FnmappedPaymentTag.MxlId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnmasterXmlLibraryEntityUsingMxlId
		{
			get
			{
				// Same shape as the payment type link; MxlId on this entity is the foreign key
				// into the XML library.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnmasterXmlLibrary", false);
				relation.AddEntityFieldPair(FnmasterXmlLibraryFields.MxlId, FnmappedPaymentTagFields.MxlId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnmasterXmlLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnmappedPaymentTagEntity", true);
				return relation;
			}
		}
		#endregion

		#region Inheritance relation getters

		/// <summary>Creates a new relation based on 'subTypeEntityName' passed in, with for FnmappedPaymentTagEntity a related subType entity. As inheritance can be nested, the subTypeEntityName has to
		/// indicate a subtype of FnmappedPaymentTagEntity. The hierarchy isn't validated as such, the name is taken as-is.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which has to be related to FnmappedPaymentTagEntity.</param>
		/// <returns>An IEntityRelation implementation which represents the relation from a FnmappedPaymentTagEntity object to a subtype represented by subTypeEntityName.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped, so every name, including null, falls through to the default
			// and yields null.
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
	internal static class StaticFnmappedPaymentTagRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and then shared; it is a
		/// separate instance from the ones the public properties return on each read.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnxmlTagAttributeEntityUsingMptIdStatic = new FnmappedPaymentTagRelations().FnxmlTagAttributeEntityUsingMptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnbankPaymentTypeEntityUsingBptIdStatic = new FnmappedPaymentTagRelations().FnbankPaymentTypeEntityUsingBptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnmasterXmlLibraryEntityUsingMxlIdStatic = new FnmappedPaymentTagRelations().FnmasterXmlLibraryEntityUsingMxlId;
	}
}

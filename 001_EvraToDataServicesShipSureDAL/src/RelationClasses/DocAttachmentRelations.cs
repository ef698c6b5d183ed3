using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DocAttachment. </summary>
	public class DocAttachmentRelations
	{
		/// <summary>CTor</summary>
		public DocAttachmentRelations()
		{
		}

		/// <summary>Gets all relations of the DocAttachmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order is DocCategory, SecSubModule, Vessel, matching the property order; code
			// reading the list by position depends on this.
			toReturn.Add(this.DocCategoryEntityUsingDctId);
			toReturn.Add(this.SecSubModuleEntityUsingSsmId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DocAttachment and the entity DocCategoryEntity over the 1:1 relation they have, using the relation between the fields:
		/// DocCategory.DctId - DocAttachment.DctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocCategoryEntityUsingDctId
		{
			get
			{
				// Declared OneToOne even though DocCategoryRelations maps the reverse direction as
				// OneToMany on the same DctId pair; a change to either side must keep the field
				// pair identical.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "DocCategory", false);
				// DocCategory.DctId is the PK field and goes first; DocAttachment supplies the FK,
				// so the false in the constructor means the start entity is not the FK side.
				relation.AddEntityFieldPair(DocCategoryFields.DctId, DocAttachmentFields.DctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", false);
				// true marks DocAttachment as the FK side, matching the field order in the pair
				// above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocAttachmentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DocAttachment and the entity SecSubModuleEntity over the 1:1 relation they have, using the relation between the fields:
		/// SecSubModule.SsmId - DocAttachment.SsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecSubModuleEntityUsingSsmId
		{
			get
			{
				// OneToOne to SecSubModule through SsmId, with the same side layout as the
				// DocCategory relation: SecSubModule holds the PK and DocAttachment holds the FK.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SecSubModule", false);
				relation.AddEntityFieldPair(SecSubModuleFields.SsmId, DocAttachmentFields.SsmId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocAttachmentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DocAttachment and the entity VesselEntity over the 1:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - DocAttachment.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// OneToOne to Vessel through VesId; "Vessel" is the single-entity navigator on
				// DocAttachment and Vessel holds the PK.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				// VesselFields.VesId must stay first as the PK side; swapping the pair would
				// invert the join direction.
				relation.AddEntityFieldPair(VesselFields.VesId, DocAttachmentFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocAttachmentEntity", true);
				return relation;
			}
		}
		
#endregion

		/// <summary>Gets the IEntityRelation object which represents the relation with the sub type specified.</summary>
		/// <param name="subTypeEntityName">String value which should contain the name of the sub type entity which exposes the IEntityRelation to this entity.</param>
		/// <returns>An IEntityRelation instance if the passed in type is a subtype and the relation exists, otherwise null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; DocAttachment has no subtypes.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super-type relation. This relation exposes and refers to the parent type of this type.</summary>
		/// <returns>An IEntityRelation ready for use.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; DocAttachment has no supertype.
			return null;
		}
	}
}

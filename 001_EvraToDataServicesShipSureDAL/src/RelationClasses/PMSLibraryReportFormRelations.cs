using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryReportForm. </summary>
	public class PMSLibraryReportFormRelations
	{
		/// <summary>Returns all defined relations for the entity, using the relations past to this object. In case of m:n relations, the first relation is the one to the intermediate/bridge table.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to or reorder it without
			// touching other callers; nothing is cached here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The 1:n relation to the form fields comes first, followed by the two m:1 relations
			// where this form holds the foreign key.
			toReturn.Add(this.PMSLibraryReportFormFieldEntityUsingPjlId);
			toReturn.Add(this.FormEntityUsingFormId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between PMSLibraryReportFormEntity and PMSLibraryReportFormFieldEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryReportForm.PjlId - PMSLibraryReportFormField.PjlId</summary>
		public virtual IEntityRelation PMSLibraryReportFormFieldEntityUsingPjlId
		{
			get	
			{
				// The final true marks this entity as the primary key side, and
				// "PMSLibraryReportFormFields" is the name under which the related collection is
				// navigated.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryReportFormFields", true);
				// The primary key field goes first and the foreign key field second; swapping them
				// would reverse the join direction.
				relation.AddEntityFieldPair(PMSLibraryReportFormFields.PjlId, PMSLibraryReportFormFieldFields.PjlId);

				// The true and false flags here must match the side flag passed to the constructor
				// above. This form is the primary key side, and the field is the foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormFieldEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryReportFormEntity and FormEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryReportForm.FormId - Form.FormId</summary>
		public virtual IEntityRelation FormEntityUsingFormId
		{
			get	
			{
				// The false flag means this form is not the primary key side. It holds FormId as a
				// foreign key, so many report forms may point to one form.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				// Form.FormId is passed first because it is the primary key end. The same order is
				// kept in every m:1 relation in these files.
				relation.AddEntityFieldPair(FormFields.FormId, PMSLibraryReportFormFields.FormId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryReportFormEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryReportForm.PgrId - VesselComponent.PgrId</summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get	
			{
				// This is an m:1 relation from the form to a vessel component over PgrId, with the
				// form as the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PMSLibraryReportFormFields.PgrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the subtype relation for the entity type specified (or null if not found). Only specialized generated entities have subtype relations.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because the shown relations define no inheritance
			// hierarchy for this entity.
			return null;
		}
		
		/// <summary>Returns the supertype relation for this type (or null if none is found).</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		/// <summary>CTor</summary>
		public PMSLibraryReportFormRelations()
		{
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary> 
	internal static class StaticPMSLibraryReportFormRelations
	{
		/// <summary>
		/// Each static field builds a throwaway factory instance and keeps one shared relation
		/// object for syncing. Changes made later to the virtual properties in a subclass are not
		/// seen here.
		/// </summary>
		internal static readonly IEntityRelation PMSLibraryReportFormFieldEntityUsingPjlIdStatic = new PMSLibraryReportFormRelations().PMSLibraryReportFormFieldEntityUsingPjlId;
		internal static readonly IEntityRelation FormEntityUsingFormIdStatic = new PMSLibraryReportFormRelations().FormEntityUsingFormId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new PMSLibraryReportFormRelations().VesselComponentEntityUsingPgrId;
	}
}

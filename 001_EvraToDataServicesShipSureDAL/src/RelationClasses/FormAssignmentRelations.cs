/*
 * Describes a FormAssignment entity's links to four entity types as LLBLGen relation objects. In
 * two one-to-many links FormAssignment is the key side, for form data and grid layouts, both
 * joined on their AssignmentId. In two many-to-one links it holds the foreign key, through FormId
 * and ParentTableId. Getters build a new relation on each read, GetAllRelations collects all four,
 * and a static class keeps one cached instance of each. No state is shared between calls, so the
 * order of calls does not matter.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormAssignment. </summary>
	public class FormAssignmentRelations
	{
		/// <summary>CTor</summary>
		public FormAssignmentRelations()
		{
		}

		/// <summary>Gets all relations of the FormAssignmentEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// A new list is built on each call. It holds four relations in the order added: the
			// two collection links first, then the two single-entity links.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FormDataEntityUsingAssignmentId);
			toReturn.Add(this.FormGridLayoutEntityUsingAssignmentId);
			toReturn.Add(this.FormEntityUsingFormId);
			toReturn.Add(this.FormParentTableEntityUsingParentTableId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object 'FormDataEntityUsingAssignmentId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormDataEntityUsingAssignmentId
		{
			// Each read allocates a new relation object; the shared copy lives in the static class
			// below.
			get	
			{
			    // OneToMany with true makes FormAssignment the primary-key side; "FormDatas" names
			    // the collection field the relation is mapped on.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormDatas", true);
				// The key field is FormAssignmentId while the foreign-key field on FormData is
				// AssignmentId. The join therefore rests on this explicit pair, not on matching
				// names. For example, an assignment with FormAssignmentId 7 matches every FormData
				// row whose AssignmentId is 7.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormAssignmentFields.FormAssignmentId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormDataFields.AssignmentId);
                // The inheritance flag is true for FormAssignment and false for the other entity
                // in all four getters of this class.
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormAssignmentEntity", true);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormDataEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object 'FormGridLayoutEntityUsingAssignmentId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormGridLayoutEntityUsingAssignmentId
		{
			get	
			{
			    // Same shape as the FormData link but against FormGridLayout, so both child
			    // collections hang off the same FormAssignmentId key.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormGridLayouts", true);
				// FormGridLayout.AssignmentId is the foreign key here, paired with the same key
				// field as in the FormData link.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormAssignmentFields.FormAssignmentId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormGridLayoutFields.AssignmentId);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormAssignmentEntity", true);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormGridLayoutEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object 'FormEntityUsingFormId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormId
		{
			get	
			{
			    // false makes FormAssignment the foreign-key side; "Form" names the single related
			    // entity field.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				// Form.FormId is the key and FormAssignment.FormId refers to it, so many
				// assignments can point to one form.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormFields.FormId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormAssignmentFields.FormId);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormAssignmentEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object 'FormParentTableEntityUsingParentTableId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormParentTableEntityUsingParentTableId
		{
			get	
			{
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FormParentTable", false);
				// The parent table's key is FormParentId while the assignment column is
				// ParentTableId. For example, ParentTableId 3 joins to the FormParentTable row
				// whose FormParentId is 3.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormParentTableFields.FormParentId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormAssignmentFields.ParentTableId);
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormParentTableEntity", false);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormAssignmentEntity", true);
				return toReturn;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, between FormAssignmentEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null whatever name is passed; the argument is never read.
			return null;
		}

		/// <summary>Returns the IEntityRelation object, which represents the relation with the supertype. Returns null if there is no supertype for this hierarchy.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so no supertype relation is offered for FormAssignment.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFormAssignmentRelations
	{
		/// <summary>
		/// Each field is built once from a throwaway relations instance when the class is first
		/// accessed, and all readers share that one object. The getters, by contrast, return a new
		/// object on every read.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormDataEntityUsingAssignmentIdStatic = new FormAssignmentRelations().FormDataEntityUsingAssignmentId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormGridLayoutEntityUsingAssignmentIdStatic = new FormAssignmentRelations().FormGridLayoutEntityUsingAssignmentId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormIdStatic = new FormAssignmentRelations().FormEntityUsingFormId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormParentTableEntityUsingParentTableIdStatic = new FormAssignmentRelations().FormParentTableEntityUsingParentTableId;

		/// <summary>CTor</summary>
		static StaticFormAssignmentRelations()
		{
		}
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryReportFormField. </summary>
	public class PMSLibraryReportFormFieldRelations
	{
		/// <summary>Returns all defined relations for the entity, using the relations past to this object. In case of m:n relations, the first relation is the one to the intermediate/bridge table.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// There is only one relation, the m:1 link back to the owning report form over PjlId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PMSLibraryReportFormEntityUsingPjlId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between PMSLibraryReportFormFieldEntity and PMSLibraryReportFormEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryReportFormField.PjlId - PMSLibraryReportForm.PjlId</summary>
		public virtual IEntityRelation PMSLibraryReportFormEntityUsingPjlId
		{
			get	
			{
				// This is the reverse view of the 1:n relation in PMSLibraryReportFormRelations.
				// The field pair and its order are the same, but the false flag marks this side as
				// the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryReportForm", false);
				// The report form's PjlId is the primary key end and the field's PjlId is the
				// foreign key. The same pair must appear in both relation classes, or syncing the
				// two ends will not line up.
				relation.AddEntityFieldPair(PMSLibraryReportFormFields.PjlId, PMSLibraryReportFormFieldFields.PjlId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormEntity", false);
				// The true flag marks the field entity as the foreign key side here, which is the
				// opposite of the flags in the report form's version of this relation.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormFieldEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the subtype relation for the entity type specified (or null if not found). Only specialized generated entities have subtype relations.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because no subtype relations are defined.
			return null;
		}
		
		/// <summary>Returns the supertype relation for this type (or null if none is found).</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		/// <summary>CTor</summary>
		public PMSLibraryReportFormFieldRelations()
		{
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary> 
	internal static class StaticPMSLibraryReportFormFieldRelations
	{
		/// <summary>
		/// This cached instance is built once when the class is first used, and is then reused for
		/// syncing the report form navigator.
		/// </summary>
		internal static readonly IEntityRelation PMSLibraryReportFormEntityUsingPjlIdStatic = new PMSLibraryReportFormFieldRelations().PMSLibraryReportFormEntityUsingPjlId;
	}
}

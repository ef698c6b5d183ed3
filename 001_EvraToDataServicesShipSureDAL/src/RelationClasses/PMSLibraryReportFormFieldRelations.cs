using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PMSLibraryReportFormField. </summary>
	public class PMSLibraryReportFormFieldRelations
	{
		/// <summary>All relations of the PMSLibraryReportFormFieldEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has a single relation, to its report form over PjlId.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PMSLibraryReportFormEntityUsingPjlId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryReportFormFieldEntity and PMSLibraryReportFormEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryReportFormField.PjlId - PMSLibraryReportForm.PjlId
		/// </summary>
		public virtual IEntityRelation PMSLibraryReportFormEntityUsingPjlId
		{
			get
			{
				// The start flag is false because the report form field holds PjlId as the foreign
				// key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryReportForm", false);
				// The report form's PjlId comes first as the primary key side.
				relation.AddEntityFieldPair(PMSLibraryReportFormFields.PjlId, PMSLibraryReportFormFieldFields.PjlId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormFieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object representing the relationship to a subtype. Only subtypes will return a valid reference for this method. Is empty for entities which aren't actually a subtype of another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for any name because no subtypes exist.
			return null;
		}

		/// <summary>Returns the IEntityRelation object representing the relationship to the supertype. </summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
}

using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Class which is used to obtain the IEntityRelation objects which specify the relations present in the database.<br/><br/>
	/// This class is declared partial, so code can be added to this class in a separate file.</summary>
	public partial class ElbTypeOfOilRelations: IEntityRelationFactory
	{
		/// <summary>Returns all IEntityRelation objects, which specify all relations present in the database for the entity this factory services</summary>
		/// <returns>A List with IEntityRelation objects, which represent the relations for the entity this factory services</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only relation here is to vessel parameters, which hold EtoId as a foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbVesselParameterEntityUsingEtoId);
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbVesselParameterEntity, using a relation of type 1:n</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbVesselParameterEntityUsingEtoId
		{
			get
			{
				// "ElbVesselParameters" is the collection navigator listing every parameter that
				// uses this oil type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbVesselParameters", true);
				// Primary key first; this must stay in line with the n:1 EtoId relation defined on
				// the vessel parameter side.
				relation.AddEntityFieldPair(ElbTypeOfOilFields.EtoId, ElbVesselParameterFields.EtoId);
				// Oil type is the PK side (true) and the vessel parameter is the FK side (false).
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTypeOfOilEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", false);
				return relation;
			}
		}
	
		/// <summary> CTor</summary>
		public ElbTypeOfOilRelations()
		{
		}

		/// <summary> Gets the inheritance relation object between the passed in entity (which should be subtype) and the parent entity.</summary>
		/// <param name="subTypeEntityName">The sub type entity name for which the relation has to be obtained</param>
		/// <returns>Returns null, as this entity doesn't have subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the oil type entity has no subtypes.
			return null;
		}

		/// <summary> Gets the inheritance relation object between this entity and its supertype.</summary>
		/// <returns>Returns null as this entity doesn't have a supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used to provide tunneled access to the relations objects so they can be used as a template for expressions.</summary>
	internal static class StaticElbTypeOfOilRelations
	{
		/// <summary>
		/// Shared template for expressions, created once when this static class is first used.
		/// </summary>
		internal static readonly IEntityRelation ElbVesselParameterEntityUsingEtoIdStatic = new ElbTypeOfOilRelations().ElbVesselParameterEntityUsingEtoId;

		/// <summary>CTor</summary>
		static StaticElbTypeOfOilRelations()
		{
		}
	}
}

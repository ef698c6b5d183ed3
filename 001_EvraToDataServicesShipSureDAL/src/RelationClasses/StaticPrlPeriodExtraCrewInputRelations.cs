using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlPeriodExtraCrewInput. </summary>
	public class PrlPeriodExtraCrewInputRelations
	{
		/// <summary>CTor</summary>
		public PrlPeriodExtraCrewInputRelations()
		{
		}

		/// <summary>Gets an array of all relations in this relation collection</summary>
		/// <returns>
		/// An array with all the relations in this collection.
		/// </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// Extra crew inputs do not link to an allowance detail; they point to a pay-scale item
			// name and to an extra crew transaction header.
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.PrlPeriodExtraCrewTranHeaderEntityUsingPecId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PrlPeriodExtraCrewInputEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields:
		/// PrlPeriodExtraCrewInput.PsnId - CrewPayScaleItemName.PsnId
		/// </summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PrlPeriodExtraCrewInputFields.PsnId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewInputEntity", true);
				
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PrlPeriodExtraCrewInputEntity and PrlPeriodExtraCrewTranHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// PrlPeriodExtraCrewInput.PecId - PrlPeriodExtraCrewTranHeader.PecId
		/// </summary>
		public virtual IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPecId
		{
			get	{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PrlPeriodExtraCrewTranHeader", false);
				// PecId on the header is the primary key and PecId on the input is the foreign
				// key, so many inputs can belong to one header.
				relation.AddEntityFieldPair(PrlPeriodExtraCrewTranHeaderFields.PecId, PrlPeriodExtraCrewInputFields.PecId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", false);
				// The input holds the foreign key, so it gets true here and the header gets false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewInputEntity", true);
				
				return relation;
			}
		}
		#endregion

		#region Custom Relation intantiator functions

		/// <summary>Returns a relation type which defines the relation between Entity and SubEntityName, which has to be a subtype of Entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns a relation type which defines the relation between Entity and its supertype Entity and it should only return a not null value if this object models an entity which is a subtype of another entity.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion


	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlPeriodExtraCrewInputRelations
	{
		/// <summary>
		/// These shared instances are read-only references, so callers must not alter the field
		/// pairs on the shared relation objects.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PrlPeriodExtraCrewInputRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPecIdStatic = new PrlPeriodExtraCrewInputRelations().PrlPeriodExtraCrewTranHeaderEntityUsingPecId;

		/// <summary>CTor</summary>
		static StaticPrlPeriodExtraCrewInputRelations()
		{
		}
	}
}

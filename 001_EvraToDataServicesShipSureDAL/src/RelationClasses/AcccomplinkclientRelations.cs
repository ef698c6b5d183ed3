using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Acccomplinkclient. </summary>
	public class AcccomplinkclientRelations
	{
		/// <summary>CTor</summary>
		public AcccomplinkclientRelations()
		{
		}

		/// <summary>Gets all relations of the AcccomplinkclientEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity classes. Hidden util</remarks>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without touching later
			// results.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Order in the list follows the order of these Add calls; the same two relations also
			// exist as cached statics in StaticAcccomplinkclientRelations.
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.ClientChartHeaderEntityUsingClhId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between AcccomplinkclientEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Acccomplinkclient.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// ManyToOne with the false flag marks Acccomplinkclient as the side holding the
				// foreign key, and "Acccompany" is the field name the related entity is exposed
				// under.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// The pair is given primary key side first: Acccompany.CoyId, then
				// Acccomplinkclient.CoyId; swapping them would reverse which side is the key.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, AcccomplinkclientFields.CoyId);
				// The PK side asks for inheritance info with false and the FK side with true, the
				// reverse of the flags the 1:n relations in this layer pass.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccomplinkclientEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AcccomplinkclientEntity and ClientChartHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// Acccomplinkclient.ClhId - ClientChartHeader.ClhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ClientChartHeaderEntityUsingClhId
		{
			get
			{
				// Same shape as the company relation, but joined on ClhId to ClientChartHeader.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ClientChartHeader", false);
				relation.AddEntityFieldPair(ClientChartHeaderFields.ClhId, AcccomplinkclientFields.ClhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccomplinkclientEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		#region Included Code

		#endregion
	}
}

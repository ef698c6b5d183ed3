namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ENTOrderNote. </summary>
	public class ENTOrderNoteRelations
	{
		/// <summary>CTor</summary>
		public ENTOrderNoteRelations()
		{
		}

		/// <summary>Gets all relations of the ENTOrderNoteEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't have relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list has one entry per relation property below. A new relation property must
			// also be added here, or it will be left out of the full set.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ENTOrderNoteTypeEntityUsingEnyId);
			toReturn.Add(this.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ENTOrderNoteEntity and ENTOrderNoteTypeEntity over the m:1 relation they have, using the relation between the fields: ENTOrderNote.EnyId - ENTOrderNoteType.EnyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderNoteTypeEntityUsingEnyId
		{
			get
			{
				// The name "ENTOrderNoteType" is the navigator name on the note entity. Renaming
				// it breaks any code that fetches the related type under that name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTOrderNoteType", false);
				
				relation.AddEntityFieldPair(ENTOrderNoteTypeFields.EnyId, ENTOrderNoteFields.EnyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderNoteTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderNoteEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTOrderNoteEntity and ENTPurchOrderEntity over the m:1 relation they have, using the relation between the fields: ENTOrderNote.CoyId - ENTPurchOrder.CoyId, ENTOrderNote.EpoOrderNo - ENTPurchOrder.EpoOrderNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			get
			{
				// As with order lines, a note links to its purchase order through CoyId and
				// EpoOrderNo together.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPurchOrder", false);
				
				relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTOrderNoteFields.CoyId);
				// Both pairs are needed: EpoOrderNo alone is not the whole key on the purchase
				// order side.
				relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTOrderNoteFields.EpoOrderNo);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderNoteEntity", true);

				return relation;
			}
		}
		
		/// <summary>Gets the relation between ENTOrderNoteEntity and a subtype entity with the name specified</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation between ENTOrderNoteEntity and its super type entity.</summary>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTOrderNoteRelations
	{
		/// <summary>
		/// These shared instances come from throwaway factory objects, since the getters build a
		/// new relation on every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderNoteTypeEntityUsingEnyIdStatic = new ENTOrderNoteRelations().ENTOrderNoteTypeEntityUsingEnyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new ENTOrderNoteRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;

		/// <summary>CTor</summary>
		static StaticENTOrderNoteRelations()
		{
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ENTOrderNoteType. </summary>
	public class ENTOrderNoteTypeRelations
	{
		/// <summary>CTor</summary>
		public ENTOrderNoteTypeRelations()
		{
		}

		/// <summary>Gets all relations of the ENTOrderNoteTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't have relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ENTOrderNoteEntityUsingEnyId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ENTOrderNoteTypeEntity and ENTOrderNoteEntity over the 1:n relation they have, using the relation between the fields: ENTOrderNoteType.EnyId - ENTOrderNote.EnyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderNoteEntityUsingEnyId
		{
			get
			{
				// This is the reverse of the note's m:1 link over EnyId. Both sides must keep the
				// same field pair, or syncing in one direction would disagree with the other.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTOrderNotes", true);
				
				relation.AddEntityFieldPair(ENTOrderNoteTypeFields.EnyId, ENTOrderNoteFields.EnyId);

				// The note type is the PK side and the start entity, so true is passed for it and
				// false for the notes.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderNoteTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderNoteEntity", false);

				return relation;
			}
		}
		
		/// <summary>Gets the relation between ENTOrderNoteTypeEntity and a subtype entity with the name specified</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation between ENTOrderNoteTypeEntity and its super type entity.</summary>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTOrderNoteTypeRelations
	{
		/// <summary>
		/// This is the only relation of the note type, so syncing from this side uses just this
		/// instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderNoteEntityUsingEnyIdStatic = new ENTOrderNoteTypeRelations().ENTOrderNoteEntityUsingEnyId;

		/// <summary>CTor</summary>
		static StaticENTOrderNoteTypeRelations()
		{
		}
	}
}

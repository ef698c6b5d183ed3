namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Class which holds the static definition of all relations the <see cref="PosWindForceEntity"/> instances can have.</summary>
	public class PosWindForceRelations
	{
		/// <summary>Returns all available relations the <see cref="PosWindForceEntity"/> instances can have.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Two relations, both 1:n from the wind force table, so it is the primary key side in
			// each.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CharterEntityUsingChtWindForce);
			toReturn.Add(this.PosporteventEntityUsingPwfIdWindForce);
			return toReturn;
		}




		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="PosWindForceEntity"/> and <see cref="CharterEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// PosWindForce.PwfId - Charter.ChtWindForce
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingChtWindForce
		{
			get
			{
				// Charters refer to wind force through ChtWindForce, a column not named after the
				// key PwfId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Charters", true);
				// The primary key PwfId comes first, then the charter's foreign key column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWindForceFields.PwfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtWindForce);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWindForceEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PosWindForceEntity"/> and <see cref="PosporteventEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// PosWindForce.PwfId - Posportevent.PwfIdWindForce
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPwfIdWindForce
		{
			get
			{
				// "Posportevents" is also a navigator name in the wave relations, but on a
				// different entity, so it does not clash there.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents", true);
				// Port events point to wind force through PwfIdWindForce.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWindForceFields.PwfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PwfIdWindForce);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWindForceEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code
		/// <summary>Returns the possible relation to the sub-type entity with the name passed in (if available)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Specific relation or null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; no inheritance is involved.
			return null;
		}

		/// <summary>Returns the possible relation to the super-type entity of this entity (if available)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosWindForceRelations
	{
		/// <summary>
		/// Built once and reused by sync code instead of creating a relation on each access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingChtWindForceStatic = new PosWindForceRelations().CharterEntityUsingChtWindForce;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPwfIdWindForceStatic = new PosWindForceRelations().PosporteventEntityUsingPwfIdWindForce;
	}
}

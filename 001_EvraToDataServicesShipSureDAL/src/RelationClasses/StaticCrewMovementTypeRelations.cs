namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a strongly typed static reference to an entityrelation. It's meant to be used in a partial class named 'EntityRelations' which is present in every namespace in the generated code.</summary>
	/// <remarks>this class is here for backwards compatibility reasons. (pre LLBLGen Pro v1.0). </remarks>
	internal static class StaticCrewMovementTypeRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first touched, from a fresh
		/// CrewMovementTypeRelations instance. A field therefore holds one shared relation object,
		/// while the instance property returns a new object on every read. Code that alters a
		/// relation, for example by setting an alias, should read the property rather than the
		/// static field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryEntityUsingStsIdStatic = new CrewMovementTypeRelations().FnOcrRecoveryEntityUsingStsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMovementSubTypeEntityUsingStsIdStatic = new CrewMovementTypeRelations().CrewMovementSubTypeEntityUsingStsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPreviousExperienceEntityUsingStsIdStatic = new CrewMovementTypeRelations().CrewPreviousExperienceEntityUsingStsId;
		/// <summary>
		/// This is the only relation here joined on a field other than StsId. Its target side is
		/// CpdCurrentStatus, so a rename of that field must be carried over by hand.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewProcessedEntityUsingCpdCurrentStatusStatic = new CrewMovementTypeRelations().CrewProcessedEntityUsingCpdCurrentStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingStsIdStatic = new CrewMovementTypeRelations().CrewServiceDetailEntityUsingStsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceEventEntityUsingStsIdStatic = new CrewMovementTypeRelations().CrewServiceEventEntityUsingStsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientMovementEntityUsingStsIdStatic = new CrewMovementTypeRelations().PRLClientMovementEntityUsingStsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlContractItemNameEntityUsingStsIdStatic = new CrewMovementTypeRelations().PrlContractItemNameEntityUsingStsId;

		/// <summary>CTor</summary>
		static StaticCrewMovementTypeRelations()
		{
		}
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// <para>Factory class for the entity field objects of the CrewDocumentMarlins entity.</para>
	/// </summary>
	public class CrewDocumentMarlinsFields
	{
		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'CrwId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.CrwId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCmGen'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCmGen { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCmGen); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCmGram'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCmGram { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCmGram); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCmListen'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCmListen { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCmListen); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCmOveral'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCmOveral { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCmOveral); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCmPron'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCmPron { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCmPron); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCmRead'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCmRead { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCmRead); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCmTimeNumbers'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCmTimeNumbers { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCmTimeNumbers); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCmVocab'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCmVocab { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCmVocab); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCompt'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCompt { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCompt); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCreatedBy'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCreatedBy); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarCreatedOn'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarCreatedOn); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarDate'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarDate { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarDate); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarDeleted'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarDeleted); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarEnCmOveral'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarEnCmOveral { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarEnCmOveral); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarGrade'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarGrade { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarGrade); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarSpAccuracy'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarSpAccuracy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarSpAccuracy); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarSpComments'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarSpComments { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarSpComments); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarSpFluency'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarSpFluency { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarSpFluency); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarSpListen'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarSpListen { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarSpListen); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarSpoke'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarSpoke { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarSpoke); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarTime'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarTime { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarTime); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarToseDate'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarToseDate { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarToseDate); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarUpdatedBy'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarUpdatedBy); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarUpdatedOn'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarUpdatedOn); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MarVer'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MarVer { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MarVer); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MitId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MitId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MitId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MriId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MriId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MriId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MspId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MspId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MspId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'MtmId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 MtmId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.MtmId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'RnkId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.RnkId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'Rowguid'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.Rowguid); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'SitId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 SitId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMarlinsFieldIndex.SitId); }}
	}
}

/*
 * Carries one validation result row for an imported component: string messages for length or
 * duplicate errors, the looked-up ids for maker, model and EdtId, and nullable flags marking each
 * id as deleted or absent. The class holds these values only; it does not run any of the checks
 * itself.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSValidateImportComponentDetailProjectionRow
	{
		public PMSValidateImportComponentDetailProjectionRow()
		{
		}

		public string AlternateNameMaxLengthErrorMsg { get; set; }

		public string AlternativeNumberMaxLengthErrorMsg { get; set; }

		public string ClassCodeMaxLengthErrorMsg { get; set; }

		public string ClassSocietyMaxLengthErrorMsg { get; set; }

		public string ComponentAlreadyExistsErrorMsg { get; set; }

		public string ComponentNameMaxLengthErrorMsg { get; set; }

		public string Designer { get; set; }

		public string EdtId { get; set; }

		public bool? EdtIdDeleted { get; set; }

		public bool? EdtIdDoesNotExist { get; set; }

		public string EquipmentClassNameMaxLengthErrorMsg { get; set; }

		/// <summary>
		/// The only numeric member; being int?, a row without it reads null instead of 0.
		/// </summary>
		public int? IdentityNumber { get; set; }

		public string Maker { get; set; }

		public string MakerId { get; set; }

		public bool? MakerIdDeleted { get; set; }

		public bool? MakerIdDoesNotExist { get; set; }

		public string ModelId { get; set; }

		public bool? ModelIdDeleted { get; set; }

		public bool? ModelIdDoesNotExist { get; set; }

		public string ModelType { get; set; }

		public bool? PgrIdDoesNotExist { get; set; }

		public string PositionMaxLengthErrorMsg { get; set; }

		public string SerialNumberMaxLengthErrorMsg { get; set; }

		public string SystemAreaName { get; set; }
	}
}

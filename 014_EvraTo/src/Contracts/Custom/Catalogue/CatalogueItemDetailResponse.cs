/*
 * Describes one catalogue item: its part name, maker reference, drawing position and unit, its
 * equipment image with a cloud status, the section and parent section it sits under with a section
 * document, whether it is discontinued, and a part description.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Catalogue
{
    public class CatalogueItemDetailResponse
    {
        #region CatalogueItem Details

        public string CatId { get; set; }
        public string CidId { get; set; }

        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string UnitOfMeasurement { get; set; }

        public string EttId { get; set; }

        #endregion

        #region Catalgoue Image

        public string EquipmentImage { get; set; }
        /// <summary>
        /// Nullable here, while SectionCloudDocumentStatus is a plain int, so a missing section
        /// status reads as 0 and cannot be told from a real 0.
        /// </summary>
        public int? CloudDocumentStatus { get; set; }

        #endregion

        #region AiSection

        public string ParentSectionName { get; set; }
        public string ParentSectionId { get; set; }
        public string SectionId { get; set; }
        public string SectionName { get; set; }
        public string SectionDocumentId { get; set; }
        public int SectionCloudDocumentStatus { get; set; }

        #endregion

        /// <summary>
        /// A plain bool, false unless set.
        /// </summary>
        public bool IsDiscontinued { get; set; }
        public string EquipmentPartDescription { get; set; }

        #region Constructor

        /// <summary>
        /// Empty constructor; every string starts null and the plain numbers and bools start at
        /// their defaults.
        /// </summary>
        public CatalogueItemDetailResponse()
        {

        }

        #endregion
    }
}

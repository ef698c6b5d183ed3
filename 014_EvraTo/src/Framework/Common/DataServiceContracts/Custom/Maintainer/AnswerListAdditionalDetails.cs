namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Maintainer
{
    using System;

    public class AnswerListAdditionalDetails
    {
        /// <summary>
        /// Gets or sets question is an attachment required
        /// </summary>
        public Nullable<bool> IsAttachmentRequired { get; set; }

        /// <summary>
        /// Gets or sets question is an comment required
        /// </summary>
        public Nullable<bool> IsCommentRequired { get; set; }
    }
}

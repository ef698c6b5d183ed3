/*
 * Builds clipboard payloads for crew, crew-agent and address records and puts them on the
 * clipboard through WPF. Each builder fills three StringBuilders side by side with the same fields
 * in the same order: HTML using <br> and <b>, RTF using \par and \b, and plain text using CRLF. It
 * then wraps the HTML between the fragment markers, wraps the RTF in a fixed document header, and
 * stores HTML, RTF, Text and UnicodeText on one DataObject. The CopyToClipboard and
 * CopyCrewAddressToClipboard entry points check their inputs, call the matching builder, and put
 * an empty DataObject on the clipboard when the check fails. CreateDataObject,
 * CrewCrewAgentDataObject and FormatCrewDetailsList return the DataObject to the caller instead,
 * and the only state shared between calls is the two marker constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel
{
    /// <summary>
    /// Static helper with no instance state, so any method can be called from any view model. Every
    /// builder emits the same content in three markups, so a field added to one markup has to be
    /// added to the other two to keep pasted HTML, RTF and text in step.
    /// </summary>
    public static class ClipboardHelper
    {
        /// <summary>
        /// Marker written directly before the HTML body content in every HTML payload built here.
        /// The HTML clipboard format uses this comment to find where the pasted fragment begins
        /// inside the html and body wrapper.
        /// </summary>
        public const string HtmlStartFragment = "<!--StartFragment-->";
        /// <summary>
        /// Closing partner of HtmlStartFragment, written directly after the body content and before
        /// &lt;/body&gt;&lt;/html&gt;, so the pasted fragment is exactly what the section builder
        /// produced.
        /// </summary>
        public const string HtmlEndFragment = "<!--EndFragment-->";
        /// <summary>
        /// Copies a crew member's header fields and one address as a labelled list, without a
        /// mailing block. The CopyToClipboard overload with the same parameter types uses the other
        /// builder, which also adds the mailing block. If either argument is null, nothing is built
        /// and an empty DataObject goes to the clipboard.
        /// </summary>
        public static void CopyCrewAddressToClipboard(CrewSummaryHeaderWrapper crewDetails,
         CrewAddressDetailsViewModel addressDetails)
        {
            // Default payload for the null case, so the clipboard call below runs on every path.
            var dataObject = new DataObject();

            if (crewDetails != null && addressDetails != null)
            {
                dataObject = CreateCrewAddressDataObject(crewDetails, addressDetails);
            }

            // The second argument (copy = true) asks the clipboard to keep the data after this
            // application exits, so a later paste still works.
            Clipboard.SetDataObject(dataObject, true);
        }

        /// <summary>
        /// Produces the labelled address list in HTML, RTF and plain text. Both arguments must be
        /// non-null, and crewDetails.Entity must be non-null because Rank and PlaceOfBirth are read
        /// from it with no check. The guard lives in CopyCrewAddressToClipboard.
        /// </summary>
        private static DataObject CreateCrewAddressDataObject(CrewSummaryHeaderWrapper crewDetails,
         CrewAddressDetailsViewModel addressDetails)
        {
            // One builder per output format. Each is filled in its own section below, in the same
            // field order.
            var bdHtml = new StringBuilder();
            var bdRtf = new StringBuilder();
            var bdText = new StringBuilder();

            //Html
            bdHtml.Append("Name: <b>" + crewDetails.FullName + "</b>");
            // Name, Rank and Place of Birth are always written, even when empty, so these three
            // labels appear on every copy.
            bdHtml.Append("<br>Rank: " + crewDetails.Entity.Rank);
            bdHtml.Append("<br>Place of Birth: " + crewDetails.Entity.PlaceOfBirth);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdHtml.Append("<br>Address Line 1: " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdHtml.Append("<br>Address Line 2: " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdHtml.Append("<br>Address Line 3: " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddTown))
            {
                bdHtml.Append("<br>City: " + addressDetails.AddTown);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddRegion))
            {
                bdHtml.Append("<br>Region: " + addressDetails.AddRegion);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdHtml.Append("<br>Post Code: " + addressDetails.AddPostCode);
            }
            // Country is always written. A null Country object gives the label with an empty value
            // instead of an exception.
            bdHtml.Append("<br>Country: " + (addressDetails.Country is not null ? addressDetails.Country.CntDesc : ""));
            if (!string.IsNullOrWhiteSpace(addressDetails.SubDivisionISOCodeDescription))
            {
                bdHtml.Append("<br>ISO Sub-Division Code: " + addressDetails.SubDivisionISOCodeDescription);
            }
            // The primary flag is rendered as "Yes" or "No" rather than the boolean text.
            bdHtml.Append("<br>Primary: " + (addressDetails.IsPrimaryAddress ? "Yes" : "No"));

            //Rtf
            bdRtf.Append("Name: \\b " + crewDetails.FullName + "\\b0");
            // In RTF, \par ends the current paragraph, which works as a line break. The \b and \b0
            // in the name line switch bold on and off, and the trailing space after \b is the
            // control-word delimiter, so it is not printed.
            bdRtf.Append("\\par Rank: " + crewDetails.Entity.Rank);
            bdRtf.Append("\\par Place of Birth: " + crewDetails.Entity.PlaceOfBirth);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdRtf.Append("\\par Address Line 1: " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdRtf.Append("\\par Address Line 2: " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdRtf.Append("\\par Address Line 3: " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddTown))
            {
                bdRtf.Append("\\par City: " + addressDetails.AddTown);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddRegion))
            {
                bdRtf.Append("\\par Region: " + addressDetails.AddRegion);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdRtf.Append("\\par Post Code: " + addressDetails.AddPostCode);
            }
            bdRtf.Append("\\par Country: " + (addressDetails.Country is not null ? addressDetails.Country.CntDesc : ""));
            if (!string.IsNullOrWhiteSpace(addressDetails.SubDivisionISOCodeDescription))
            {
                bdRtf.Append("\\par ISO Sub-Division Code: " + addressDetails.SubDivisionISOCodeDescription);
            }
            bdRtf.Append("\\par Primary: " + (addressDetails.IsPrimaryAddress ? "Yes" : "No"));

            //Plain text
            bdText.Append("Name: " + crewDetails.FullName);
            // The plain-text version puts CRLF before each field instead of after it, so the text
            // has no trailing line break. Text and UnicodeText receive this same string.
            bdText.Append("\r\nRank: " + crewDetails.Entity.Rank);
            bdText.Append("\r\nPlace of Birth: " + crewDetails.Entity.PlaceOfBirth);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdText.Append("\r\nAddress Line 1: " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdText.Append("\r\nAddress Line 2: " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdText.Append("\r\nAddress Line 3: " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddTown))
            {
                bdText.Append("\r\nCity: " + addressDetails.AddTown);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddRegion))
            {
                bdText.Append("\r\nRegion: " + addressDetails.AddRegion);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdText.Append("\r\nPost Code: " + addressDetails.AddPostCode);
            }
            bdText.Append("\r\nCountry: " + (addressDetails.Country is not null ? addressDetails.Country.CntDesc : ""));
            if (!string.IsNullOrWhiteSpace(addressDetails.SubDivisionISOCodeDescription))
            {
                bdText.Append("\r\nISO Sub-Division Code: " + addressDetails.SubDivisionISOCodeDescription);
            }
            bdText.Append("\r\nPrimary: " + (addressDetails.IsPrimaryAddress ? "Yes" : "No"));

            // <HTML>
            StringBuilder sb = new StringBuilder();
            // Minimal html and body wrapper around the fragment, so the payload is a complete HTML
            // document.
            sb.Append("<html><body>");
            // The start and end markers must surround exactly the generated content; anything
            // placed outside them is treated as context rather than pasted content.
            sb.Append(HtmlStartFragment);
            sb.Append(bdHtml.ToString());
            sb.Append(HtmlEndFragment);
            sb.Append("</body></html>");

            // RTF -> RichTextBox
            StringBuilder sbr = new StringBuilder();
            // Fixed RTF prolog: RTF version 1, ANSI character set, default font 0 set to Times New
            // Roman in the font table, reset paragraph, font 0, and \fs17, which is 17 half-points
            // (8.5 pt). The body is appended after it.
            sbr.AppendLine(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}\viewkind4\uc1\pard\lang1033\f0\fs17");
            sbr.AppendLine(bdRtf.ToString());
            // Closing brace that matches the opening { of the prolog. Without it the RTF group is
            // unbalanced and readers may reject the payload.
            sbr.AppendLine("}");

            // All four formats sit on one DataObject, and the paste target chooses the richest
            // format it understands: HTML for browsers and mail editors, RTF for rich text boxes,
            // plain text elsewhere.
            DataObject dataObject = new DataObject();
            dataObject.SetData(DataFormats.Html, sb.ToString());
            dataObject.SetData(DataFormats.Rtf, sbr.ToString());
            dataObject.SetData(DataFormats.Text, bdText.ToString());
            // UnicodeText carries the same string as Text, so targets that only ask for the
            // Unicode format get identical content.
            dataObject.SetData(DataFormats.UnicodeText, bdText.ToString());

            return dataObject;
        }

        /// <summary>
        /// Builds one block per crew member, each with name, rank, date of birth, city of birth and
        /// nationality followed by one line per document. The list must be non-null because it is
        /// enumerated directly. An empty list yields only the HTML wrapper, the RTF prolog and an
        /// empty text string. Both CopyToClipboard(list) and FormatCrewDetailsList filter out null
        /// and empty lists before calling this.
        /// </summary>
        public static DataObject CreateDataObject(List<CrewCriticalDocumentSummary> crewDetailList)
        {
            var bdHtml = new StringBuilder();
            var bdRtf = new StringBuilder();
            var bdText = new StringBuilder();

            // Each crew member is written to all three builders in one pass, so the records appear
            // in list order in every format.
            foreach (var crewDetail in crewDetailList)
            {
                //Html
                bdHtml.Append("Name: <b>" + crewDetail.LastName + ", " + crewDetail.FirstName + " " + crewDetail.MiddleName + "</b>"
                + "<br>Rank: " + crewDetail.Rank + "<br>DOB: " + (crewDetail.DateOfBirth != null ? crewDetail.DateOfBirth.Value.ToShortDateString() : string.Empty)
                + "<br>POB: " + crewDetail.CityOfBirth + "<br>Nationality: " + crewDetail.Nationality + "<br>");

                // The document lines are emitted only when DocumentsDetails is non-null and has at
                // least one entry. Otherwise the record goes straight from the nationality line to
                // the separator.
                if (crewDetail.DocumentsDetails != null && crewDetail.DocumentsDetails.Any())
                {
                    foreach (var docdetail in crewDetail.DocumentsDetails)
                    {
                        bdHtml.Append(docdetail.DocumentDesc + ": ");
                        // Document numbers that are null or whitespace become an empty string, so
                        // the line still shows the description followed by ": " and the next
                        // label.
                        bdHtml.Append((!string.IsNullOrWhiteSpace(docdetail.Number) ? docdetail.Number : string.Empty));
                        bdHtml.Append("<i> Issue Date: </i> ");
                        // Document dates use Constants.ApplicationDateFormat, while the date of
                        // birth above uses ToShortDateString, which follows the current culture.
                        // The two kinds of date can therefore be rendered in different patterns in
                        // the same record.
                        bdHtml.Append((docdetail.IssueDate != null ? docdetail.IssueDate.Value.ToString(Constants.ApplicationDateFormat) : string.Empty));
                        bdHtml.Append("<i> Issue Place: </i> ");
                        bdHtml.Append((!string.IsNullOrWhiteSpace(docdetail.IssuePlace) ? docdetail.IssuePlace : string.Empty));
                        bdHtml.Append("<i> Issue Country: </i> ");
                        bdHtml.Append((!string.IsNullOrWhiteSpace(docdetail.Country) ? docdetail.Country : string.Empty));
                        bdHtml.Append("<i> Expiry Date: </i> ");
                        bdHtml.Append((docdetail.ExpiryDate != null ? docdetail.ExpiryDate.Value.ToString(Constants.ApplicationDateFormat) : string.Empty));
                        bdHtml.Append("<br>");
                    }
                }
                // A left-aligned 800-pixel horizontal rule follows every record, including the
                // last, so the HTML output ends with a rule.
                bdHtml.Append("<hr width='800' align='left'/>");

                //Rtf -> RichTextBox
                bdRtf.Append("Name: \\b " + crewDetail.LastName + ", " + crewDetail.FirstName + " " + crewDetail.MiddleName + "\\b0"
                + "\\par Rank: " + crewDetail.Rank + "\\par DOB: " + (crewDetail.DateOfBirth.HasValue ? crewDetail.DateOfBirth.Value.ToShortDateString() : string.Empty)
                + "\\par POB: " + crewDetail.CityOfBirth + "\\par Nationality: " + crewDetail.Nationality + "\\par ");

                if (crewDetail.DocumentsDetails != null && crewDetail.DocumentsDetails.Any())
                {
                    foreach (var docdetail in crewDetail.DocumentsDetails)
                    {
                        bdRtf.Append(docdetail.DocumentDesc + ": ");
                        bdRtf.Append((!string.IsNullOrWhiteSpace(docdetail.Number) ? docdetail.Number : string.Empty));
                        bdRtf.Append(" \\i Issue Date: \\i0 ");
                        bdRtf.Append((docdetail.IssueDate != null ? docdetail.IssueDate.Value.ToString(Constants.ApplicationDateFormat) : string.Empty));
                        bdRtf.Append(" \\i Issue Place: \\i0 ");
                        bdRtf.Append((!string.IsNullOrWhiteSpace(docdetail.IssuePlace) ? docdetail.IssuePlace : string.Empty));
                        bdRtf.Append(" \\i Issue Country: \\i0 ");
                        bdRtf.Append((!string.IsNullOrWhiteSpace(docdetail.Country) ? docdetail.Country : string.Empty));
                        bdRtf.Append(" \\i Expiry Date: \\i0 ");
                        bdRtf.Append((docdetail.ExpiryDate != null ? docdetail.ExpiryDate.Value.ToString(Constants.ApplicationDateFormat) : string.Empty));
                        bdRtf.Append("\\par ");
                    }
                }
                // RTF record separator: \pard resets paragraph formatting, \brdrb \brdrs \brdrw10
                // \brsp20 give the next paragraph a single bottom border 10 twips wide with 20
                // twips spacing, \par closes that empty bordered paragraph to draw the rule, and
                // \pard \par adds a blank paragraph after it.
                bdRtf.Append("\\pard \\brdrb \\brdrs \\brdrw10 \\brsp20 \\par\\pard \\par ");

                //Plain Text
                bdText.Append("Name: " + crewDetail.LastName + ", " + crewDetail.FirstName + " " + crewDetail.MiddleName + "\r\nRank: " + crewDetail.Rank
                + "\r\nDOB: " + (crewDetail.DateOfBirth != null ? crewDetail.DateOfBirth.Value.ToShortDateString() : string.Empty)
                + "\r\nPOB: " + crewDetail.CityOfBirth + "\r\nNationality: " + crewDetail.Nationality + "\r\n");

                if (crewDetail.DocumentsDetails != null && crewDetail.DocumentsDetails.Any())
                {
                    foreach (var docdetail in crewDetail.DocumentsDetails)
                    {
                        bdText.Append(docdetail.DocumentDesc + ": ");
                        bdText.Append((!string.IsNullOrWhiteSpace(docdetail.Number) ? docdetail.Number : string.Empty));
                        bdText.Append(" Issue Date: ");
                        bdText.Append((docdetail.IssueDate != null ? docdetail.IssueDate.Value.ToString(Constants.ApplicationDateFormat) : string.Empty));
                        bdText.Append(" Issue Place: ");
                        bdText.Append((!string.IsNullOrWhiteSpace(docdetail.IssuePlace) ? docdetail.IssuePlace : string.Empty));
                        bdText.Append(" Issue Country: ");
                        bdText.Append((!string.IsNullOrWhiteSpace(docdetail.Country) ? docdetail.Country : string.Empty));
                        bdText.Append(" Expiry Date: ");
                        bdText.Append((docdetail.ExpiryDate != null ? docdetail.ExpiryDate.Value.ToString(Constants.ApplicationDateFormat) : string.Empty));
                        bdText.Append("\r\n");
                    }
                }
                // Plain-text counterpart of the rule: a row of underscores, then CRLF twice, so
                // records are split by a line and a blank line.
                bdText.Append("_____________________________________________________________________________________________________________________________\r\n\r\n");
            }

            // <HTML>
            var sb = new StringBuilder();
            sb.Append("<html><body>");
            sb.Append(HtmlStartFragment);
            sb.Append(bdHtml.ToString());
            sb.Append(HtmlEndFragment);
            sb.Append("</body></html>");

            var sbr = new StringBuilder();
            // Same RTF prolog and closing brace as the other builders, which keeps font and size
            // the same across all copy actions.
            sbr.AppendLine(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}\viewkind4\uc1\pard\lang1033\f0\fs17");
            sbr.AppendLine(bdRtf.ToString());
            sbr.AppendLine("}");

            var dataObject = new DataObject();
            dataObject.SetData(DataFormats.Html, sb.ToString());
            dataObject.SetData(DataFormats.Rtf, sbr.ToString());
            dataObject.SetData(DataFormats.Text, bdText.ToString());
            dataObject.SetData(DataFormats.UnicodeText, bdText.ToString());

            return dataObject;
        }

        /// <summary>
        /// Builds the crew agent's contact card: company name, address, office-hours contact
        /// fields, and a 24/7 emergency section listing each contact or a "Missing" placeholder.
        /// crewAgentDetails must be non-null and its Address must be non-null, because
        /// Address.Split is called on it in the text section. emergencyContactDetails may be null
        /// or empty.
        /// </summary>
        public static DataObject CrewCrewAgentDataObject(CrewAgentDetailViewModel crewAgentDetails,
         List<AgentEmergencyContactDetail> emergencyContactDetails)
        {
            var bdHtml = new StringBuilder();
            var bdRtf = new StringBuilder();
            var bdText = new StringBuilder();

            // Name
            bdHtml.Append("<b>" + crewAgentDetails.CompanyName + "</b>");
            // Address
            bdHtml.Append("<table style=\"border-collapse: collapse;\">");
            // Labels and values go into a two-column table so the HTML version lines up in
            // columns. Each cell sets border: none, so only the section rows styled with
            // border-top draw a line.
            bdHtml.Append("<tr>");
            bdHtml.Append("<td style = \"border: none;\">Address: </td>");
            bdHtml.Append("<td style = \"border: none;\">");
            bdHtml.Append(crewAgentDetails.Address);
            bdHtml.Append("</td>");
            bdHtml.Append("</tr>");
            // Office Hours Contact
            bdHtml.Append("<tr style=\"border-top: 1px solid black;\">");
            bdHtml.Append("<td colspan=\"2\" style=\"border: none; padding-top: 10px;\">Office Hours Contact</td>");
            bdHtml.Append("</tr>");
            bdHtml.Append("<tr>");
            bdHtml.Append("<td style = \"border: none;\">Telephone: </td>");
            bdHtml.Append("<td style = \"border: none;\">");
            bdHtml.Append(crewAgentDetails.Telephone);
            bdHtml.Append("</td>");
            bdHtml.Append("</tr>");
            bdHtml.Append("<tr>");
            bdHtml.Append("<td style = \"border: none;\">Mobile: </td>");
            bdHtml.Append("<td style = \"border: none;\">");
            bdHtml.Append(crewAgentDetails.Mobile);
            bdHtml.Append("</td>");
            bdHtml.Append("</tr>");
            bdHtml.Append("<tr>");
            bdHtml.Append("<td style = \"border: none;\">Fax: </td>");
            bdHtml.Append("<td style = \"border: none;\">");
            bdHtml.Append(crewAgentDetails.Fax);
            bdHtml.Append("</td>");
            bdHtml.Append("</tr>");
            bdHtml.Append("<tr>");
            bdHtml.Append("<td style = \"border: none;\">Email: </td>");
            bdHtml.Append("<td style = \"border: none;\">");
            bdHtml.Append(crewAgentDetails.Email);
            bdHtml.Append("</td>");
            bdHtml.Append("</tr>");
            // Emergency Contact
            bdHtml.Append("<tr style=\"border-top: 1px solid black;\">");
            bdHtml.Append("<td colspan=\"2\" style=\"border: none; padding-top: 10px;\">24/7 Emergency Contact</td>");
            bdHtml.Append("</tr>");
            // One table row per emergency contact, with the person in the left column and the
            // contact value in the right.
            if (emergencyContactDetails != null && emergencyContactDetails.Any())
            {
                foreach (var eContact in emergencyContactDetails)
                {
                    bdHtml.Append("<tr>");
                    bdHtml.Append("<td style = \"border: none;\">");
                    bdHtml.Append(eContact.EmergencyPerson);
                    bdHtml.Append("</td>");
                    bdHtml.Append("<td style = \"border: none;\">");
                    bdHtml.Append(eContact.EmergencyContact);
                    bdHtml.Append("</td>");
                    bdHtml.Append("</tr>");
                }
            }
            else
            {
                // Placeholder cell spanning both columns, written when the contact list is null or
                // empty, so the section heading is never followed by nothing.
                bdHtml.Append("<td colspan=\"2\" style=\"border: none; \">Missing</td>");
                bdHtml.Append("</tr>");
            }

            // Closes the table. Nothing follows it inside the fragment.
            bdHtml.Append("</table>");

            // Name
            bdRtf.Append("\\b " + crewAgentDetails.CompanyName + "\\b0");
            // Address
            bdRtf.Append("\\par Address: " + crewAgentDetails.Address);
            // An extra \par after the address leaves a blank paragraph before the Office Hours
            // heading. The same is done after the email line to separate the emergency section.
            bdRtf.Append("\\par");
            // Office Hours Contact
            bdRtf.Append("\\par Office Hours Contact");
            bdRtf.Append("\\par Telephone: " + crewAgentDetails.Telephone);
            bdRtf.Append("\\par Mobile: " + crewAgentDetails.Mobile);
            bdRtf.Append("\\par Fax: " + crewAgentDetails.Fax);
            bdRtf.Append("\\par Email: " + crewAgentDetails.Email);
            bdRtf.Append("\\par");
            // Emergency Contact
            bdRtf.Append("\\par 24/7 Emergency Contact");
            if (emergencyContactDetails != null && emergencyContactDetails.Any())
            {
                foreach (var eContact in emergencyContactDetails)
                {
                    // In RTF each contact goes on its own paragraph, as person and contact
                    // separated by a single space.
                    bdRtf.Append("\\par " + eContact.EmergencyPerson + " " + eContact.EmergencyContact);
                }
            }
            else
            {
                // Same "Missing" placeholder as in the HTML table, for a null or empty list.
                bdRtf.Append("\\par Missing");
            }

            // Format Text
            // Filter out empty lines
            var addressLines = crewAgentDetails.Address.Split("\r\n".ToArray()).Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
            // Keeps track of lines needing a tab
            var addressLinesWTabs = new List<string>();
            // The address is split on the character set CR and LF, not on the CRLF pair, so
            // "A\r\nB" first gives "A", "" and "B", and the whitespace filter drops the empty
            // middle entry. With isFirst the result becomes "\tA" and "\t\t\tB", which the text
            // section joins into "Address:\tA" followed by CRLF and "\t\t\tB".
            var isFirst = true;
            foreach (string line in addressLines)
            {
                // first line gets 1 tab
                if (isFirst)
                {
                    // The first address line goes on the same line as the "Address:" label, so it
                    // gets a single tab after the label.
                    addressLinesWTabs.Add("\t" + line);
                    isFirst = false;
                }
                // everything after gets 3
                else
                {
                    // Later lines start their own row with no label, so they get three tabs to
                    // push them to the right of where the label sits.
                    addressLinesWTabs.Add("\t\t\t" + line);
                }
            }

            // Name
            bdText.Append(crewAgentDetails.CompanyName);
            // Address
            bdText.Append("\r\nAddress:" + string.Join("\r\n", addressLinesWTabs));
            // Blank line between the address and the Office Hours heading, matching the extra \par
            // in the RTF.
            bdText.Append("\r\n");
            // Office Hours Contact
            bdText.Append("\r\nOffice Hours Contact");
            // Telephone gets one tab after its label while Mobile, Fax and Email get two. The tab
            // counts differ by label length and can be adjusted together if the labels change.
            bdText.Append("\r\nTelephone:\t" + crewAgentDetails.Telephone);
            bdText.Append("\r\nMobile:\t\t" + crewAgentDetails.Mobile);
            bdText.Append("\r\nFax:\t\t" + crewAgentDetails.Fax);
            bdText.Append("\r\nEmail:\t\t" + crewAgentDetails.Email);
            bdText.Append("\r\n");
            // Emergency Contact
            bdText.Append("\r\n24/7 Emergency Contact");
            if (emergencyContactDetails != null && emergencyContactDetails.Any())
            {
                foreach (var eContact in emergencyContactDetails)
                {
                    // In plain text, person and contact are separated by two spaces, while the RTF
                    // uses one space.
                    bdText.Append("\r\n" + eContact.EmergencyPerson + "  " + eContact.EmergencyContact);
                }
            }
            else
            {
                bdText.Append("\r\nMissing");
            }

            // <HTML>
            StringBuilder sbh = new StringBuilder();
            // Same html and body wrapper with fragment markers around the agent table. This
            // builder names its builder sbh rather than sb.
            sbh.Append("<html><body>");
            sbh.Append(HtmlStartFragment);
            sbh.Append(bdHtml.ToString());
            sbh.Append(HtmlEndFragment);
            sbh.Append("</body></html>");

            // RTF -> RichTextBox
            StringBuilder sbr = new StringBuilder();
            sbr.AppendLine(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}\viewkind4\uc1\pard\lang1033\f0\fs17");
            sbr.AppendLine(bdRtf.ToString());
            sbr.AppendLine("}");

            DataObject dataObject = new DataObject();
            // The four formats are set in the same order as in the other builders, with Text and
            // UnicodeText sharing the same string.
            dataObject.SetData(DataFormats.Html, sbh.ToString());
            dataObject.SetData(DataFormats.Rtf, sbr.ToString());
            dataObject.SetData(DataFormats.Text, bdText.ToString());
            dataObject.SetData(DataFormats.UnicodeText, bdText.ToString());

            return dataObject;
        }

        /// <summary>
        /// Only companyDetail is checked. A null or empty emergencyContactDetails list is passed
        /// through, and the builder shows "Missing" for it. A null companyDetail puts an empty
        /// DataObject on the clipboard.
        /// </summary>
        public static void CopyToClipboard(CrewAgentDetailViewModel companyDetail,
         List<AgentEmergencyContactDetail> emergencyContactDetails)
        {
            var dataObject = new DataObject();

            if (companyDetail != null)
            {
                dataObject = CrewCrewAgentDataObject(companyDetail, emergencyContactDetails);
            }

            Clipboard.SetDataObject(dataObject, true);
        }

        /// <summary>
        /// Copies the crew list with document details, or an empty DataObject when the list is null
        /// or has no entries.
        /// </summary>
        public static void CopyToClipboard(List<CrewCriticalDocumentSummary> crewDetailList)
        {
            var dataObject = new DataObject();

            // Checking Any() here keeps an empty list from producing a payload that holds only
            // wrappers and no records.
            if (crewDetailList != null && crewDetailList.Any())
            {
                dataObject = CreateDataObject(crewDetailList);
            }

            Clipboard.SetDataObject(dataObject, true);
        }

        /// <summary>
        /// Builds a single-record preview with name, PCN, email and mobile number. There is no
        /// separator, because only one crew member is involved. crewPreview must be non-null; null
        /// fields inside it are replaced with empty strings.
        /// </summary>
        public static DataObject CreateDataObject(CrewPreview crewPreview)
        {
            var bdHtml = new StringBuilder();
            var bdRtf = new StringBuilder();
            var bdText = new StringBuilder();

            // The mobile number is shown with the country prefix in parentheses after a plus sign,
            // for example prefix "12" and number "345678" give "+(12) 345678". If the number is
            // null or whitespace, the whole value is empty even when a prefix exists, so a lone
            // "+()" is never shown.
            var mobileNumber = !string.IsNullOrWhiteSpace(crewPreview.CrewPrimaryMobileNumber) ?
                $"+({crewPreview.CountryTelexPrefix}) {crewPreview.CrewPrimaryMobileNumber}" : string.Empty;
            // Null PCN and email become empty strings, so the labels still appear with blank
            // values.
            var pcn = crewPreview.PCN ?? string.Empty;
            var email = crewPreview.CrewPrimaryEmailId ?? string.Empty;
            // The full name is formatted as "Last, First Middle", with each null part replaced by
            // an empty string. With all three parts null, the value is ",  " (a comma and two
            // spaces), so the separators are always present.
            var fullName = (crewPreview.LastName ?? string.Empty) + ", " + (crewPreview.FirstName ?? string.Empty)
                + " " + (crewPreview.MiddleName ?? string.Empty);

            //Html
            bdHtml.Append("Name: <b>" + fullName + "</b>" +
                "<br>PCN: " + pcn +
                "<br>Email: " + email +
                "<br>Mobile Number: " + mobileNumber + "<br>");

            //Rtf -> RichTextBox
            bdRtf.Append("Name: \\b " + fullName + "\\b0" +
                "\\par PCN: " + pcn +
                "\\par Email: " + email +
                "\\par Mobile Number: " + mobileNumber + "\\par ");

            //Plain Text
            bdText.Append("Name: " + fullName +
                "\r\nPCN: " + pcn +
                "\r\nEmail: " + email +
                "\r\nMobile Number: " + mobileNumber + "\r\n");

            // <HTML>
            var sb = new StringBuilder();
            // Same fragment wrapping as the other builders. The HTML body ends with <br> because
            // the mobile line appends one.
            sb.Append("<html><body>");
            sb.Append(HtmlStartFragment);
            sb.Append(bdHtml.ToString());
            sb.Append(HtmlEndFragment);
            sb.Append("</body></html>");

            var sbr = new StringBuilder();
            // Same RTF prolog and closing brace as the other builders.
            sbr.AppendLine(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}\viewkind4\uc1\pard\lang1033\f0\fs17");
            sbr.AppendLine(bdRtf.ToString());
            sbr.AppendLine("}");

            var dataObject = new DataObject();
            dataObject.SetData(DataFormats.Html, sb.ToString());
            dataObject.SetData(DataFormats.Rtf, sbr.ToString());
            dataObject.SetData(DataFormats.Text, bdText.ToString());
            dataObject.SetData(DataFormats.UnicodeText, bdText.ToString());

            return dataObject;
        }

        /// <summary>
        /// List version of the preview copy: for each crew member it writes name, PCN, rank, email
        /// and mobile number, followed by a horizontal rule, an RTF bordered paragraph and an
        /// underscore line. The list must be non-null. CopyToClipboard(list) checks for null and
        /// emptiness before calling this.
        /// </summary>
        public static DataObject CreateDataObject(List<CrewPersonalHeaderDetaislResponse> crewPersonalDetailList)
        {
            var bdHtml = new StringBuilder();
            var bdRtf = new StringBuilder();
            var bdText = new StringBuilder();

            // Each entry is handled on its own, so a null field in one record only blanks that
            // field for that record.
            foreach (var crewDetail in crewPersonalDetailList)
            {
                // Unlike the preview builder, no country prefix is added here: the mobile number
                // is copied as stored, or empty when it is null or whitespace.
                var mobileNumber = !string.IsNullOrWhiteSpace(crewDetail.CrewPrimaryMobileNumber) ?
                    $"{crewDetail.CrewPrimaryMobileNumber}" : string.Empty;
                var pcn = crewDetail.CrewPcn ?? string.Empty;
                // Rank comes from PersonalRankDesc and, like the other fields, falls back to an
                // empty string when null.
                var rank = crewDetail.PersonalRankDesc ?? string.Empty;
                var email = crewDetail.PrimaryEmailId ?? string.Empty;
                var fullName = (crewDetail.CrewSurname ?? string.Empty) + ", " + (crewDetail.CrewForeName ?? string.Empty)
                    + " " + (crewDetail.CrewMiddleNames ?? string.Empty);

                //Html
                bdHtml.Append("Name: <b>" + fullName + "</b>" +
                    "<br>PCN: " + pcn +
                    "<br>Rank: " + rank +
                    "<br>Email: " + email +
                    "<br>Mobile Number: " + mobileNumber + "<br>");

                // append horizontal line
                bdHtml.Append("<hr width='800' align='left'/>");

                //Rtf -> RichTextBox
                bdRtf.Append("Name: \\b " + fullName + "\\b0" +
                    "\\par PCN: " + pcn +
                    "\\par Rank: " + rank +
                    "\\par Email: " + email +
                    "\\par Mobile Number: " + mobileNumber + "\\par ");

                // Same bottom-border RTF separator as the critical-document list: a bordered empty
                // paragraph followed by a blank paragraph after each record.
                bdRtf.Append("\\pard \\brdrb \\brdrs \\brdrw10 \\brsp20 \\par\\pard \\par ");

                //Plain Text
                bdText.Append("Name: " + fullName +
                    "\r\nPCN: " + pcn +
                    "\r\nRank: " + rank +
                    "\r\nEmail: " + email +
                    "\r\nMobile Number: " + mobileNumber + "\r\n");

                // Underscore line plus a blank line after every record, including the last.
                bdText.Append("_____________________________________________________________________________________________________________________________\r\n\r\n");
            }

            // <HTML>
            var sb = new StringBuilder();
            sb.Append("<html><body>");
            sb.Append(HtmlStartFragment);
            sb.Append(bdHtml.ToString());
            sb.Append(HtmlEndFragment);
            sb.Append("</body></html>");

            var sbr = new StringBuilder();
            sbr.AppendLine(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}\viewkind4\uc1\pard\lang1033\f0\fs17");
            sbr.AppendLine(bdRtf.ToString());
            sbr.AppendLine("}");

            var dataObject = new DataObject();
            dataObject.SetData(DataFormats.Html, sb.ToString());
            dataObject.SetData(DataFormats.Rtf, sbr.ToString());
            dataObject.SetData(DataFormats.Text, bdText.ToString());
            dataObject.SetData(DataFormats.UnicodeText, bdText.ToString());

            return dataObject;
        }

        /// <summary>
        /// Copies a single preview, or an empty DataObject when crewPreview is null.
        /// </summary>
        public static void CopyToClipboard(CrewPreview crewPreview)
        {
            var dataObject = new DataObject();

            if (crewPreview != null)
            {
                dataObject = CreateDataObject(crewPreview);
            }

            Clipboard.SetDataObject(dataObject, true);
        }

        /// <summary>
        /// Copies the personal-detail list, or an empty DataObject when the list is null or has no
        /// entries.
        /// </summary>
        public static void CopyToClipboard(List<CrewPersonalHeaderDetaislResponse> crewPersonalDetailList)
        {
            var dataObject = new DataObject();

            if (crewPersonalDetailList != null && crewPersonalDetailList.Any())
            {
                dataObject = CreateDataObject(crewPersonalDetailList);
            }

            Clipboard.SetDataObject(dataObject, true);
        }

        /// <summary>
        /// Returns the critical-document payload to the caller instead of placing it on the
        /// clipboard. A null or empty list returns null rather than an empty DataObject, so callers
        /// must check for null before using the result.
        /// </summary>
        public static DataObject FormatCrewDetailsList(List<CrewCriticalDocumentSummary> crewDetailList)
        {
            if (crewDetailList != null && crewDetailList.Any())
            {
                return CreateDataObject(crewDetailList);
            }

            // Null here is the only sign that the input list was null or empty.
            return null;
        }

        #region Crew Summary
        /// <summary>
        /// Copy To Clipboard
        /// </summary>
        /// <param name="crewDetails"></param>
        /// <param name="addressDetails"></param>
        public static void CopyToClipboard(CrewSummaryHeaderWrapper crewDetails,
         CrewAddressDetailsViewModel addressDetails)
        {
            // Both arguments are checked here. The address details are used without a check in
            // the method that builds the payload.
            var dataObject = new DataObject();

            // CopyCrewAddressToClipboard takes the same argument types but calls
            // CreateCrewAddressDataObject, which leaves out the mailing block. This overload calls
            // the private CreateDataObject, which includes it.
            if (crewDetails != null && addressDetails != null)
            {
                // Overload resolution selects the private
                // CreateDataObject(CrewSummaryHeaderWrapper, CrewAddressDetailsViewModel) defined
                // below.
                dataObject = CreateDataObject(crewDetails, addressDetails);
            }

            Clipboard.SetDataObject(dataObject, true);
        }

        /// <summary>
        /// Builds the same labelled address list as CreateCrewAddressDataObject, then adds a
        /// mailing block with the name and address lines only. Both arguments must be non-null, and
        /// crewDetails.Entity must be non-null for Rank and PlaceOfBirth.
        /// </summary>
        private static DataObject CreateDataObject(CrewSummaryHeaderWrapper crewDetails,
         CrewAddressDetailsViewModel addressDetails)
        {
            // The country description is worked out once and reused in the labelled Country line
            // and in the combined town, region and country line of the mailing block.
            var addressCountry = addressDetails.Country is not null ? addressDetails.Country.CntDesc : "";

            // Add Town, region, country to list
            List<string> SplitAdd = new List<string> { addressDetails.AddTown, addressDetails.AddRegion, addressCountry };

            // Remove null values
            SplitAdd = SplitAdd.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();

            // Array addresses into one string seperated by ","
            var formattedAddress = string.Join(", ", SplitAdd);


            // Builders are created after formattedAddress, since all three mailing blocks use that
            // same string.
            var bdHtml = new StringBuilder();
            var bdRtf = new StringBuilder();
            var bdText = new StringBuilder();

            //Html
            bdHtml.Append("Name: <b>" + crewDetails.FullName + "</b>");
            bdHtml.Append("<br>Rank: " + crewDetails.Entity.Rank);
            bdHtml.Append("<br>Place of Birth: " + crewDetails.Entity.PlaceOfBirth);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdHtml.Append("<br>Address Line 1: " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdHtml.Append("<br>Address Line 2: " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdHtml.Append("<br>Address Line 3: " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddTown))
            {
                bdHtml.Append("<br>City: " + addressDetails.AddTown);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddRegion))
            {
                bdHtml.Append("<br>Region: " + addressDetails.AddRegion);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdHtml.Append("<br>Post Code: " + addressDetails.AddPostCode);
            }
            // As in the labelled list elsewhere, Country is always written, with an empty value
            // when there is no Country object.
            bdHtml.Append("<br>Country: " + addressCountry);
            if (!string.IsNullOrWhiteSpace(addressDetails.SubDivisionISOCodeDescription))
            {
                bdHtml.Append("<br>ISO Sub-Division Code: " + addressDetails.SubDivisionISOCodeDescription);
            }
            bdHtml.Append("<br>Primary: " + (addressDetails.IsPrimaryAddress ? "Yes" : "No"));
            // Mailing Block
            bdHtml.Append("<br><br><br>Mailing Block:");
            // The mailing block starts with three line breaks and a "Mailing Block:" label, then
            // the bold full name with no label, which is the layout for pasting as an envelope
            // address.
            bdHtml.Append("<br><b>" + crewDetails.FullName + "</b>");
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdHtml.Append("<br>" + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdHtml.Append("<br>" + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdHtml.Append("<br>" + addressDetails.AddAddLine3);
            }
            // Town, region and country are placed on one line, separated by commas, with empty
            // parts removed. For example, town "Springfield", region null and country "Utopia"
            // give "Springfield, Utopia". If all three are empty, the line is left out.
            if (!string.IsNullOrWhiteSpace(formattedAddress))
            {
                bdHtml.Append("<br>" + formattedAddress);
            }
            // The post code goes on its own final line of the mailing block, after the combined
            // locality line.
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdHtml.Append("<br>" + addressDetails.AddPostCode);
            }

            //Rtf -> RichTextBox
            bdRtf.Append("Name: \\b " + crewDetails.FullName + "\\b0");
            bdRtf.Append("\\par Rank: " + crewDetails.Entity.Rank);
            bdRtf.Append("\\par Place of Birth: " + crewDetails.Entity.PlaceOfBirth);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdRtf.Append("\\par Address Line 1: " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdRtf.Append("\\par Address Line 2: " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdRtf.Append("\\par Address Line 3: " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddTown))
            {
                bdRtf.Append("\\par City: " + addressDetails.AddTown);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddRegion))
            {
                bdRtf.Append("\\par Region: " + addressDetails.AddRegion);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdRtf.Append("\\par Post Code: " + addressDetails.AddPostCode);
            }
            bdRtf.Append("\\par Country: " + addressCountry);
            if (!string.IsNullOrWhiteSpace(addressDetails.SubDivisionISOCodeDescription))
            {
                bdRtf.Append("\\par ISO Sub-Division Code: " + addressDetails.SubDivisionISOCodeDescription);
            }
            bdRtf.Append("\\par Primary: " + (addressDetails.IsPrimaryAddress ? "Yes" : "No"));
            // Mailing Block
            bdRtf.Append("\\par \\par \\par Mailing Block:");
            // The RTF mailing block mirrors the HTML one: three \par for spacing, then the bold
            // name and one paragraph per non-empty line.
            bdRtf.Append("\\par \\b " + crewDetails.FullName + "\\b0");
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdRtf.Append("\\par " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdRtf.Append("\\par " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdRtf.Append("\\par " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(formattedAddress))
            {
                bdRtf.Append("\\par " + formattedAddress);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdRtf.Append("\\par " + addressDetails.AddPostCode);
            }

            //Plain text
            bdText.Append("Name: " + crewDetails.FullName);
            bdText.Append("\r\nRank: " + crewDetails.Entity.Rank);
            bdText.Append("\r\nPlace of Birth: " + crewDetails.Entity.PlaceOfBirth);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdText.Append("\r\nAddress Line 1: " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdText.Append("\r\nAddress Line 2: " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdText.Append("\r\nAddress Line 3: " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddTown))
            {
                bdText.Append("\r\nCity: " + addressDetails.AddTown);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddRegion))
            {
                bdText.Append("\r\nRegion: " + addressDetails.AddRegion);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdText.Append("\r\nPost Code: " + addressDetails.AddPostCode);
            }
            bdText.Append("\r\nCountry: " + (addressDetails.Country is not null ? addressDetails.Country.CntDesc : ""));
            if (!string.IsNullOrWhiteSpace(addressDetails.SubDivisionISOCodeDescription))
            {
                bdText.Append("\r\nISO Sub-Division Code: " + addressDetails.SubDivisionISOCodeDescription);
            }
            bdText.Append("\r\nPrimary: " + (addressDetails.IsPrimaryAddress ? "Yes" : "No"));
            // Mailing Block
            bdText.Append("\r\n\r\n\r\nMailing Block:");
            // The plain-text mailing block has the name with no label, followed by the same
            // conditional lines as the HTML and RTF versions.
            bdText.Append("\r\n" + crewDetails.FullName);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdText.Append("\r\n" + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdText.Append("\r\n" + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdText.Append("\r\n" + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(formattedAddress))
            {
                bdText.Append("\r\n" + formattedAddress);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdText.Append("\r\n" + addressDetails.AddPostCode);
            }

            // <HTML>
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><body>");
            sb.Append(HtmlStartFragment);
            sb.Append(bdHtml.ToString());
            sb.Append(HtmlEndFragment);
            sb.Append("</body></html>");

            // RTF -> RichTextBox
            StringBuilder sbr = new StringBuilder();
            sbr.AppendLine(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}\viewkind4\uc1\pard\lang1033\f0\fs17");
            sbr.AppendLine(bdRtf.ToString());
            sbr.AppendLine("}");

            DataObject dataObject = new DataObject();
            dataObject.SetData(DataFormats.Html, sb.ToString());
            dataObject.SetData(DataFormats.Rtf, sbr.ToString());
            dataObject.SetData(DataFormats.Text, bdText.ToString());
            dataObject.SetData(DataFormats.UnicodeText, bdText.ToString());

            return dataObject;
        }

        /// <summary>
        /// Copies address details together with crew personal header data. If either argument is
        /// null, an empty DataObject is placed on the clipboard; otherwise the personal-header
        /// builder below runs.
        /// </summary>
        public static void CopyToClipboard(CrewPersonalHeaderDetaislResponseViewModel crewPersonalHeaderDetails,
         CrewAddressDetailsViewModel addressDetails)
        {
            var dataObject = new DataObject();

            if (crewPersonalHeaderDetails != null && addressDetails != null)
            {
                dataObject = CreateDataObject(crewPersonalHeaderDetails, addressDetails);
            }

            Clipboard.SetDataObject(dataObject, true);
        }

        /// <summary>
        /// Same layout and mailing block as the CrewSummaryHeaderWrapper builder, but the name
        /// comes from CrewFullName, the rank from PersonalRankDesc and the place of birth from
        /// CrewCityBirth. Both arguments must be non-null.
        /// </summary>
        private static DataObject CreateDataObject(CrewPersonalHeaderDetaislResponseViewModel crewPersonalHeaderDetails,
         CrewAddressDetailsViewModel addressDetails)
        {
            // Country is worked out once for the labelled line and the combined mailing line. Null
            // Country gives an empty string, which the filter below then drops.
            var addressCountry = addressDetails.Country is not null ? addressDetails.Country.CntDesc : "";

            // Add Town, region, country to list
            List<string> SplitAdd = new List<string> { addressDetails.AddTown, addressDetails.AddRegion, addressCountry };

            // Remove null values
            SplitAdd = SplitAdd.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();

            // Array addresses into one string seperated by ","
            var formattedAddress = string.Join(", ", SplitAdd);


            var bdHtml = new StringBuilder();
            var bdRtf = new StringBuilder();
            var bdText = new StringBuilder();

            //Html
            bdHtml.Append("Name: <b>" + crewPersonalHeaderDetails.CrewFullName + "</b>");
            // Rank and place of birth are written even when empty, so their labels are always
            // present, as in the other address builders.
            bdHtml.Append("<br>Rank: " + crewPersonalHeaderDetails.PersonalRankDesc);
            bdHtml.Append("<br>Place of Birth: " + crewPersonalHeaderDetails.CrewCityBirth);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdHtml.Append("<br>Address Line 1: " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdHtml.Append("<br>Address Line 2: " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdHtml.Append("<br>Address Line 3: " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddTown))
            {
                bdHtml.Append("<br>City: " + addressDetails.AddTown);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddRegion))
            {
                bdHtml.Append("<br>Region: " + addressDetails.AddRegion);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdHtml.Append("<br>Post Code: " + addressDetails.AddPostCode);
            }
            bdHtml.Append("<br>Country: " + addressCountry);
            if (!string.IsNullOrWhiteSpace(addressDetails.SubDivisionISOCodeDescription))
            {
                bdHtml.Append("<br>ISO Sub-Division Code: " + addressDetails.SubDivisionISOCodeDescription);
            }
            bdHtml.Append("<br>Primary: " + (addressDetails.IsPrimaryAddress ? "Yes" : "No"));
            // Mailing Block
            bdHtml.Append("<br><br><br>Mailing Block:");
            // The mailing block name is CrewFullName in bold, the same value as the labelled Name
            // line above.
            bdHtml.Append("<br><b>" + crewPersonalHeaderDetails.CrewFullName + "</b>");
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdHtml.Append("<br>" + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdHtml.Append("<br>" + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdHtml.Append("<br>" + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(formattedAddress))
            {
                bdHtml.Append("<br>" + formattedAddress);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdHtml.Append("<br>" + addressDetails.AddPostCode);
            }

            //Rtf -> RichTextBox
            bdRtf.Append("Name: \\b " + crewPersonalHeaderDetails.CrewFullName + "\\b0");
            bdRtf.Append("\\par Rank: " + crewPersonalHeaderDetails.PersonalRankDesc);
            bdRtf.Append("\\par Place of Birth: " + crewPersonalHeaderDetails.CrewCityBirth);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdRtf.Append("\\par Address Line 1: " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdRtf.Append("\\par Address Line 2: " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdRtf.Append("\\par Address Line 3: " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddTown))
            {
                bdRtf.Append("\\par City: " + addressDetails.AddTown);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddRegion))
            {
                bdRtf.Append("\\par Region: " + addressDetails.AddRegion);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdRtf.Append("\\par Post Code: " + addressDetails.AddPostCode);
            }
            bdRtf.Append("\\par Country: " + addressCountry);
            if (!string.IsNullOrWhiteSpace(addressDetails.SubDivisionISOCodeDescription))
            {
                bdRtf.Append("\\par ISO Sub-Division Code: " + addressDetails.SubDivisionISOCodeDescription);
            }
            bdRtf.Append("\\par Primary: " + (addressDetails.IsPrimaryAddress ? "Yes" : "No"));
            // Mailing Block
            bdRtf.Append("\\par \\par \\par Mailing Block:");
            bdRtf.Append("\\par \\b " + crewPersonalHeaderDetails.CrewFullName + "\\b0");
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdRtf.Append("\\par " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdRtf.Append("\\par " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdRtf.Append("\\par " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(formattedAddress))
            {
                bdRtf.Append("\\par " + formattedAddress);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdRtf.Append("\\par " + addressDetails.AddPostCode);
            }

            //Plain text
            bdText.Append("Name: " + crewPersonalHeaderDetails.CrewFullName);
            bdText.Append("\r\nRank: " + crewPersonalHeaderDetails.PersonalRankDesc);
            bdText.Append("\r\nPlace of Birth: " + crewPersonalHeaderDetails.CrewCityBirth);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdText.Append("\r\nAddress Line 1: " + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdText.Append("\r\nAddress Line 2: " + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdText.Append("\r\nAddress Line 3: " + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddTown))
            {
                bdText.Append("\r\nCity: " + addressDetails.AddTown);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddRegion))
            {
                bdText.Append("\r\nRegion: " + addressDetails.AddRegion);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdText.Append("\r\nPost Code: " + addressDetails.AddPostCode);
            }
            bdText.Append("\r\nCountry: " + (addressDetails.Country is not null ? addressDetails.Country.CntDesc : ""));
            if (!string.IsNullOrWhiteSpace(addressDetails.SubDivisionISOCodeDescription))
            {
                bdText.Append("\r\nISO Sub-Division Code: " + addressDetails.SubDivisionISOCodeDescription);
            }
            bdText.Append("\r\nPrimary: " + (addressDetails.IsPrimaryAddress ? "Yes" : "No"));
            // Mailing Block
            bdText.Append("\r\n\r\n\r\nMailing Block:");
            // The plain-text mailing block, like its HTML and RTF versions, lists the name and
            // then the address lines that have content, ending with the post code.
            bdText.Append("\r\n" + crewPersonalHeaderDetails.CrewFullName);
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddline1))
            {
                bdText.Append("\r\n" + addressDetails.AddAddline1);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine2))
            {
                bdText.Append("\r\n" + addressDetails.AddAddLine2);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddAddLine3))
            {
                bdText.Append("\r\n" + addressDetails.AddAddLine3);
            }
            if (!string.IsNullOrWhiteSpace(formattedAddress))
            {
                bdText.Append("\r\n" + formattedAddress);
            }
            if (!string.IsNullOrWhiteSpace(addressDetails.AddPostCode))
            {
                bdText.Append("\r\n" + addressDetails.AddPostCode);
            }

            // <HTML>
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><body>");
            sb.Append(HtmlStartFragment);
            sb.Append(bdHtml.ToString());
            sb.Append(HtmlEndFragment);
            sb.Append("</body></html>");

            // RTF -> RichTextBox
            StringBuilder sbr = new StringBuilder();
            sbr.AppendLine(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}\viewkind4\uc1\pard\lang1033\f0\fs17");
            sbr.AppendLine(bdRtf.ToString());
            sbr.AppendLine("}");

            DataObject dataObject = new DataObject();
            dataObject.SetData(DataFormats.Html, sb.ToString());
            dataObject.SetData(DataFormats.Rtf, sbr.ToString());
            dataObject.SetData(DataFormats.Text, bdText.ToString());
            dataObject.SetData(DataFormats.UnicodeText, bdText.ToString());

            // The returned DataObject holds HTML, RTF, Text and UnicodeText. The caller puts it on
            // the clipboard.
            return dataObject;
        }

        #endregion
    }
}

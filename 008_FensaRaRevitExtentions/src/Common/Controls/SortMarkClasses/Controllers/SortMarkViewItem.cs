/*
 * Holds one item's current and new mark, along with its sort-mark ids and calculated ids, each
 * paired with a previous value, and renders them all as one labelled line of text.
 */
using System;

namespace FensaRa.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Joins all six properties into one comma-separated line, where a null property adds
        /// nothing because string concatenation treats null as empty; the calculated ids appear
        /// under "Index" labels.
        /// </summary>
        public override string ToString()
        {
            return
                   "CurrentMark : " + CurrentMark +
                   ", New Mark : " + NewMark +
                   ", Sort Mark Id : " + SortMarkId +
                   ", Last Sort Mark Id : " + LastSortMarkId +
                   ", Calculated Index : " + CalculatedSortMarkId +
                   ", Last Calculated Index : " + LastCalculatedSortMarkId
                   ;

        }
    }
}

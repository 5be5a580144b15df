/*
 * Exercises several Revit extension helpers: SortMarkViewItem's text form, CombinationGenerator's
 * placement of items into slots, XmlSerializer reading of a Takeoff catalog, and how GetMax
 * handles ties and empty input. Each test builds its input inline and checks the result directly,
 * and no state is shared between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using FensaRa.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using FensaRa.Revit.Extentions.ExplodeWall;
using FensaRa.Revit.Extentions.Models;
using FensaRa.Revit.SmartDetails.Extensions;
using Xunit;

namespace FensaRa.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void SortMarkRowPrintsEveryLabelEvenWhenUnset()
        {
            var item = new SortMarkViewItem { CurrentMark = "W1", NewMark = "W2", SortMarkId = "3" };

            // Unset properties still print their label followed by nothing, so the row keeps all
            // six labels in the same order.
            Assert.Equal("CurrentMark : W1, New Mark : W2, Sort Mark Id : 3, Last Sort Mark Id : , " +
                         "Calculated Index : , Last Calculated Index : ", item.ToString());
        }

        [Fact]
        public void CombinationsPlaceTheItemsInEveryPairOfSlotsKeepingTheirOrder()
        {
            var combinations = new List<string[]>();

            // The input holds two items and two null slots. The six expected results are every way
            // to choose 2 of 4 positions (4 choose 2 = 6), with a before b each time.
            CombinationGenerator<string>.Generate(combinations, new[] { "a", "b", null, null }, 3);

            // Nulls are drawn as underscores and the results are sorted, so the check does not
            // depend on the order in which Generate adds them.
            var texts = combinations.Select(c => string.Concat(c.Select(s => s ?? "_"))).OrderBy(s => s);
            Assert.Equal(new[] { "__ab", "_a_b", "_ab_", "a__b", "a_b_", "ab__" }, texts);
        }

        [Fact]
        public void TakeoffCatalogReadsGroupsSubGroupsAndAttributes()
        {
            const string xml =
                "<Takeoff xmlns=\"http://download.autodesk.com/us/navisworks/schemas/nw-TakeoffCatalog-10.0.xsd\">" +
                "<Catalog><ItemGroup Name=\"Walls\" WBS=\"1\">" +
                "<ItemGroup Name=\"Exterior\" WBS=\"1.1\" CatalogId=\"c-7\" /><ItemGroup Name=\"Interior\" WBS=\"1.2\" />" +
                "</ItemGroup><ItemGroup Name=\"Roofs\" WBS=\"2\" /></Catalog></Takeoff>";

            // The root element carries the namespace that the Takeoff type must match for
            // XmlSerializer to read the document.
            var takeoff = (Takeoff)new XmlSerializer(typeof(Takeoff)).Deserialize(new StringReader(xml));

            Assert.Equal(new[] { "Walls", "Roofs" }, takeoff.Catalog.Select(g => g.Name));
            Assert.Equal("2", takeoff.Catalog[1].WBS);
            // A group with no nested ItemGroup elements leaves ItemGroup null rather than an empty
            // array.
            Assert.Null(takeoff.Catalog[1].ItemGroup);
            var exterior = takeoff.Catalog[0].ItemGroup[0];
            Assert.Equal(("Exterior", "1.1", "c-7"), (exterior.Name, exterior.WBS, exterior.CatalogId));
            Assert.Equal("1.2", takeoff.Catalog[0].ItemGroup[1].WBS);
        }

        [Fact]
        public void GetMaxReturnsTheFirstOfEqualMaxima()
        {
            var items = new[] { ("a", 1), ("b", 5), ("c", 5), ("d", 2) };

            // Both b and c reach 5, and b is expected because it comes first in the sequence.
            Assert.Equal("b", items.GetMax(item => item.Item2).Item1);
        }

        [Fact]
        public void GetMaxOfAnEmptySequenceThrows()
        {
            // An empty input has no maximum, and GetMax reports this with
            // InvalidOperationException rather than returning a default value.
            Assert.Throws<InvalidOperationException>(() => new int[0].GetMax(i => i));
        }
    }
}

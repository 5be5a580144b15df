/*
 * Chooses the family symbol for a custom join item and sizes it by either the connecting layer
 * width or the core layer width, depending on how the item is rotated.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.CSharp;
using FensaRa.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using FensaRa.Revit.FramingExtensions4D.Classes.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using FensaRa.Utilities;
using System.Security.Policy;

using FensaRa.CollectionExtensions;


namespace FensaRa.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
  public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
  {
    public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
    {
      // The connecting width is used only for a 90-degree rotated item with automatic depth by
      // joining; a connecting width of 0 falls through to the core width.
      if (
        groupItem.JoinItemDefinition.Rotate90
        && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining
        && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0)
        )
      {
        // The depth flag is set only around the GetSymbol call and then restored, so later callers
        // see the type definition's own setting.
        var origGroupItemValue = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
        groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
        var result = new FamilySymbolAndDimensionData(
            groupItem.TypeDefinition
            .GetSymbol(doc, connectingLayerWidth)
            );
        groupItem.TypeDefinition.IsDepthDefinedByExternalSources = origGroupItemValue;
        return result;
      }
      else
      {
        // Unrotated and fixed-position items are sized by the core layer width.
        return new FamilySymbolAndDimensionData(
          groupItem.TypeDefinition
          .GetSymbol(doc, coreLayerWidth)
          );
      }
    }


  }



}

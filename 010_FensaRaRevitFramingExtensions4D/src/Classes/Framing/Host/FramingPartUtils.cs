/*
 * Finds which compound-structure layer of a framing host's parent element a given Part belongs to.
 * It binds all of the parent's layers to a one-item part list and takes the first layer that
 * received the part; any failure yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaRa.CompoundStructureExtensions.BlockEditor.Block;
using FensaRa.CompoundStructureExtensions.Classes;
using FensaRa.CompoundStructureExtensions.Utilities;
using FensaRa.Revit.FramingDimensioning.Classes.ElementsCreation;
using FensaRa.Revit.FramingDimensioning.Classes.PropertiesOperations;
using FensaRa.Revit.FramingExtensions4D.Utilities.DimensioningService;
using FensaRa.Revit.Utils.ExtensibleStorageUtils;
using Autodesk.Revit.DB;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Framing.Host
{
    public static class FramingPartUtils
    {
        public static CompoundStructureLayerInfo GetPartLayer(FramingServices.FramingHost frameHost)
        {
            // The cast sits outside the try, so a DirectFrameHost that is not a Part throws here
            // instead of returning null.
            return GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);
        }

        /// <summary>
        /// Безопасно получает информацию о слое Part известными частями
        /// </summary>
        /// <param name="frameHost">Объект размещения стоек</param>
        /// <param name="part">Плита</param>
        public static CompoundStructureLayerInfo GetPartLayer(FramingServices.FramingHost frameHost, Part part)
        {
            try
            {
                // Layer order comes from frameHost.Fv.BottomToTop; since Find takes the first
                // match, this order decides the result when several layers hold the part.
                List<Tuple<CompoundStructureLayerInfo, List<Part>>> layersWithParts = HostObjectProfileUtilities.BindLayersWithParts(
                    HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost),
                    new List<Part> { part }, 
                    frameHost.Fv.BottomToTop);

                // If no tuple has parts, Find returns null and reading Item1 throws, which the
                // catch turns into a null result.
                if (layersWithParts != null && layersWithParts.Any())
                    return layersWithParts
                        .Find(x => x.Item2.Any())
                        .Item1;
            }
            catch
            {
                //последняя инстанция
            }

            // Reached when the binding result is null or empty, and after any caught exception.
            return null;
        }
    }
}

/*
 * Looks up the layer materials of a wall's type and returns a material name, passing that
 * material's id back through the ref parameter. Both methods walk the same layer list from the
 * type's compound structure. The interior method keeps the last layer that resolves to a Material,
 * and the exterior method keeps the first one.
 */
using FensaRa.ElementUtils;
using FensaRa.Utilities.Extensions;
using Autodesk.Revit.DB;

namespace FensaRa.Revit.Extentions.Common.Controls.RoomData.HellperClasses
{
    class WallMaterials
    {
        #region Public Methods

        /// <summary>
        /// Returns the name of the last layer material found. If none is found it returns an empty
        /// string and leaves the caller's id unchanged.
        /// </summary>
        public static string GetWallInteriorMaterial(ref Wall oWall, ref long id)
        {
            Material m = null;
            if (null != oWall.WallType)
            {
                CompoundStructure cs = oWall.WallType.GetCompoundStructure();
                // A null type, structure or layer list leaves m null, so the method falls through
                // to the empty-string return.
                if (null != cs)
                {
                    var cslayers = cs.GetLayers();
                    if (null != cslayers)
                    {
                        var iter = cslayers.GetEnumerator();
                        while (iter.MoveNext())
                        {
                            CompoundStructureLayer csl = iter.Current;
                            _ = ElementIdWrapper.Create(id);
                            Element e = oWall.Document.GetElement(csl.MaterialId.IntOrLong());
                            // Layers whose id does not resolve to a Material are skipped. Later
                            // matches replace earlier ones, so with layers A, B (no material) and
                            // C the result is C.
                            if (e is Material material)
                            {
                                m = material;
                            }
                        }
                    }
                }
            }

            if (null == m)
            {
                return "";
            }

            id = m.Id.IntOrLong();
            return m.Name;
        }

        /// <summary>
        /// Walks the layers the same way as the interior method but stops at the first Material, so
        /// with layers A, B and C the result is A.
        /// </summary>
        public static string GetWallExteriorMaterial(ref Wall oWall, ref long id)
        {
            Material m = null;
            if (null != oWall.WallType)
            {
                CompoundStructure cs = oWall.WallType.GetCompoundStructure();
                if (null != cs)
                {
                    var cslayers = cs.GetLayers();
                    if (null != cslayers)
                    {
                        var iter = cslayers.GetEnumerator();
                        while (iter.MoveNext())
                        {
                            CompoundStructureLayer csl = iter.Current;
                            _ = ElementIdWrapper.Create(id);
                            Element e = oWall.Document.GetElement(csl.MaterialId.IntOrLong());
                            if (e is Material material)
                            {
                                m = material;
                                // Stopping at the first match is the only difference from the
                                // interior method.
                                break;
                            }
                        }
                    }
                }
            }

            if (null == m)
            {
                return "";
            }

            // The ref id is written only here, after a material was found.
            id = m.Id.IntOrLong();
            return m.Name;
        }

        #endregion
    }
}

/*
 * Keeps a copy of a framing type's identity (family name, type name and UID) along with its width
 * and depth, taken from a CommonTypeInfoBase, from a SerializedType or from separate values. The
 * two IsEqaulTo overloads match a candidate against this copy by name, family and UID only, so
 * width and depth play no part in matching.
 */
namespace FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }        
        /// <summary>
        /// Has no setter, so the family name is fixed once a constructor runs, while the other four
        /// values can still be changed.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // A null candidate never matches.
            if (commonTypeInfo == null) return false;

            // String == compares ordinally and is case-sensitive, so "Stud" and "stud" differ,
            // while two null names count as equal.
            if (commonTypeInfo.TypeName == TypeName &&
                commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                commonTypeInfo.TypeUID == TypeUID) return true;
            else return false;
        }
        /// <summary>
        /// Applies the same matching rule as the overload above, this time to serialized types.
        /// </summary>
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            if (commonTypeInfo is null) return false;

            if (commonTypeInfo.TypeName == TypeName &&
                commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                commonTypeInfo.TypeUID == TypeUID) return true;
            else return false;
        }
    }
}

/*
 * Classes that XmlSerializer maps to and from a takeoff catalog XML document. A Takeoff root holds
 * a Catalog array of top-level item groups, and each of those may hold inner item groups that
 * carry a catalog id. Every type is bound to the same schema namespace, so elements in another
 * namespace do not match these types. Name, WBS and CatalogId are read and written as XML
 * attributes rather than child elements. The types model exactly two levels of group nesting.
 */
using System.Xml.Serialization;

namespace FensaRa.Revit.Extentions.Models
{
    /// <summary>
    /// AnonymousType=true keeps the serializer from emitting a named XML type for this class; the
    /// root element takes its name, Takeoff, from the class name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://download.autodesk.com/us/navisworks/schemas/nw-TakeoffCatalog-10.0.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://download.autodesk.com/us/navisworks/schemas/nw-TakeoffCatalog-10.0.xsd", IsNullable=false)]
    public class Takeoff {
        
        private TakeoffItemGroup[] catalogField;
        
        /// <summary>
        /// Writes one wrapping Catalog element whose children are each named ItemGroup. Because
        /// IsNullable is false, null entries are left out instead of being written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemGroup", IsNullable=false)]
        public TakeoffItemGroup[] Catalog {
            get {
                return this.catalogField;
            }
            set {
                this.catalogField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://download.autodesk.com/us/navisworks/schemas/nw-TakeoffCatalog-10.0.xsd")]
    public class TakeoffItemGroup {
        
        private TakeoffItemGroupItemGroup[] itemGroupField;
        
        private string nameField;
        
        private string wBSField;
        
        /// <summary>
        /// There is no wrapper element here: each inner group is a repeated ItemGroup child placed
        /// directly inside this group's element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemGroup")]
        public TakeoffItemGroupItemGroup[] ItemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WBS {
            get {
                return this.wBSField;
            }
            set {
                this.wBSField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://download.autodesk.com/us/navisworks/schemas/nw-TakeoffCatalog-10.0.xsd")]
    public class TakeoffItemGroupItemGroup {
        
        private string nameField;
        
        private string wBSField;
        
        private string catalogIdField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WBS {
            get {
                return this.wBSField;
            }
            set {
                this.wBSField = value;
            }
        }
        
        /// <summary>
        /// CatalogId exists only on inner groups; the outer TakeoffItemGroup has no such attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CatalogId {
            get {
                return this.catalogIdField;
            }
            set {
                this.catalogIdField = value;
            }
        }
    }
}

/*
 * Holds the serializable core of a custom join configuration: its items, a GUID, a display name, a
 * predefined flag and the join type identity. The identity is built lazily from ConnectionType and
 * tool state when nothing has been assigned.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using FensaRa.Revit.FramingExtensions4D.FramingJoins.JoinTypes;
using FensaRa.Repository.Configuration;
using FensaRa.Wpf.Extensions.Base;
using FensaRa.Wpf.Extensions.ObservableCollections;
using System;
using System.Xml.Serialization;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;

public class CustomJoinVmBase : IXmlConfiguration
{
    private CustomJoinTypeIdentity _identity;
    public ObservableCollectionEx<ItemInJoinVm> Items { get; set; }

    /// <summary>
    /// Each new instance gets a fresh GUID unless a deserialized value replaces it.
    /// </summary>
    public string GUID { get; set; } = Guid.NewGuid().ToString();

    public string ConfigurationName { get; set; } = "";

    /// <summary>
    /// XmlIgnore keeps ConnectionType out of saved XML. A loaded configuration therefore reports F
    /// until the value is set in code.
    /// </summary>
    [XmlIgnore]
    public WallJoinType ConnectionType { get; set; } = WallJoinType.F;

    public bool IsPedefinedConfig { get; set; } = false;

    public CustomJoinTypeIdentity Identity
    {
        get
        {
            // The identity is built once and then cached, so changing ConnectionType later has no
            // effect on it. Assigning null rebuilds it on the next read.
            if (_identity == null)
            {
                _identity = new CustomJoinTypeIdentity(ConnectionType, GLOBAL_STATE.IsWoodTool(), CustomJoinVmRepository.GetNoneConfigurationType());
            }

            return _identity;
        }
        set
        {
            _identity = value;
        }
    }

    public CustomJoinVmBase()
    {
    }
}

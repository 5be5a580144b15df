/*
 * Carries the placement data of one selected Revit element as a mutable record: its id, insertion
 * point and host, plus optional facing and hand orientation vectors and a rotation. Nothing is
 * validated or derived, and each value is stored and returned as given.
 */
using Autodesk.Revit.DB;

namespace FensaRa.Revit.Extentions.Forms;

public class SelectedElementsInfo
{
    private ElementId? _id;
    private XYZ _insertionPoint;
    private Element _host;
    private XYZ _facingOrientation;
    private XYZ _handOrientation;
    private double _rotation;
    
    public XYZ HandOrientation
    {
        get => _handOrientation;
        set => _handOrientation = value;
    }

    public XYZ FacingOrientation
    {
        get => _facingOrientation;
        set => _facingOrientation = value;
    }

    public double Rotation
    {
        get => _rotation;
        set => _rotation = value;
    }

    public Element Host
    {
        get => _host;
        set => _host = value;
    }

    /// <summary>
    /// Leaves the facing and hand orientations null and the rotation at 0 until their setters are
    /// called.
    /// </summary>
    public SelectedElementsInfo(ElementId? id, XYZ insertionPoint, Element host)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }
    
    public SelectedElementsInfo(ElementId? id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
        _facingOrientation = facing;
        _rotation = rotation;
        _handOrientation = handOrientation;
    }

    public XYZ InsertionPoint
    {
        get => _insertionPoint;
        set => _insertionPoint = value;
    }

    /// <summary>
    /// The id may be null, and the class never checks it.
    /// </summary>
    public ElementId? Id
    {
        get => _id;
        set => _id = value;
    }
}

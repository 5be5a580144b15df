/*
 * Holds the caption text, a profile name, two image strings and a visibility flag for a group in
 * the part-configuration view; every public property is marked XmlIgnore, so XmlSerializer writes
 * none of them.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

public class UiGroupCaption : INotifyPropertyChanged
{
    private string _displayName = "";

    private string _displayImage = "";
    private string _displayImageSecondary = "";
    private string _profileDisplayName = string.Empty;

    /// <summary>
    /// Starts true, so a new caption shows until IsVisible is set false.
    /// </summary>
    private bool _isVisible = true;

    public UiGroupCaption()
    {
    }

    [XmlIgnore]
    public string DisplayName
    {
        get => _displayName;
        // This setter, like the other string setters, raises no PropertyChanged, so a bound view
        // keeps the value it first read.
        set => _displayName = value;
    }

    [XmlIgnore]
    public string ProfileDisplayName
    {
        get => _profileDisplayName;
        set => _profileDisplayName = value;
    }

    [XmlIgnore]
    public string DisplayImage
    {
        get => _displayImage;
        set => _displayImage = value;
    }

    [XmlIgnore]
    public string DisplayImageSecondary
    {
        get => _displayImageSecondary;
        set => _displayImageSecondary = value;
    }

    [XmlIgnore]
    public bool IsVisible
    {
        get => _isVisible;
        set
        {
            // The event fires even when the new value equals the old one.
            _isVisible = value;
            OnPropertyChanged(nameof(IsVisible));
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected void OnPropertyChanged(string name)
    {
        // Does nothing when no handler is subscribed.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}

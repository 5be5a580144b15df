/*
 * Provides the editable view model for one custom join configuration: an ordered Items list with
 * commands to add, remove and reorder entries, plus XML persistence. Selection is not held here.
 * Each item carries an IsSelectedInUI flag, and the first flagged item counts as the selected one.
 * The Can* predicates and the actions both read that flag through GetSelectedItemIndex, so a
 * command acts on whichever item is flagged when it runs. New items take their defaults from the
 * join type in Identity. Each command is created on first access and cached, so bindings always
 * receive the same instance.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Input;
using FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using FensaRa.Revit.FramingExtensions4D.FramingJoins.JoinTypes;
using FensaRa.Repository.Configuration;
using FensaRa.Wpf.Extensions.Base;
using FensaRa.Utilities.AppDomainUtils;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;

public class CustomJoinVm : CustomJoinVmBase, IXmlConfigurationWithPersistance<CustomJoinVm>
{
    public CustomJoinVm()
    {
    }

    /// <summary>
    /// Writes to the Identity's config folder as name.xml, or ConfigurationName.xml when name is
    /// blank or whitespace. The folder is created first so the write has a target. The result is
    /// false when the folder cannot be created or the file cannot be written.
    /// </summary>
    public bool Persist(string name = "")
    {
        try
        {
            var path = CustomJoinVmRepository.GetPathToConfigs(Identity);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            if (string.IsNullOrWhiteSpace(name))
            {
                ApplicationData.SerializeXmlWithPath(this, Path.Combine(path, ConfigurationName+".xml"));
            }
            else
            {
                ApplicationData.SerializeXmlWithPath(this, Path.Combine(path, name + ".xml"));
            }
        }
        catch 
        {
            return false;
        }

        return true;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    ICommand _newItemCommand;
    ICommand _removeItemCommand;
    ICommand _moveItemUpCommand;
    ICommand _moveItemDownCommand;
    private bool _isWallReinforcementEnviroment;

    public ICommand NewItemCommand
    {
        get
        {
            // Created lazily on first access and reused afterwards. Its can-execute delegate is
            // always true.
            if (_newItemCommand == null)
                _newItemCommand = new RelayCommandWithRS(param => AddNewItem(), param => CanAddNewItem());
            return _newItemCommand;
        }
    }

    public ICommand RemoveItemCommand
    {
        get
        {
            if (_removeItemCommand == null)
                _removeItemCommand = new RelayCommandWithRS(param => RemoveItem(), param => CanRemoveItem());
            return _removeItemCommand;
        }
    }

    public ICommand MoveItemUpCommand
    {
        get
        {
            if (_moveItemUpCommand == null)
                _moveItemUpCommand = new RelayCommandWithRS(param => MoveItemUp(), param => CanMoveItemUp());
            return _moveItemUpCommand;
        }
    }

    public ICommand MoveItemDownCommand
    {
        get
        {
            if (_moveItemDownCommand == null)
                _moveItemDownCommand = new RelayCommandWithRS(param => MoveItemDown(), param => CanMoveItemDown());
            return _moveItemDownCommand;
        }
    }

    public bool IsWallReinforcementEnviroment { get => _isWallReinforcementEnviroment; set => _isWallReinforcementEnviroment = value; }

    private bool CanAddNewItem()
    {
        return true;
    }

    private bool CanRemoveItem()
    {
        return IsAnyItemSelected();
    }

    private bool CanMoveItemUp()
    {
        // An index of -1, meaning nothing is selected, also fails this test, so no separate
        // selection check is needed.
        return GetSelectedItemIndex() > 0;
    }

    private bool CanMoveItemDown()
    {
        // The explicit selection check matters because -1 would otherwise satisfy the upper-bound
        // test.
        return IsAnyItemSelected() && GetSelectedItemIndex() < Items.Count - 1;
    }

    private void AddNewItem()
    {
        var newItem = new ItemInJoinVm();
        // Trimmer joins need TrimmerData on every item, so it is attached at creation time.
        if (Identity?.IsTrimmer() ?? false)
        {
            newItem.TrimmerData = new TrimmerData();
        }

        // Ridge-like joins with two fixed positions start each new item on ExternalSide1.
        if (Identity?.IsRidgeLikeWithTwoPredefinedPositions() ?? false)
        {
            newItem.Position = JoinItemPossition.ExternalSide1;
        }

        Items.Add(newItem);
    }

    private void RemoveItem()
    {
        var selectedItemIndex = GetSelectedItemIndex();

        if (selectedItemIndex != -1)
        {
            // Removes only the first flagged item, even if several items are flagged.
            Items.RemoveAt(selectedItemIndex);
        }
    }

    private void MoveItemUp()
    {
        if (CanMoveItemUp())
        {
            var selectedItemIndex = GetSelectedItemIndex();
            // The prefix decrement makes the target index one less than the source. For example,
            // an item at index 2 moves to index 1.
            Items.Move(selectedItemIndex, --selectedItemIndex);
        }
    }

    private void MoveItemDown()
    {
        if (CanMoveItemDown())
        {
            var selectedItemIndex = GetSelectedItemIndex();
            // The prefix increment makes the target one past the source. For example, an item at
            // index 1 moves to index 2; CanMoveItemDown has already ruled out the last index.
            Items.Move(selectedItemIndex, ++selectedItemIndex);
        }
    }

    private bool IsAnyItemSelected()
    {
        return GetSelectedItemIndex() != -1;
    }

    private int GetSelectedItemIndex()
    {
        // A linear scan that stops at the first flagged item and returns -1 when none is flagged.
        for (int i = 0; i < Items.Count; i++)
        {
            if (Items[i].IsSelectedInUI)
            {
                return i;
            }
        }

        return -1;
    }
}

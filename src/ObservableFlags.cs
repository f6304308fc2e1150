/*
 * Holds eleven independent boolean flags, each exposed as a property whose setter stores the new
 * value and raises PropertyChanged with that property's name, but only when the value actually
 * changes. Every setter sends its notification through OnPropertyChanged, so subclasses can hook
 * or suppress all notifications in one place. Clone produces a copy carrying the same flag values
 * but none of the original's subscribers.
 */
using System.ComponentModel;

public class ObservableFlags : INotifyPropertyChanged
{
    private bool _IsLoaded;
    private bool _IsExpanded;
    private bool _IsDirty;
    private bool _IsActive;
    private bool _IsEnabled;
    private bool _UsingStatement;
    private bool _lockStatement;
    private bool _IsModified;
    private bool _IsReadOnly;
    private bool _IsVisible;
    private bool _IsSelected;

    public bool IsModified
    {
        get { return _IsModified; }
        set
        {
            // Comparing before assigning means a setter given the current value raises no event:
            // setting IsModified to false while it is already false does nothing.
            if (_IsModified != value)
            {
                _IsModified = value;
                // The string must match the property name exactly, because listeners identify the
                // changed property by this name alone.
                OnPropertyChanged("IsModified");
            }
        }
    }

    public bool IsReadOnly
    {
        get { return _IsReadOnly; }
        set
        {
            if (_IsReadOnly != value)
            {
                _IsReadOnly = value;
                OnPropertyChanged("IsReadOnly");
            }
        }
    }

    public bool IsVisible
    {
        get { return _IsVisible; }
        set
        {
            if (_IsVisible != value)
            {
                _IsVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }
    }

    public bool IsSelected
    {
        get { return _IsSelected; }
        set
        {
            if (_IsSelected != value)
            {
                _IsSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
    }

    public bool UsingStatement
    {
        get { return _UsingStatement; }
        set
        {
            if (_UsingStatement != value)
            {
                _UsingStatement = value;
                OnPropertyChanged("UsingStatement");
            }
        }
    }

    public bool IsExpanded
    {
        get { return _IsExpanded; }
        set
        {
            if (_IsExpanded != value)
            {
                _IsExpanded = value;
                OnPropertyChanged("IsExpanded");
            }
        }
    }

    public bool LockStatement
    {
        get { return _lockStatement; }
        set
        {
            if (_lockStatement != value)
            {
                _lockStatement = value;
                // The event carries the public property name "LockStatement", not the lower-case
                // backing field name.
                OnPropertyChanged("LockStatement");
            }
        }
    }

    public bool IsActive
    {
        get { return _IsActive; }
        set
        {
            if (_IsActive != value)
            {
                _IsActive = value;
                OnPropertyChanged("IsActive");
            }
        }
    }

    public bool IsDirty
    {
        get { return _IsDirty; }
        set
        {
            if (_IsDirty != value)
            {
                _IsDirty = value;
                OnPropertyChanged("IsDirty");
            }
        }
    }

    public bool IsLoaded
    {
        get { return _IsLoaded; }
        set
        {
            if (_IsLoaded != value)
            {
                _IsLoaded = value;
                OnPropertyChanged("IsLoaded");
            }
        }
    }


    public bool IsEnabled
    {
        get { return _IsEnabled; }
        set
        {
            if (_IsEnabled != value)
            {
                _IsEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Virtual so a subclass can intercept every flag change, since all eleven setters raise their
    /// events only through this method.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName)
    {
        // With no subscribers the delegate is null, so a change is stored silently without raising
        // anything.
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public ObservableFlags Clone()
    {
        // MemberwiseClone copies all the flag fields and also the event's backing delegate, so the
        // clone would start out sharing the original's handlers.
        var clone = (ObservableFlags)MemberwiseClone();
        // Clearing the delegate keeps changes made on the clone from notifying listeners that
        // subscribed to the original.
        clone.PropertyChanged = null;
        return clone;
    }
}

using System.ComponentModel;

/// <summary>
/// Holds on/off code-generation options. Each setter notifies listeners only when the stored value
/// actually changes, so assigning the value already held raises nothing.
/// </summary>
public class ObservableFlags : INotifyPropertyChanged
{
    private bool _CreateConstructor;
    private bool _ObservableCollection;
    private bool _PrivateFields;
    private bool _RaseOnPropertyChanged;
    private bool _SetPrivateFields;
    private bool _UsingStatement;
    private bool _lockStatement;
    private bool _bracketStyle1;
    private bool _bracketStyle2;
    private bool _bracketStyle3;
    private bool _bracketStyle4;

    public bool IsModified
    {
        get { return _bracketStyle1; }
        set
        {
            if (_bracketStyle1 != value)
            {
                _bracketStyle1 = value;
                OnPropertyChanged("IsModified");
            }
        }
    }

    public bool IsReadOnly
    {
        get { return _bracketStyle2; }
        set
        {
            if (_bracketStyle2 != value)
            {
                _bracketStyle2 = value;
                OnPropertyChanged("IsReadOnly");
            }
        }
    }

    public bool IsVisible
    {
        get { return _bracketStyle3; }
        set
        {
            if (_bracketStyle3 != value)
            {
                _bracketStyle3 = value;
                OnPropertyChanged("IsVisible");
            }
        }
    }

    public bool IsSelected
    {
        get { return _bracketStyle4; }
        set
        {
            if (_bracketStyle4 != value)
            {
                _bracketStyle4 = value;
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
        get { return _ObservableCollection; }
        set
        {
            if (_ObservableCollection != value)
            {
                _ObservableCollection = value;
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
                OnPropertyChanged("LockStatement");
            }
        }
    }

    public bool IsActive
    {
        get { return _RaseOnPropertyChanged; }
        set
        {
            if (_RaseOnPropertyChanged != value)
            {
                _RaseOnPropertyChanged = value;
                OnPropertyChanged("IsActive");
            }
        }
    }

    public bool IsDirty
    {
        get { return _PrivateFields; }
        set
        {
            if (_PrivateFields != value)
            {
                _PrivateFields = value;
                OnPropertyChanged("IsDirty");
            }
        }
    }

    public bool IsLoaded
    {
        get { return _CreateConstructor; }
        set
        {
            if (_CreateConstructor != value)
            {
                _CreateConstructor = value;
                OnPropertyChanged("IsLoaded");
            }
        }
    }


    public bool IsEnabled
    {
        get { return _SetPrivateFields; }
        set
        {
            if (_SetPrivateFields != value)
            {
                _SetPrivateFields = value;
                OnPropertyChanged("IsEnabled");
            }
        }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raising with no subscribers does nothing. Subclasses can override this to see every change
    /// the setters report.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Returns a copy of every flag value with no subscribers attached, so changes made on the copy
    /// never reach the original's listeners.
    /// </summary>
    public ObservableFlags Clone()
    {
        // MemberwiseClone also copies the event's delegate field, so the copy would share the
        // original's handlers until the next line clears it.
        var clone = (ObservableFlags)MemberwiseClone();
        clone.PropertyChanged = null;
        return clone;
    }
}

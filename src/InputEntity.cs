public sealed partial class InputEntity : Entitas.Entity {
    /// <summary>
    /// Casts whatever GetComponent returns for this index, so check hasAnyStartLevelListener before
    /// using it.
    /// </summary>
    public AnyStartLevelListenerComponent anyStartLevelListener { get { return (AnyStartLevelListenerComponent)GetComponent(InputComponentsLookup.AnyStartLevelListener); } }
    public bool hasAnyStartLevelListener { get { return HasComponent(InputComponentsLookup.AnyStartLevelListener); } }

    /// <summary>
    /// Gets an instance through CreateComponent, which can reuse one from the entity's pool for
    /// this index, then sets the list and adds it. Use Add when the entity lacks the component;
    /// Replace also covers the case where it is present.
    /// </summary>
    public void AddAnyStartLevelListener(System.Collections.Generic.List<IAnyStartLevelListener> newValue) {
        var index = InputComponentsLookup.AnyStartLevelListener;
        var component = (AnyStartLevelListenerComponent)CreateComponent(index, typeof(AnyStartLevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills a new or pooled instance with the list and swaps it in. This raises the replaced event
    /// that groups and reactive systems observe.
    /// </summary>
    public void ReplaceAnyStartLevelListener(System.Collections.Generic.List<IAnyStartLevelListener> newValue) {
        var index = InputComponentsLookup.AnyStartLevelListener;
        var component = (AnyStartLevelListenerComponent)CreateComponent(index, typeof(AnyStartLevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyStartLevelListener() {
        RemoveComponent(InputComponentsLookup.AnyStartLevelListener);
    }

    /// <summary>
    /// Appends to the existing list object when there is one, otherwise starts a new list, then
    /// calls Replace so the change is announced even though the list reference may be unchanged.
    /// List.Add keeps duplicates, so registering the same listener twice stores it twice.
    /// </summary>
    public void AddAnyStartLevelListener(IAnyStartLevelListener value) {
        var list = hasAnyStartLevelListener
            ? anyStartLevelListener.value
            : new System.Collections.Generic.List<IAnyStartLevelListener>();
        list.Add(value);
        ReplaceAnyStartLevelListener(list);
    }

    /// <summary>
    /// Expects the component to be present. List.Remove drops only the first match, so a listener
    /// added twice needs two calls. With the default flag, emptying the list removes the component;
    /// passing false keeps it with an empty list.
    /// </summary>
    public void RemoveAnyStartLevelListener(IAnyStartLevelListener value, bool removeComponentWhenEmpty = true) {
        var list = anyStartLevelListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyStartLevelListener();
        } else {
            ReplaceAnyStartLevelListener(list);
        }
    }
}
public partial class InputEntity {

    /// <summary>
    /// A flag held as the presence of the DestroyedInput component. Setting the value it already
    /// has does nothing.
    /// </summary>
    public bool isDestroyedInput {
        get { return HasComponent(InputComponentsLookup.DestroyedInput); }
        set {
            if (value != isDestroyedInput) {
                var index = InputComponentsLookup.DestroyedInput;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Reuses a pooled instance when the pool has one. Otherwise it adds the single
                    // static destroyedInputComponent, which is shared by every entity that gets
                    // the flag this way.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedInputComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
public partial class InputEntity {

    /// <summary>
    /// One instance shared across all InputEntity objects for the DestroyedInput flag whenever
    /// their pool is empty.
    /// </summary>
    static readonly DestroyedInputComponent destroyedInputComponent = new DestroyedInputComponent();
}
public partial class InputEntity {

    /// <summary>
    /// The DestroyedInput listener list follows the same add, append, replace and remove-when-empty
    /// pattern as AnyStartLevelListener.
    /// </summary>
    public DestroyedInputListenerComponent destroyedInputListener { get { return (DestroyedInputListenerComponent)GetComponent(InputComponentsLookup.DestroyedInputListener); } }
    public bool hasDestroyedInputListener { get { return HasComponent(InputComponentsLookup.DestroyedInputListener); } }

    public void AddDestroyedInputListener(System.Collections.Generic.List<IDestroyedInputListener> newValue) {
        var index = InputComponentsLookup.DestroyedInputListener;
        var component = (DestroyedInputListenerComponent)CreateComponent(index, typeof(DestroyedInputListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDestroyedInputListener(System.Collections.Generic.List<IDestroyedInputListener> newValue) {
        var index = InputComponentsLookup.DestroyedInputListener;
        var component = (DestroyedInputListenerComponent)CreateComponent(index, typeof(DestroyedInputListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDestroyedInputListener() {
        RemoveComponent(InputComponentsLookup.DestroyedInputListener);
    }

    public void AddDestroyedInputListener(IDestroyedInputListener value) {
        var list = hasDestroyedInputListener
            ? destroyedInputListener.value
            : new System.Collections.Generic.List<IDestroyedInputListener>();
        list.Add(value);
        ReplaceDestroyedInputListener(list);
    }

    public void RemoveDestroyedInputListener(IDestroyedInputListener value, bool removeComponentWhenEmpty = true) {
        var list = destroyedInputListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveDestroyedInputListener();
        } else {
            ReplaceDestroyedInputListener(list);
        }
    }
}
public partial class InputEntity {

    public StartLevelComponent startLevel { get { return (StartLevelComponent)GetComponent(InputComponentsLookup.StartLevel); } }
    public bool hasStartLevel { get { return HasComponent(InputComponentsLookup.StartLevel); } }

    /// <summary>
    /// StartLevel carries one int, stored in the component's Value field.
    /// </summary>
    public void AddStartLevel(int newValue) {
        var index = InputComponentsLookup.StartLevel;
        var component = (StartLevelComponent)CreateComponent(index, typeof(StartLevelComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStartLevel(int newValue) {
        var index = InputComponentsLookup.StartLevel;
        var component = (StartLevelComponent)CreateComponent(index, typeof(StartLevelComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveStartLevel() {
        RemoveComponent(InputComponentsLookup.StartLevel);
    }
}
public partial class InputEntity {

    /// <summary>
    /// Undo is a flag like isDestroyedInput: setting true adds a pooled or shared UndoComponent,
    /// and setting false removes it.
    /// </summary>
    public bool isUndo {
        get { return HasComponent(InputComponentsLookup.Undo); }
        set {
            if (value != isUndo) {
                var index = InputComponentsLookup.Undo;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : undoComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
public partial class InputEntity {

    /// <summary>
    /// Shared UndoComponent used when the Undo pool is empty.
    /// </summary>
    static readonly UndoComponent undoComponent = new UndoComponent();
}

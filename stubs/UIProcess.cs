// Stand-in for Microsoft's UIP Application Block (Microsoft.ApplicationBlocks.UIProcess): only the members this library calls.
using System;
using System.Collections.Generic;

namespace Microsoft.ApplicationBlocks.UIProcess
{
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(string key) { Key = key; }
        public string Key { get; }
    }

    public class State
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public event EventHandler<StateChangedEventArgs> StateChanged;
        public Guid TaskId { get; } = Guid.NewGuid();
        public string CurrentView { get; set; }

        public object this[string key]
        {
            get { values.TryGetValue(key, out var value); return value; }
            set
            {
                values[key] = value;
                StateChanged?.Invoke(this, new StateChangedEventArgs(key));
            }
        }
    }

    public class ViewManager
    {
        private readonly Dictionary<(Guid, string), object> properties = new Dictionary<(Guid, string), object>();

        public void StoreProperty(Guid taskId, string name, object value) { properties[(taskId, name)] = value; }

        public object GetProperty(Guid taskId, string name)
        {
            properties.TryGetValue((taskId, name), out var value);
            return value;
        }
    }

    public class Navigator
    {
        public ViewManager ViewManager { get; } = new ViewManager();
        public State CurrentState { get; } = new State();
    }

    public abstract class ControllerBase
    {
        protected ControllerBase(Navigator navigator) { Navigator = navigator; }
        public Navigator Navigator { get; }
        public State State => Navigator.CurrentState;
    }
}

// Stand-in for the commercial OpcLabs.* libraries: live bindings of points to properties of controls.
namespace OpcLabs.BaseLib.LiveBinding
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using OpcLabs.EasyOpc.UA.Connectivity;

    public interface IAbstractBinding
    {
    }

    public class BindingBag : List<IAbstractBinding>
    {
        public BindingBag(IAbstractBinding[] bindings)
            : base(bindings)
        {
        }
    }

    /// <summary>An event, named by its component and its name.</summary>
    public class EventSource
    {
        public object SourceComponent { get; set; }

        public string SourcePath { get; set; }

        internal void Hook(EventHandler handler)
        {
            EventInfo sourceEvent = SourceComponent.GetType().GetEvent(SourcePath);
            sourceEvent.AddEventHandler(SourceComponent, Delegate.CreateDelegate(sourceEvent.EventHandlerType, handler.Target, handler.Method));
        }
    }

    /// <summary>A property, named by its component and its name.</summary>
    public class ValueTarget
    {
        public object TargetComponent { get; set; }

        public string TargetPath { get; set; }
    }

    /// <summary>Holds the bindings of controls; takes them online and offline on the events that it names.</summary>
    public class BindingExtender : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, BindingBag> bindingBags = new Dictionary<Control, BindingBag>();

        public BindingExtender(IContainer container)
        {
            container.Add(this);
        }

        public EventSource OnlineEventSource { get; } = new EventSource();

        public EventSource OfflineEventSource { get; } = new EventSource();

        public void SetBindingBag(Control control, BindingBag bindingBag)
        {
            bindingBags[control] = bindingBag;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnlineEventSource.Hook(Online);
            OfflineEventSource.Hook(Offline);
        }

        private PointBinder PointBinder => Container.Components.OfType<PointBinder>().First(binder => binder.BindingExtender == this);

        private void Online(object sender, EventArgs e)
        {
            foreach (BindingBag bindingBag in bindingBags.Values)
            {
                foreach (PointBinding binding in bindingBag)
                {
                    PointBinder.Connectivity.Subscribe(binding.Point, binding.Update);
                }
            }
        }

        private void Offline(object sender, EventArgs e)
        {
            PointBinder.Connectivity.Offline();
        }
    }

    /// <summary>Serves the point bindings of its extender through its connectivity.</summary>
    public class PointBinder : Component
    {
        public PointBinder(IContainer container)
        {
            container.Add(this);
        }

        public BindingExtender BindingExtender { get; set; }

        public UAConnectivity Connectivity { get; set; }
    }

    public class PointBinding : Component, IAbstractBinding
    {
        public PointBinding(IContainer container)
        {
            container.Add(this);
        }

        public string ArgumentsPath { get; set; }

        public UAAttributePoint Point { get; set; }

        public ValueTarget ValueTarget { get; } = new ValueTarget();

        /// <summary>Sets the target, on its control's UI thread, to the arguments' property that ArgumentsPath names.</summary>
        internal void Update(object arguments)
        {
            object value = arguments.GetType().GetProperty(ArgumentsPath).GetValue(arguments);
            var control = (Control)ValueTarget.TargetComponent;
            PropertyInfo property = control.GetType().GetProperty(ValueTarget.TargetPath);
            control.BeginInvoke((Action)(() => property.SetValue(control, Convert.ChangeType(value, property.PropertyType))));
        }
    }
}

// Stand-in: the members of the VSTO ribbon runtime that the add-in calls. Office itself draws the
// real ribbon; here a host program shows the buttons and raises their events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize
    {
        RibbonControlSizeRegular,
        RibbonControlSizeLarge
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControlEventArgs(RibbonControl control)
        {
            Control = control;
        }

        public RibbonControl Control { get; }
    }

    public class RibbonUIEventArgs : EventArgs
    {
    }

    public enum RibbonControlIdType
    {
        Custom,
        Office
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
        public string OfficeId { get; set; }
    }

    /// <summary>
    /// Creates the controls of one ribbon, which reach the ribbon's window through it.
    /// </summary>
    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons;
        internal RibbonBase Ribbon;

        internal RibbonFactory(List<RibbonBase> ribbons)
        {
            Ribbons = ribbons;
        }

        public RibbonTab CreateRibbonTab() => new RibbonTab { Factory = this };
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup { Factory = this };
        public RibbonButton CreateRibbonButton() => new RibbonButton { Factory = this };
    }

    public abstract class RibbonControl
    {
        internal RibbonFactory Factory;

        public string Name { get; set; }
        public string Label { get; set; }

        /// <summary>
        /// The window of the ribbon the control is on: an Explorer or an Inspector.
        /// </summary>
        public object Context => Factory.Ribbon?.Context;

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    public class RibbonTab : RibbonControl
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonButton : RibbonControl
    {
        public Core.RibbonControlSize ControlSize { get; set; }
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public bool Enabled { get; set; } = true;
        public string SuperTip { get; set; }

        public event RibbonControlEventHandler Click;

        /// <summary>
        /// Raises Click as Office does when the user clicks the button.
        /// </summary>
        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonBase : Component
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbon = this;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public string Name { get; set; }
        public string RibbonType { get; set; }

        /// <summary>
        /// The window the ribbon is shown in, set by the host: an Explorer or an Inspector.
        /// </summary>
        public object Context { get; set; }

        public event RibbonUIEventHandler Load;

        /// <summary>
        /// Raises Load as Office does once the ribbon is shown.
        /// </summary>
        public void PerformLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    /// <summary>
    /// The ribbons the host has created, all of them or those of one window.
    /// </summary>
    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.Ribbons.OfType<T>().FirstOrDefault();
        }

        protected T GetRibbonContextCollection<T>(object window) where T : RibbonCollectionBase
        {
            var windowRibbons = new RibbonFactory(factory.Ribbons.Where(r => r.Context == window).ToList());
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { windowRibbons }, null);
        }
    }
}

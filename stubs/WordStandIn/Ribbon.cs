// Stand-in for Office's ribbon classes: the controls keep what the add-in sets on them, and
// WordHost raises their events as a user's clicks would.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public enum RibbonBoxStyle { Horizontal, Vertical }

    /// <summary>
    /// Empty here, whereas Office's RibbonControlEventArgs carries the Control that raised the
    /// event and its RibbonUI, so a handler that reads those gets nothing in this stub.
    /// </summary>
    public class RibbonControlEventArgs : EventArgs { }

    public class RibbonUIEventArgs : EventArgs { }

    /// <summary>What every part of a ribbon has; layout is left to the host.</summary>
    public class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string ScreenTip { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// These three do nothing here; in Office they suspend, resume and run the ribbon's layout
        /// logic around the generated code's setup.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonContainer : RibbonComponent
    {
        public List<RibbonComponent> Items { get; } = new List<RibbonComponent>();
    }

    public class OfficeRibbon : RibbonComponent
    {
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event EventHandler<RibbonUIEventArgs> Load;

        internal void PerformLoad() { Load?.Invoke(this, new RibbonUIEventArgs()); }
    }

    public class RibbonTab : RibbonComponent
    {
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonContainer { }

    public class RibbonBox : RibbonContainer
    {
        public RibbonBoxStyle BoxStyle { get; set; }
    }

    public class RibbonMenu : RibbonContainer { }

    public class RibbonSeparator : RibbonComponent { }

    public class RibbonLabel : RibbonComponent { }

    public class RibbonDropDownItem : RibbonComponent { }

    public class RibbonButton : RibbonComponent
    {
        public RibbonControlSize ControlSize { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public event EventHandler<RibbonControlEventArgs> Click;

        internal void PerformClick() { Click?.Invoke(this, new RibbonControlEventArgs()); }
    }

    public class RibbonDropDown : RibbonComponent
    {
        public List<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        /// <summary>Setting it raises no SelectionChanged, as in Office.</summary>
        public int SelectedItemIndex { get; set; }
        /// <summary>Null while no item is at SelectedItemIndex.</summary>
        public RibbonDropDownItem SelectedItem
        {
            get { return SelectedItemIndex < Items.Count ? Items[SelectedItemIndex] : null; }
        }
        public event EventHandler<RibbonControlEventArgs> SelectionChanged;

        internal void PerformSelectionChanged() { SelectionChanged?.Invoke(this, new RibbonControlEventArgs()); }
    }

    /// <summary>The ribbons that the host created for the add-in.</summary>
    public class RibbonReadOnlyCollection
    {
        internal static readonly List<OfficeRibbon> Created = new List<OfficeRibbon>();

        protected T GetRibbon<T>() where T : OfficeRibbon
        {
            return Created.OfType<T>().FirstOrDefault();
        }
    }
}

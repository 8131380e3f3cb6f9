using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace XPControls
{
    /// <summary>
    /// Makes an item's PerformClick raise its toolbar's ItemClicked too (Mono raises it only for
    /// mouse clicks): the item's Click raises it unless the mouse path already did.
    /// </summary>
    internal class ItemClickRelay
    {
        private ToolStripItem _clicked;

        public ItemClickRelay(ToolStrip strip, Action<ToolStripItemClickedEventArgs> raise)
        {
            strip.ItemClicked += (s, e) => _clicked = e.ClickedItem;
            strip.ItemAdded += (s, e) => e.Item.Click += (item, a) =>
            {
                if (_clicked != item) raise(new ToolStripItemClickedEventArgs((ToolStripItem)item));
                _clicked = null;
            };
        }

        public static ToolStripButton Button(string name, string text)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = name;
            return button;
        }
    }

    /// <summary>The toolbar of the list forms.</summary>
    public class xpToolStripIndex : ToolStrip
    {
        public xpToolStripIndex(IContainer container)
        {
            container.Add(this);
            new ItemClickRelay(this, OnItemClicked);
            ToolStripTextBox search = new ToolStripTextBox();
            search.Name = "tbSearch";
            // Mono lays an auto-sized ToolStripTextBox out at width 0; the minimum keeps it usable.
            search.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            Items.AddRange(new ToolStripItem[]
            {
                ItemClickRelay.Button("btnAdd", "Add"), ItemClickRelay.Button("btnEdit", "Edit"),
                ItemClickRelay.Button("btnDelete", "Delete"), new ToolStripSeparator(),
                ItemClickRelay.Button("btnPrint", "Print"), ItemClickRelay.Button("btnRefresh", "Refresh"),
                new ToolStripSeparator(), search, new ToolStripSeparator(),
                ItemClickRelay.Button("btnTranslation", "Translation"), ItemClickRelay.Button("btnExit", "Exit")
            });
        }
    }

    /// <summary>The toolbar of the item forms.</summary>
    public class ToolStripItm : ToolStrip
    {
        public ToolStripItm(IContainer container)
        {
            container.Add(this);
            new ItemClickRelay(this, OnItemClicked);
            Items.AddRange(new ToolStripItem[]
            {
                ItemClickRelay.Button("btnSave", "Save"), ItemClickRelay.Button("btnDelete", "Delete"),
                new ToolStripSeparator(), ItemClickRelay.Button("btnPrint", "Print"),
                ItemClickRelay.Button("btnRefresh", "Refresh"), new ToolStripSeparator(),
                ItemClickRelay.Button("btnTranslation", "Translation"), ItemClickRelay.Button("btnExit", "Exit")
            });
        }
    }
}

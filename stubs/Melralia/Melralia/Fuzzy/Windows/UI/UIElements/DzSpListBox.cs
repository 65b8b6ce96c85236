// Stand-in for the vendor framework: pick list that drops down under its linked editor (F2 or double click).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpListBox : ListBox
    {
        private Control linkControl;
        private ToolStripDropDown dropDown;
        private readonly List<SpSetting> settings = new List<SpSetting>();

        public List<SpSetting> Settings
        {
            get { return settings; }
        }

        public Control LinkControl
        {
            get { return linkControl; }
            set
            {
                linkControl = value;
                if (value == null)
                    return;
                value.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.F2) ShowList(); };
                value.DoubleClick += delegate { ShowList(); };
            }
        }

        public new event DzSpSelectedItemEventHandler SelectedItem;

        /// <summary>Shows the items under the linked editor.</summary>
        public void ShowList()
        {
            Items.Clear();
            foreach (SpSetting setting in settings)
                Items.Add(setting);
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown();
                dropDown.Items.Add(new ToolStripControlHost(this));
                Click += delegate { Pick(); };
                KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Pick(); };
            }
            Size = new Size(Math.Max(120, linkControl.Width), ItemHeight * Math.Max(1, settings.Count) + 6);
            dropDown.Show(linkControl, new Point(0, linkControl.Height));
            Focus();
        }

        private void Pick()
        {
            SpSetting setting = base.SelectedItem as SpSetting;
            dropDown.Close();
            if (setting != null && SelectedItem != null)
                SelectedItem(this, new DzSpSelectedItemEventArgs(setting.ItemKey, setting));
        }

        public DzSpListBox()
        {
        }

        public DzSpListBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Selects the item at the index.</summary>
        public int SetIndex
        {
            get { return base.SelectedIndex; }
            set { if (value < Items.Count) base.SelectedIndex = value; }
        }
    }
}

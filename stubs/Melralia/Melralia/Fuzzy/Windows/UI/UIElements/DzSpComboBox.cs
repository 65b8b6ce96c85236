// Stand-in for the vendor framework: combo box control.
using System;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpComboBox : ComboBox
    {
        public enum ComboTypes { Normal, DropDownList, CBO_BASIC, Collection, FixedItem }

        /// <summary>One item of a combo: the key it stands for and the text it shows.</summary>
        public class Setting
        {
            public Setting()
            {
            }

            public Setting(string itemKey, string itemValue)
            {
                ItemKey = itemKey;
                ItemValue = itemValue;
            }

            public string ItemKey { get; set; }
            public string ItemValue { get; set; }

            public override string ToString()
            {
                return ItemValue;
            }
        }

        /// <summary>The combo's items; adding one adds it to the list shown.</summary>
        public class SettingCollection : System.Collections.ObjectModel.Collection<Setting>
        {
            private readonly ComboBox owner;

            public SettingCollection(ComboBox owner)
            {
                this.owner = owner;
            }

            public void AddRange(Setting[] settings)
            {
                foreach (Setting setting in settings)
                    Add(setting);
            }

            protected override void InsertItem(int index, Setting item)
            {
                base.InsertItem(index, item);
                owner.Items.Insert(index, item);
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                owner.Items.RemoveAt(index);
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                owner.Items.Clear();
            }
        }

        private readonly SettingCollection collectionItems;
        private ComboTypes comboType = ComboTypes.Normal;

        public DzSpComboBox()
        {
            collectionItems = new SettingCollection(this);
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public SettingCollection CollectionItems
        {
            get { return collectionItems; }
        }

        /// <summary>Plain text items.</summary>
        public ComboBox.ObjectCollection DzItems
        {
            get { return Items; }
        }

        public string GuideKey { get; set; }

        /// <summary>A value must be chosen (the form checks it).</summary>
        public bool RequireInput { get; set; }

        public ComboTypes SetComboType
        {
            get { return comboType; }
            set { comboType = value; }
        }

        /// <summary>The framework draws the items itself; the stand-in lets the combo draw them.</summary>
        public new DrawMode DrawMode { get; set; }

        public event Melralia.Framework.Windows.Interfaces.DzEventHandler EnterCell;

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (EnterCell != null)
                EnterCell(this, new Melralia.Framework.Windows.Interfaces.DzEventArgs());
        }

        /// <summary>Clearing the text of a list-only combo clears its selection.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { if (string.IsNullOrEmpty(value) && DropDownStyle == ComboBoxStyle.DropDownList) SelectedIndex = -1; else base.Text = value; }
        }

        /// <summary>Whether the user may type text (false: pick from the list only).</summary>
        public bool InputMode { get; set; }

        public void DzItemAdd(object item)
        {
            Items.Add(item);
        }

        public int DzItemCount
        {
            get { return Items.Count; }
        }

        /// <summary>Empties the combo: no items, no selection.</summary>
        public void Clear()
        {
            Items.Clear();
            SelectedIndex = -1;
        }

        public event Melralia.Framework.Windows.Interfaces.DzEditEventHandler FinishEdit;

        /// <summary>Leaving the combo finishes the edit; Cancel keeps the focus in it.</summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (FinishEdit != null)
            {
                Melralia.Framework.Windows.Interfaces.DzEditEventArgs args = new Melralia.Framework.Windows.Interfaces.DzEditEventArgs();
                args.NewValue = SelectedItem != null ? SelectedItem : Text;
                FinishEdit(this, args);
                e.Cancel = args.Cancel;
            }
            base.OnValidating(e);
        }
    }
}

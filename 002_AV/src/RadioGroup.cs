using System;
using System.Collections.Generic;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    /// <summary>
    /// Makes a set of check boxes act as one choice: checking one clears the others, and the
    /// checked one can't be cleared by a click.
    /// </summary>
    public class RadioGroup
    {
        private readonly List<KryptonCheckBox> _items = new List<KryptonCheckBox>();

        public KryptonCheckBox SelectedItem { get; private set; }

        public void AddRange(IEnumerable<KryptonCheckBox> items)
        {
            foreach (var item in items)
            {
                _items.Add(item);
                if (item.Checked && SelectedItem == null)
                    SelectedItem = item;
                item.CheckedChanged += Item_CheckedChanged;
            }
        }

        private void Item_CheckedChanged(object sender, EventArgs e)
        {
            var item = (KryptonCheckBox)sender;
            if (item.Checked)
            {
                SelectedItem = item;
                foreach (var other in _items)
                    if (other != item)
                        other.Checked = false;
            }
            else if (item == SelectedItem)
            {
                item.Checked = true;
            }
        }
    }
}

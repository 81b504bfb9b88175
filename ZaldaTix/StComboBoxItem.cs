/*
 * Holds one combo box entry: a shown name and a long value.
 */
using System.Windows.Forms;

namespace ZaldaTix {
    public class StComboBoxItem {
        private string ItemName;
        private long ItemValue;

        public StComboBoxItem(string ItemName, long Value){
            this.ItemName = ItemName;
            this.ItemValue = Value;
        }
        /// <summary>
        /// The combo box displays this text for each entry.
        /// </summary>
        public override string ToString() {
            return ItemName;
        }
        public long Value {
            get { return ItemValue; }
        }
    }
}

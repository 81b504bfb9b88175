namespace StTrgDisplayVB2005
{
    /// <summary>
    /// A list item of StComboBox: the list shows Name through ToString, and GetValue returns
    /// Value.
    /// </summary>
    public class CStComboBoxItem<t>
    {
        private string m_Name;
        private t m_Value;

        public CStComboBoxItem(string name, t value)
        {
            this.m_Name = name;
            this.m_Value = value;
        }

        public override string ToString()
        {
            return this.m_Name;
        }

        public t Value
        {
            get
            {
                return this.m_Value;
            }
        }
    }
}

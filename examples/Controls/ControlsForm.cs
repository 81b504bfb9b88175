// An example of the controls that no window of the program hosts: a ZaldaTix.DefectPixelSetting,
// and StTrgDisplayVB2005's StComboBox and StCheckBox. Each handler prints what arrives.
using System;
using System.Drawing;
using System.Windows.Forms;
using StTrgDisplayVB2005;

namespace calmeVan.Examples
{
    public class ControlsForm : Form
    {
        private ZaldaTix.DefectPixelSetting defectPixelSetting = new ZaldaTix.DefectPixelSetting();
        private StTrgDisplayVB2005.StComboBox comboBox = new StTrgDisplayVB2005.StComboBox();
        private StCheckBox checkBox = new StCheckBox();
        private TrackBar[] trackBars = null;
        private TextBox[] textBoxes = null;

        public ControlsForm()
        {
            Text = "Controls";
            comboBox.Location = new Point(8, 8);
            // The list shows OFF, Horizontal and Vertical, and each name carries the int 0, 1 or 2
            // through CStComboBoxItem<int>.
            comboBox.InitList(new CStComboBoxItem<int>[] {
                new CStComboBoxItem<int>("OFF", 0),
                new CStComboBoxItem<int>("Horizontal", 1),
                new CStComboBoxItem<int>("Vertical", 2),
            }, 1);
            comboBox.Changed += (sender, e) => Console.WriteLine("Changed: combo box, value " + comboBox.GetValue<int>());
            checkBox.Location = new Point(160, 8);
            checkBox.Text = "Mirror";
            checkBox.Field = Fields.Mirror;
            checkBox.Changed += (sender, e) => Console.WriteLine("Changed: check box, checked " + checkBox.Checked);

            defectPixelSetting.Location = new Point(0, 40);
            defectPixelSetting.Count = 4;
            defectPixelSetting.PageNo = 1;
            // trackBars and textBoxes start as null and are filled here through ref. The handlers
            // below look up the sender in these arrays with Array.IndexOf, which throws on a null
            // array and gives -1 for a control not in it, so both arrays must be filled before the
            // first event fires.
            defectPixelSetting.GetTrackBarCtrl(ref trackBars);
            defectPixelSetting.GetTextBoxCtrl(ref textBoxes);
            // Row i's X control is at 2i and its Y control at 2i + 1.
            defectPixelSetting.TextEntered += (sender, e) => Console.WriteLine(
                "TextEntered: box " + Array.IndexOf(textBoxes, sender) + ", text " + e.Text);
            // The sender is cast to TrackBar for its Value, so this handler expects only the
            // control's sliders to raise the event.
            defectPixelSetting.TrackBarScroll += (sender, e) => Console.WriteLine(
                "TrackBarScroll: slider " + Array.IndexOf(trackBars, sender) + ", value " + ((TrackBar)sender).Value);

            Controls.AddRange(new Control[] { comboBox, checkBox, defectPixelSetting });
            AutoSize = true;
        }

        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Run shows the form and returns once it closes.
            Application.Run(new ControlsForm());
        }
    }
}

/*
 * Sets up a camera by writing the StTrg static settings before StCamera is built, and opens
 * SettingForm on a chosen tab. Controls and buttons are found by a depth-first search of the
 * control tree. The helpers act on them as a user does by invoking the protected WinForms event
 * methods through reflection. Because the camera settings are static and shared, the assembly
 * attribute turns off parallel test runs, so one test cannot change another's camera mid-run.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using SyleTec;
using ZaldaTix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace calmeVan.Tests
{
    /// <summary>
    /// Opens the program's windows on a camera of the stand-in, and acts on their controls as a
    /// user does.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// A camera of the kind given (by default the stand-in's colour JBA camera with trigger,
        /// digital gain and start/stop exposure).
        /// </summary>
        public static StCamera Camera(string productName = "JBA-EMU", ushort colorArray = 2,
            uint[] functions = null, ushort cdsGainType = 9, uint enableTransferBitsPerPixel = 0x7)
        {
            // StCamera takes no arguments, so the kind of camera is set through these static StTrg
            // values first.
            StTrg.ProductName = productName;
            StTrg.ColorArray = colorArray;
            // A null list means the three default functions, while an empty array, as some tests
            // pass, means none.
            StTrg.Functions = functions ?? new uint[] { StTrg.FUNCTION_TRIGGER, StTrg.FUNCTION_DIGITAL_GAIN, StTrg.FUNCTION_STARTSTOP_EXPOSURE };
            StTrg.CDSGainType = cdsGainType;
            StTrg.EnableTransferBitsPerPixel = enableTransferBitsPerPixel;
            return new StCamera();
        }

        public static SettingForm Open(StCamera camera, string tab = null)
        {
            SettingForm form = new SettingForm(camera);
            form.Show();
            if (tab != null)
            {
                TabControl tabs = Find<TabControl>(form);
                // A caption match selects the page; with no match the selection stays as it was,
                // and the assert fails naming the missing tab.
                foreach (TabPage page in tabs.TabPages)
                {
                    if (page.Text == tab)
                    {
                        tabs.SelectedTab = page;
                    }
                }
                Assert.Equal(tab, tabs.SelectedTab.Text);
            }
            return form;
        }

        public static T Find<T>(Control parent, eStField? field = null) where T : Control
        {
            // The search is depth-first in Controls order: a control is tested before its
            // children, and the first match wins.
            foreach (Control control in parent.Controls)
            {
                T found = control as T;
                // When a field is given, each control of type T met on the way is cast to
                // IStField, so T must implement it or the cast throws.
                if (found != null && (field == null || ((IStField)found).StField == field))
                {
                    return found;
                }
                found = Find<T>(control, field);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static Button Button(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                Button found = control as Button;
                // Ampersands mark access keys in button text, so they are dropped before
                // comparing; "&OK" matches "OK".
                if (found != null && found.Text.Replace("&", "") == text)
                {
                    return found;
                }
                found = Button(control, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The method is looked up by name and by the exact runtime type of e, so a
            // KeyEventArgs finds OnKeyDown(KeyEventArgs); if no such method exists, the Invoke
            // call is made on null and throws.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The user drags the slider to value.
        /// </summary>
        public static void Slide(TrackBar trackBar, int value)
        {
            trackBar.Value = value;
            // WinForms raises Scroll only for user input, not for a Value set in code, so OnScroll
            // is called to make the control react as it would to a drag.
            Raise(trackBar, "OnScroll", EventArgs.Empty);
        }

        /// <summary>
        /// The user picks the item with that value from the list.
        /// </summary>
        public static void Pick(ZaldaTix.StComboBox comboBox, long value)
        {
            comboBox.StValue = value;
            // The value must match an item, otherwise the pick fails here before any event is
            // raised.
            Assert.NotEqual(-1, comboBox.SelectedIndex);
            // SelectionChangeCommitted marks a user choice, and setting the value in code does not
            // raise it.
            Raise(comboBox, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        public static void PickIndex(ComboBox comboBox, int index)
        {
            // Chooses by position, for combo boxes that have no StValue.
            comboBox.SelectedIndex = index;
            Raise(comboBox, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        /// <summary>
        /// The user presses key in the box.
        /// </summary>
        public static void Press(Control control, Keys key)
        {
            // Only KeyDown is raised; no KeyPress or KeyUp follows.
            Raise(control, "OnKeyDown", new KeyEventArgs(key));
        }
    }
}

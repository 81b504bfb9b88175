/*
 * Builds each custom control on its own, outside any window, and drives it through the Ui helpers
 * the way a user would. It covers the defect pixel pager's paging, row layout and relayed events,
 * the text box's Enter-only event, and the two combo box kinds and the check box, which select by
 * value and report only user changes. Each control sits in a using block, so it is disposed even
 * when an assert fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace calmeVan.Tests
{
    /// <summary>
    /// The controls that no window of the program hosts.
    /// </summary>
    public class ControlTests
    {
        [Fact]
        public void DefectPixelSettingPagesItsRowsAndPassesTheirEventsOn()
        {
            using (ZaldaTix.DefectPixelSetting setting = new ZaldaTix.DefectPixelSetting())
            {
                // With four rows a page, page 1 holds pixels 4 to 7, and the arrays come back with
                // a slider and a box for X and for Y of each row, so 4 × 2 = 8 of each.
                setting.Count = 4;
                setting.PageNo = 1;
                TrackBar[] trackBars = null;
                TextBox[] textBoxes = null;
                setting.GetTrackBarCtrl(ref trackBars);
                setting.GetTextBoxCtrl(ref textBoxes);
                Assert.Equal(8, trackBars.Length);
                Assert.Equal(8, textBoxes.Length);

                List<string> labels = new List<string>();
                // Each top-level child is one row, and the labels sit one level down inside it.
                foreach (Control row in setting.Controls)
                {
                    foreach (Control control in row.Controls)
                    {
                        if (control is Label)
                        {
                            labels.Add(control.Text);
                        }
                    }
                }
                // Page 1 starts at pixel 4, so a pixel-3 label would mean the page offset was not
                // applied.
                Assert.Contains("Defect pixel[4] X", labels);
                Assert.Contains("Defect pixel[7] Y", labels);
                Assert.DoesNotContain("Defect pixel[3] X", labels);

                // Row 3's sliders and boxes stand at 6 and 7, in the same row.
                Assert.Same(trackBars[6].Parent, trackBars[7].Parent);
                Assert.Same(trackBars[7].Parent, textBoxes[7].Parent);
                // The two sliders of a row are stacked, index 6 above index 7.
                Assert.True(trackBars[6].Top < trackBars[7].Top);

                object scrolled = null;
                string entered = null;
                setting.TrackBarScroll += (sender, e) => scrolled = sender;
                setting.TextEntered += (sender, e) => entered = e.Text;
                trackBars[5].Value = 7;
                // Setting Value in code raises no Scroll, so the protected OnScroll is invoked as
                // a drag would, to check that the setting passes the inner slider on as sender.
                typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(trackBars[5], new object[] { EventArgs.Empty });
                textBoxes[2].Text = "123";
                // Only Return makes the box raise TextEntered, which the setting relays with the
                // typed text.
                Ui.Press(textBoxes[2], Keys.Return);
                Assert.Same(trackBars[5], scrolled);
                Assert.Equal("123", entered);
            }
        }

        [Fact]
        public void StTextBoxRaisesTextEnteredOnEnterOnly()
        {
            using (ZaldaTix.StTextBox box = new ZaldaTix.StTextBox())
            {
                List<string> entered = new List<string>();
                box.TextEntered += (sender, e) => entered.Add(e.Text);
                box.Text = "42";
                // Any key other than Return leaves the list empty.
                Ui.Press(box, Keys.A);
                Assert.Empty(entered);
                Ui.Press(box, Keys.Return);
                Assert.Equal(new[] { "42" }, entered);
            }
        }

        [Fact]
        public void VbComboBoxSelectsByValueAndReportsTheUsersChoiceOnly()
        {
            using (StTrgDisplayVB2005.StComboBox comboBox = new StTrgDisplayVB2005.StComboBox())
            {
                int changed = 0;
                comboBox.Changed += (sender, e) => changed++;
                comboBox.InitList(new[] {
                    new StTrgDisplayVB2005.CStComboBoxItem<int>("ten", 10),
                    new StTrgDisplayVB2005.CStComboBoxItem<int>("twenty", 20) }, 20);
                // InitList selects the item whose value matches its second argument.
                Assert.Equal("twenty", comboBox.Text);
                Assert.Equal(20, comboBox.GetValue<int>());

                comboBox.SetValue(10);
                Assert.Equal(10, comboBox.GetValue<int>());
                // No item holds 30, so nothing is selected and GetValue falls back to 0; none of
                // these selections made in code raise Changed.
                comboBox.SetValue(30);
                Assert.Equal(-1, comboBox.SelectedIndex);
                Assert.Equal(0, comboBox.GetValue<int>());
                Assert.Equal(0, changed);

                // Only a committed user selection counts, and it raises Changed once.
                Ui.PickIndex(comboBox, 1);
                Assert.Equal(1, changed);
                Assert.Equal(20, comboBox.GetValue<int>());
            }
        }

        [Fact]
        public void VbCheckBoxReportsChangesOnlyOnceItsFieldIsSet()
        {
            using (StTrgDisplayVB2005.StCheckBox checkBox = new StTrgDisplayVB2005.StCheckBox())
            {
                int changed = 0;
                checkBox.Changed += (sender, e) => changed++;
                // Before Field is set a change raises nothing; once Field is Mirror, the next
                // change raises Changed once.
                checkBox.Checked = true;
                Assert.Equal(0, changed);
                checkBox.Field = StTrgDisplayVB2005.Fields.Mirror;
                checkBox.Checked = false;
                Assert.Equal(1, changed);
            }
        }

        [Fact]
        public void ZaldaTixComboBoxSelectsByValue()
        {
            using (ZaldaTix.StComboBox comboBox = new ZaldaTix.StComboBox())
            {
                comboBox.AddListAndSelect(new[] { new ZaldaTix.StComboBoxItem("OFF", 0), new ZaldaTix.StComboBoxItem("ON", 5) }, 5);
                Assert.Equal("ON", comboBox.Text);
                Assert.Equal(5, comboBox.StValue);

                comboBox.StValue = 0;
                Assert.Equal("OFF", comboBox.Text);
                // 7 matches no item, so the selection clears and StValue reads 0.
                comboBox.StValue = 7;
                Assert.Equal(-1, comboBox.SelectedIndex);
                Assert.Equal(0, comboBox.StValue);
            }
        }
    }
}

/*
 * Opens SettingForm through Ui on cameras set up with different products, colour arrays, functions
 * and gain types, and drives its tabs as a user would, through sliders, spin boxes, lists and
 * buttons. After each action the test reads the camera's properties to check that the write
 * reached the camera. It also reads the form's other controls for the same field to check that
 * they follow. Enabling rules are checked too: controls stay disabled until the mode they depend
 * on is picked, and whole tabs are dropped for what a camera lacks. Each form and camera is
 * disposed at the end of its using block, and temporary files are deleted after it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZaldaTix;
using Xunit;

namespace calmeVan.Tests
{
    /// <summary>
    /// The settings dialog on the program's StCamera, over the camera stand-in.
    /// </summary>
    public class SettingFormTests
    {
        /// <summary>
        /// Returns the tab captions in their order, so a test can compare the whole set at once.
        /// </summary>
        private static string[] Tabs(SettingForm form)
        {
            TabControl tabs = Ui.Find<TabControl>(form);
            string[] names = new string[tabs.TabPages.Count];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = tabs.TabPages[i].Text;
            }
            return names;
        }

        [Fact]
        public void TabsAreRemovedForWhatTheCameraLacks()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera))
            {
                // The default camera keeps all nine tabs.
                Assert.Equal(new[] { "Shutter/Gain", "White Balance", "Color Gamma", "Trigger Mode", "Trigger Timing", "IO", "HDR", "Windowing", "Other" }, Tabs(form));
            }
            // A mono camera with an empty function list keeps only these three tabs.
            using (StCamera camera = Ui.Camera("MONO-EMU", 1, new uint[0]))
            using (SettingForm form = Ui.Open(camera))
            {
                Assert.Equal(new[] { "Shutter/Gain", "Windowing", "Other" }, Tabs(form));
            }
        }

        [Fact]
        public void SliderMoveReachesTheCameraAndTheOtherControlsOfItsField()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "Shutter/Gain"))
            {
                int updates = 0;
                // Counts each time the form reports a setting write to the camera.
                camera.OnSettingUpdate = () => updates++;

                // One drag must write the camera once and update the spin box and the read-only
                // text of the same field.
                Ui.Slide(Ui.Find<StTrackBar>(form, eStField.Exposure), 800);

                Assert.Equal(800u, camera.ExposureClock);
                Assert.Equal(800m, Ui.Find<StNumericUpDown>(form, eStField.Exposure).Value);
                Assert.Equal(camera.ExposureClockText, Ui.Find<StROTextBox>(form, eStField.Exposure).Text);
                Assert.Equal(1, updates);

                // A refresh fills every control again and writes nothing back.
                Ui.Button(form, "Refresh").PerformClick();
                Assert.Equal(1, updates);
            }
        }

        [Fact]
        public void SpinBoxArrowWritesTheCameraAndSetRangeDoesNot()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "Shutter/Gain"))
            {
                StNumericUpDown digitalGain = Ui.Find<StNumericUpDown>(form, eStField.DigitalGain);
                // One up step takes the digital gain to 65, which the slider and the readout then
                // show.
                digitalGain.UpButton();
                Assert.Equal(65, camera.DigitalGain);
                Assert.Equal(65, Ui.Find<StTrackBar>(form, eStField.DigitalGain).Value);
                Assert.Equal("x 1.02", Ui.Find<StROTextBox>(form, eStField.DigitalGain).Text);

                // Changing the range from code, with the last argument true, must not write the
                // camera.
                digitalGain.SetRange(64, 256, 100, 1, 16, true);
                Assert.Equal(65, camera.DigitalGain);
            }
        }

        [Fact]
        public void GainIsShownByCdsGainTypeAndRangedByFamily()
        {
            // Each case is product, gain type, the expected text at analog gain 32, and the slider
            // minimum. The two CAM-EMU cases differ only in gain type, which alone changes the
            // text from 13.26 db to 1.86 db.
            foreach (var c in new[] { Tuple.Create("JBA-EMU", (ushort)9, "x 2.00", 16), Tuple.Create("CAM-EMU", (ushort)1, "13.26 db", 0),
                Tuple.Create("CAM-EMU", (ushort)0, "1.86 db", 0) })
            {
                // The empty function list leaves out digital gain in every case.
                using (StCamera camera = Ui.Camera(c.Item1, cdsGainType: c.Item2, functions: new uint[0]))
                using (SettingForm form = Ui.Open(camera, "Shutter/Gain"))
                {
                    Ui.Slide(Ui.Find<StTrackBar>(form, eStField.AnalogGain), 32);
                    Assert.Equal(c.Item3, Ui.Find<StROTextBox>(form, eStField.AnalogGain).Text);
                    Assert.Equal(c.Item4, Ui.Find<StTrackBar>(form, eStField.AnalogGain).Minimum);
                    // Without the digital gain function its controls are disabled and empty.
                    Assert.False(Ui.Find<StTrackBar>(form, eStField.DigitalGain).Enabled);
                    Assert.Equal("", Ui.Find<StROTextBox>(form, eStField.DigitalGain).Text);
                }
            }
        }

        [Fact]
        public void HueAndSaturationFollowTheirMode()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "White Balance"))
            {
                // With the hue/saturation mode off, the hue slider is disabled and the saturation
                // readout is empty.
                Assert.False(Ui.Find<StTrackBar>(form, eStField.Hue).Enabled);
                Assert.Equal("", Ui.Find<StROTextBox>(form, eStField.Saturation).Text);

                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.HueSaturationMode), 1);
                Ui.Slide(Ui.Find<StTrackBar>(form, eStField.Hue), -450);
                // White balance is set to Manual before the blue gain slider is moved.
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.WBMode), (long)eWhiteBalance.Manual);
                Ui.Slide(Ui.Find<StTrackBar>(form, eStField.WBBGain), 256);

                Assert.Equal(1, camera.HueSaturationMode);
                Assert.Equal(-450, camera.Hue);
                // A hue of −450 shows as −45.0; saturation, not touched here, shows 1.00 once the
                // mode is on.
                Assert.Equal("-45.0", Ui.Find<StROTextBox>(form, eStField.Hue).Text);
                Assert.Equal("1.00", Ui.Find<StROTextBox>(form, eStField.Saturation).Text);
                Assert.Equal((byte)eWhiteBalance.Manual, camera.WhiteBalanceMode);
                Assert.Equal(256, camera.WBBGain);
                Assert.Equal("x 2.00", Ui.Find<StROTextBox>(form, eStField.WBBGain).Text);
            }
        }

        [Fact]
        public void GammaValueIsEnabledOnlyWhileItsModeIsOn()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "Color Gamma"))
            {
                // The Gb gamma slider stays disabled until its mode is picked.
                Assert.False(Ui.Find<StTrackBar>(form, eStField.GbGamma).Enabled);
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.GbGammaMode), 2);
                Ui.Slide(Ui.Find<StTrackBar>(form, eStField.GbGamma), 45);

                // Gb maps to gamma slot 3; slot 1 is untouched and stays 0.
                Assert.Equal(2, camera.GammaMode[3]);
                Assert.Equal(45, camera.GammaValue[3]);
                Assert.Equal(0, camera.GammaMode[1]);
            }
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "Other"))
            {
                // Y gamma sits on the Other tab and maps to slot 0, and picking mode 1 enables its
                // slider.
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.YGammaMode), 1);
                Assert.True(Ui.Find<StTrackBar>(form, eStField.YGamma).Enabled);
                Assert.Equal(1, camera.GammaMode[0]);
            }
        }

        [Fact]
        public void SoftTriggerIsOfferedOnlyInTriggerModeWithTheSoftwareSource()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "Trigger Mode"))
            {
                Button trigger = Ui.Button(form, "Trigger");
                ZaldaTix.StComboBox source = Ui.Find<ZaldaTix.StComboBox>(form, eStField.TriggerSource);
                // Outside trigger mode the source list is empty and disabled, and the Trigger
                // button is off.
                Assert.False(trigger.Enabled);
                Assert.False(source.Enabled);
                Assert.Equal(0, source.Items.Count);

                // Trigger type 1 enables the source and exposure time lists, but the button waits
                // for the software source.
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.TriggerType), 1);
                Assert.True(source.Enabled);
                Assert.True(Ui.Find<ZaldaTix.StComboBox>(form, eStField.ExposureTimeType).Enabled);
                Assert.False(trigger.Enabled);

                Ui.Pick(source, (long)eAcquisitionControl.TriggerSource_Software);
                Assert.True(trigger.Enabled);

                // In trigger mode a frame comes only after the Trigger button.
                byte[] raw = new byte[camera.Width * camera.Height];
                uint frameNo;
                // Each click yields exactly one frame: none before it, one after it, none again.
                Assert.False(camera.TakeRawSnapShot(raw, out frameNo));
                trigger.PerformClick();
                Assert.True(camera.TakeRawSnapShot(raw, out frameNo));
                Assert.False(camera.TakeRawSnapShot(raw, out frameNo));

                trigger.PerformClick();
                // The frame is already pending before the reset, yet it arrives numbered 0.
                Ui.Button(form, "Reset Frame No").PerformClick();
                Assert.True(camera.TakeRawSnapShot(raw, out frameNo));
                Assert.Equal(0u, frameNo);
            }
        }

        [Fact]
        public void TriggerTimingsGoToTheirSlotsAndShowTheirTime()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "Trigger Timing"))
            {
                // Each slider writes its own slot of TriggerTiming, and the start slot stays 0.
                Ui.Slide(Ui.Find<StTrackBar>(form, eStField.StrobeEndDelay), 4000);
                Ui.Slide(Ui.Find<StTrackBar>(form, eStField.ReadOutDelay), 60000);

                Assert.Equal(4000u, camera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TO_END]);
                Assert.Equal(60000u, camera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TIT]);
                Assert.Equal(0u, camera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TO_START]);
                // 4000 counts of the 40 MHz clock; TIT counts two clocks each.
                Assert.Equal("100.0us", Ui.Find<StROTextBox>(form, eStField.StrobeEndDelay).Text);
                // 4000 × 25 ns = 100 µs for the strobe end, and 60000 × 2 × 25 ns = 3 ms for the
                // read-out delay.
                Assert.Equal("3.0ms", Ui.Find<StROTextBox>(form, eStField.ReadOutDelay).Text);
                // The read-out delay slider spans the full 16-bit range.
                Assert.Equal(65535, Ui.Find<StTrackBar>(form, eStField.ReadOutDelay).Maximum);
            }
        }

        [Fact]
        public void IoTabShowsPinsLedsAndVersions()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "IO"))
            {
                ZaldaTix.StComboBox mode = Ui.Find<ZaldaTix.StComboBox>(form, eStField.IOMode2);
                // Pin 2's mode list shows Disable among its five items and is disabled on the
                // default camera.
                Assert.Equal("Disable", mode.Text);
                Assert.Equal(5, mode.Items.Count);
                Assert.False(mode.Enabled);
                Assert.False(Ui.Find<StTrackBar>(form, eStField.LED1_POWER).Enabled);

                // Turning LED1 on enables its power slider, while LED2's power stays disabled.
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.LED1_ONOFF), 1);
                Ui.Slide(Ui.Find<StTrackBar>(form, eStField.LED1_POWER), 100);

                Assert.Equal(1, camera.LED1_ON);
                Assert.Equal(100, camera.LED1_Power);
                Assert.False(Ui.Find<StTrackBar>(form, eStField.LED2_POWER).Enabled);
                // The remaining readouts show the camera's switch status and identification
                // strings as the camera gives them.
                Assert.Equal("OFF", Ui.Find<StROTextBox>(form, eStField.SWStatus1).Text);
                Assert.Equal("JBA-EMU", Ui.Find<StROTextBox>(form, eStField.CameraType).Text);
                Assert.Equal("0100", Ui.Find<StROTextBox>(form, eStField.FPGAVersion).Text);
                Assert.Equal("0200", Ui.Find<StROTextBox>(form, eStField.FirmVersion).Text);
                Assert.Equal(camera.SDKVersion, Ui.Find<StROTextBox>(form, eStField.SDKVersion).Text);
            }
        }

        [Fact]
        public void OutputPinsGetTheOutputModes()
        {
            using (StCamera camera = Ui.Camera(functions: new uint[] { SyleTec.StTrg.FUNCTION_TRIGGER, SyleTec.StTrg.FUNCTION_TRIGGER_THROUGH }))
            {
                // Pin 1 is set to output with trigger-through before the form opens, so the form
                // must show this when it fills its controls.
                camera.IOPinInOut[1] = (uint)eIO.Direction_Output;
                camera.IOPinMode[1] = (uint)eIO.Mode_TriggerThrough;
                using (SettingForm form = Ui.Open(camera, "IO"))
                {
                    Assert.Equal("Output", Ui.Find<ZaldaTix.StComboBox>(form, eStField.IOInOut1).Text);
                    Assert.Equal("Trigger Output Loop Through", Ui.Find<ZaldaTix.StComboBox>(form, eStField.IOMode1).Text);
                    // With only the trigger and trigger-through functions, pin 0 offers four
                    // modes.
                    Assert.Equal(4, Ui.Find<ZaldaTix.StComboBox>(form, eStField.IOMode0).Items.Count);
                }
            }
        }

        [Fact]
        public void HdrModeEnablesItsRatiosAndSteps()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "HDR"))
            {
                // The ratio and step controls stay disabled until HDR mode 1 is picked.
                Assert.False(Ui.Find<StTrackBar>(form, eStField.T2Ratio).Enabled);
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.HDRMode), 1);
                Assert.True(Ui.Find<StTrackBar>(form, eStField.T2Ratio).Enabled);
                Assert.True(Ui.Find<StNumericUpDown>(form, eStField.V3Step).Enabled);

                // Both the V2 step slider and the ADC mode list write straight to the camera.
                Ui.Slide(Ui.Find<StTrackBar>(form, eStField.V2Step), 40);
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.ADCMode), (long)eADCMode.ADC_12to10bit);
                Assert.Equal(40, camera.V2Step);
                Assert.Equal((ushort)eADCMode.ADC_12to10bit, camera.ADCMode);
            }
        }

        [Fact]
        public void AoiIsEnabledOnlyInVariablePartialMode()
        {
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "Windowing"))
            {
                // The AOI controls are disabled until AOI_NORMAL_ALIGNED is picked, and disabled
                // again after AOI_2COLUMNS.
                Assert.False(Ui.Find<StTrackBar>(form, eStField.AOIHeight).Enabled);
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.ScanMode), (long)eScanMode.AOI_NORMAL_ALIGNED);
                StNumericUpDown offset = Ui.Find<StNumericUpDown>(form, eStField.AOIOffsetY);
                Assert.True(offset.Enabled);

                // One up step moves the Y offset to 4.
                offset.UpButton();
                Assert.Equal(4u, camera.AOIOffsetY);
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.ScanMode), (long)eScanMode.AOI_2COLUMNS);
                Assert.False(offset.Enabled);
            }
        }

        [Fact]
        public void OtherTabWritesImageSettingsAndListsTheEnabledBits()
        {
            // Each case is the transfer-bits mask, the number of list items and whether the list
            // is enabled: 0x7 gives 3 items, 0x2 gives 2, and 0 gives 1 item in a disabled list.
            foreach (var c in new[] { Tuple.Create(0x7u, 3, true), Tuple.Create(0x2u, 2, true), Tuple.Create(0u, 1, false) })
            {
                using (StCamera camera = Ui.Camera(enableTransferBitsPerPixel: c.Item1))
                using (SettingForm form = Ui.Open(camera, "Other"))
                {
                    ZaldaTix.StComboBox bits = Ui.Find<ZaldaTix.StComboBox>(form, eStField.TransferBitsPerPixel);
                    Assert.Equal(c.Item2, bits.Items.Count);
                    Assert.Equal(c.Item3, bits.Enabled);
                }
            }
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "Other"))
            {
                // Each pick or drag writes one image setting, and all are checked together below;
                // 4 bits per pixel is on offer under the default mask 0x7.
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.ColorInterpolation), 2);
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.SharpnessMode), 1);
                Ui.Slide(Ui.Find<StTrackBar>(form, eStField.SharpnessCoring), 20);
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.Mirror), 3);
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.Rotation), 2);
                Ui.Pick(Ui.Find<ZaldaTix.StComboBox>(form, eStField.TransferBitsPerPixel), 4);

                Assert.Equal(2, camera.ColorInterpolationMode);
                Assert.Equal(1, camera.SharpnessMode);
                Assert.Equal(20, camera.SharpnessCoring);
                Assert.Equal(3, camera.MirrorMode);
                Assert.Equal(2, camera.RotationMode);
                Assert.Equal(4u, camera.TransferBitsPerPixel);
            }
        }

        [Fact]
        public void SavedSettingsLoadBackAndABadFileChangesNothing()
        {
            string file = Path.GetTempFileName();
            using (StCamera camera = Ui.Camera())
            using (SettingForm form = Ui.Open(camera, "Shutter/Gain"))
            {
                StTrackBar gain = Ui.Find<StTrackBar>(form, eStField.AnalogGain);
                // The file records gain 40, then the camera is moved to 20 so that the read-back
                // can be seen.
                Ui.Slide(gain, 40);
                Assert.True(camera.WriteSettingFile(file));
                Ui.Slide(gain, 20);

                Assert.True(camera.ReadSettingFile(file));
                // Refresh is clicked so the slider shows the loaded value.
                Ui.Button(form, "Refresh").PerformClick();
                Assert.Equal(40, camera.Gain);
                Assert.Equal(40, gain.Value);

                // A file with one unknown line fails as a whole, so its Gain=30 is not applied; a
                // missing file fails as well.
                File.WriteAllText(file, "Gain=30\nnot a setting\n");
                Assert.False(camera.ReadSettingFile(file));
                Assert.False(camera.ReadSettingFile(file + ".missing"));
                Assert.Equal(40, camera.Gain);

                // OK leaves the form hidden, and the using block still disposes it.
                Ui.Button(form, "OK").PerformClick();
                Assert.False(form.Visible);
            }
            File.Delete(file);
        }
    }
}

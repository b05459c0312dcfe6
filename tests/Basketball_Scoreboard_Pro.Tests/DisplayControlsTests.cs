/*
 * Tests for the scoreboard's display controls and layout helpers that build their controls in
 * memory, some on a shown form, and check what results. The checks cover LED digits measured by
 * lit pixels, key debouncing, recursive property setting with exclusions, layout stretching, panel
 * stacks, the selection highlight and shared text sizing. CountPixels renders a control with
 * DrawToBitmap and counts pixels of one exact colour, so the LED test compares pixel totals
 * between two readings rather than exact images. No state is shared between tests, and each form
 * or container sits in a using block so it is disposed when its test ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.OptionsModular;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class DisplayControlsTests
    {
        /// <summary>
        /// Renders the control at its current size and counts pixels whose ARGB matches TheColor
        /// exactly, so edge pixels of a slightly different shade are left out. The control must
        /// already have a nonzero size, because a zero width or height makes the Bitmap constructor
        /// throw.
        /// </summary>
        private static int CountPixels(Control TheControl, Color TheColor)
        {
            using (Bitmap TheImage = new Bitmap(TheControl.Width, TheControl.Height))
            {
                // DrawToBitmap captures what the control paints now, so callers let pending
                // messages run first.
                TheControl.DrawToBitmap(TheImage, new Rectangle(Point.Empty, TheControl.Size));
                int output = 0;
                for (int x = 0; x < TheImage.Width; x++)
                {
                    for (int y = 0; y < TheImage.Height; y++)
                    {
                        // Comparing ToArgb values ignores how a Color was named, so Color.Red
                        // matches any pixel read back as opaque pure red.
                        if (TheImage.GetPixel(x, y).ToArgb() == TheColor.ToArgb())
                        {
                            output++;
                        }
                    }
                }
                return output;
            }
        }

        [Fact]
        public void LedNumberAndLedTimeOnAFormShowTheValuesSet()
        {
            using (Form TheForm = new Form())
            {
                LEDNumber TheNumber = new LEDNumber { MaxValue = 99L, FontSize = 73, PaddingHoriz = 6, PaddingVertical = 5, Spacing = 15, Size = new Size(109, 83), ForeColor = Color.Red };
                LEDTime TheTime = new LEDTime { Parts = new long[] { 99L, 99L }, FontSize = 90, PaddingHoriz = 9, PaddingVertical = 6, PaddingSeparator = 13, Spacing = 15, Size = new Size(284, 102), Location = new Point(0, 100), ForeColor = Color.Red, SeparatorColor = Color.Red };
                TheForm.Controls.Add(TheNumber);
                TheForm.Controls.Add(TheTime);
                // Showing the form creates the handles the LED controls need before they paint
                // their text.
                TheForm.Show();

                TheNumber.Text = "11";
                TheTime.Text = "11:11";
                // DoEvents runs the pending paint and layout messages so the bitmaps reflect "11"
                // and "11:11".
                Application.DoEvents();
                // These counts with every digit a 1 are the baseline; the "88" counts must later
                // exceed twice these.
                int NumberOnes = CountPixels(TheNumber, Color.Red);
                int TimeOnes = CountPixels(TheTime, Color.Red);
                TheNumber.Text = "88";
                TheTime.Text = "88:88";
                Application.DoEvents();

                Assert.Equal("88", TheNumber.Text);
                Assert.Equal("88:88", TheTime.Text);
                // An 8 lights seven segments where a 1 lights two.
                Assert.True(CountPixels(TheNumber, Color.Red) > 2 * NumberOnes);
                // The separator is red too and lit in both readings, so it adds the same pixels to
                // each count, and the digits alone must supply the rest of the margin.
                Assert.True(CountPixels(TheTime, Color.Red) > 2 * TimeOnes);
            }
        }

        [Fact]
        public void KeyDebouncePassesOneKeyDownPerPress()
        {
            // No options are set, so only the key-up requirement filters presses here.
            KeyDebounce TheDebounce = new KeyDebounce();
            List<Keys> Passed = new List<Keys>();
            TheDebounce.DebouncedKeyDown += (sender, TheKey) => Passed.Add(TheKey);

            // A held key repeats its key-down until it is let go.
            TheDebounce.KeyDown(Keys.A);
            TheDebounce.KeyDown(Keys.A);
            TheDebounce.KeyDown(Keys.A);
            TheDebounce.KeyDown(Keys.B);
            TheDebounce.KeyUp(Keys.A);
            TheDebounce.KeyDown(Keys.A);
            // Trace: the first A passes and the two repeats are dropped because no key-up came
            // between them. B passes even while A is held. After A's key-up, the next A passes.
            Assert.Equal(new List<Keys> { Keys.A, Keys.B, Keys.A }, Passed);

            // A key-up lost to another window must not block the key.
            TheDebounce.ClearKeyUpRequirements();
            TheDebounce.KeyDown(Keys.A);
            // The A held since the last key-down passes again once the requirements are cleared,
            // making the fourth.
            Assert.Equal(4, Passed.Count);
        }

        [Fact]
        public void KeyDebounceDropsANewPressWithinTheDuplicateDelayOnlyWhenEnabled()
        {
            KeyDebounceOption TheOptions = new KeyDebounceOption();
            // A delay of one hour puts every later press in this test inside it.
            TheOptions.DuplicateKeyDelay.Value = TimeSpan.FromHours(1);
            KeyDebounce TheDebounce = new KeyDebounce { Options = TheOptions };
            int PassedCount = 0;
            TheDebounce.DebouncedKeyDown += (sender, TheKey) => PassedCount++;

            TheDebounce.KeyDown(Keys.A);
            TheDebounce.KeyUp(Keys.A);
            TheDebounce.KeyDown(Keys.A);
            TheDebounce.KeyUp(Keys.A);
            // Enabled is still off, so the delay is ignored and both presses, each after a key-up,
            // pass.
            Assert.Equal(2, PassedCount);

            TheOptions.Enabled.Value = true;
            TheDebounce.KeyDown(Keys.A);
            TheDebounce.KeyUp(Keys.A);
            TheDebounce.KeyDown(Keys.B);
            // Once the delay is enabled, one of the two new presses is dropped, so the count
            // reaches 3 rather than 4.
            Assert.Equal(3, PassedCount);
        }

        [Fact]
        public void SetPropertyAndSetDigitTypeLeaveExcludedControlsAndSkippedChildren()
        {
            using (Form TheForm = new Form())
            {
                Panel ThePanel = new Panel();
                LEDNumber Reached = new LEDNumber();
                LEDNumber Excluded = new LEDNumber();
                // A control that looks after its own children: the walk leaves them to it.
                GALRARIX.OptionsModularUI.KeyDebounceSelect TheSkipPanel = new GALRARIX.OptionsModularUI.KeyDebounceSelect();
                LEDTime Skipped = new LEDTime();
                ThePanel.Controls.Add(Reached);
                ThePanel.Controls.Add(Excluded);
                TheSkipPanel.Controls.Add(Skipped);
                TheForm.Controls.Add(ThePanel);
                TheForm.Controls.Add(TheSkipPanel);

                // SetProperty takes every argument by reference, so each value is first put in a
                // local variable.
                Control TheRoot = TheForm;
                Type TheType = typeof(LEDNumber);
                string ThePropertyName = "BackColor";
                object TheValue = Color.Blue;
                // These exclusions hold the control objects themselves, and the same collection is
                // passed to both walks.
                Collection TheExclusions = new Collection();
                TheExclusions.Add(Excluded);
                GALRARIX.Common.CommonFunctions.SetProperty(ref TheRoot, ref TheType, ref ThePropertyName, ref TheValue, ref TheExclusions);
                GALRARIX.Common.CommonFunctions.SetDigitType(TheForm, LEDTypeEnum.SegmentsThicker, ref TheExclusions);

                Assert.Equal(Color.Blue, Reached.BackColor);
                Assert.Equal(LEDTypeEnum.SegmentsThicker, Reached.DigitType);
                // The excluded control keeps the default BackColor, which the test expects to be
                // black, and the default Segments digit type.
                Assert.Equal(Color.Black, Excluded.BackColor);
                Assert.Equal(LEDTypeEnum.Segments, Excluded.DigitType);
                // Skipped is an LEDTime rather than the LEDNumber type given to SetProperty, so
                // only SetDigitType could have reached it. Its unchanged type shows that walk left
                // the skip panel's children alone.
                Assert.Equal(LEDTypeEnum.Segments, Skipped.DigitType);
            }
        }

        [Fact]
        public void StretchScalesFromTheRecordedLayoutAndLeavesExclusions()
        {
            using (Panel TheContainer = new Panel { Size = new Size(200, 100) })
            {
                Label TheLabel = new Label { Bounds = new Rectangle(10, 10, 50, 20), Font = new Font("Arial", 10f) };
                Label TheExcluded = new Label { Name = "lblExcluded", Bounds = new Rectangle(100, 10, 50, 20) };
                ShapeContainer TheShapes = new ShapeContainer { Size = new Size(200, 100) };
                RectangleShape TheBorder = new RectangleShape { Bounds = new Rectangle(20, 20, 40, 40), BorderWidth = 4 };
                TheShapes.Shapes.Add(TheBorder);
                TheContainer.Controls.Add(TheLabel);
                TheContainer.Controls.Add(TheExcluded);
                TheContainer.Controls.Add(TheShapes);
                GALRARIX.Stretch.Stretch TheStretch = new GALRARIX.Stretch.Stretch(TheContainer, null);
                // Records the layout at 200 x 100; every later StretchProps scales from this
                // record, not from the current bounds.
                TheStretch.RecordProps();
                Collection TheExclusions = new Collection();
                // Here the exclusions are control names given as strings.
                TheExclusions.Add("lblExcluded");

                // The container grows by 2 horizontally (200 to 400) and by 3 vertically (100 to
                // 300).
                TheContainer.Size = new Size(400, 300);
                TheStretch.StretchProps(ref TheExclusions);
                // Worked: x 10 x 2 = 20, y 10 x 3 = 30, width 50 x 2 = 100, height 20 x 3 = 60.
                Assert.Equal(new Rectangle(20, 30, 100, 60), TheLabel.Bounds);
                // The font goes from 10 to 20, which matches the smaller factor of 2 rather than
                // 3.
                Assert.Equal(20f, TheLabel.Font.Size);
                // Worked: 20 x 2 = 40, 20 x 3 = 60, 40 x 2 = 80, 40 x 3 = 120. The border width
                // below doubles from 4 to 8.
                Assert.Equal(new Rectangle(40, 60, 80, 120), TheBorder.Bounds);
                Assert.Equal(8, TheBorder.BorderWidth);
                Assert.Equal(new Rectangle(100, 10, 50, 20), TheExcluded.Bounds);

                // Each stretch starts from the recorded layout, so going back gives it back.
                TheContainer.Size = new Size(200, 100);
                // Passing a null collection checks that the stretch accepts having no exclusions
                // at all.
                Collection NoExclusions = null;
                TheStretch.StretchProps(ref NoExclusions);
                Assert.Equal(new Rectangle(10, 10, 50, 20), TheLabel.Bounds);
                Assert.Equal(10f, TheLabel.Font.Size);
                Assert.Equal(new Rectangle(20, 20, 40, 40), TheBorder.Bounds);
            }
        }

        [Fact]
        public void PanelStackShowsOnlyTheCurrentPanelWhicheverIsSetFirst()
        {
            using (Form TheForm = new Form())
            {
                PanelStack TheStack = new PanelStack();
                PanelStackPanel Scoreboard = new PanelStackPanel();
                PanelStackPanel Video = new PanelStackPanel();
                TheStack.Controls.Add(Scoreboard);
                TheStack.Controls.Add(Video);
                TheForm.Controls.Add(TheStack);
                TheForm.Show();

                // The designer sets CurrentPanel before Panels.
                TheStack.CurrentPanel = Scoreboard;
                // Panels is assigned after CurrentPanel, and the asserts check that the panel
                // chosen earlier still ends up as the only one visible.
                TheStack.Panels = new[] { Scoreboard, Video };
                Assert.True(Scoreboard.Visible);
                Assert.False(Video.Visible);

                TheStack.CurrentPanel = Video;
                Assert.False(Scoreboard.Visible);
                Assert.True(Video.Visible);
            }
        }

        [Fact]
        public void HighlightFramesTheElementInsideAnotherPanelAndHidesWhenItIsLeft()
        {
            using (Form TheForm = new Form { ClientSize = new Size(400, 300) })
            {
                Panel ThePanel = new Panel { Bounds = new Rectangle(100, 50, 200, 200) };
                LEDNumber TheElement = new LEDNumber { Bounds = new Rectangle(20, 30, 60, 40) };
                // The frame thickness works out as 2 x 1.5 = 3 pixels.
                Highlight TheHighlight = new Highlight { Thickness = 2, ThicknessProportion = 1.5f };
                ThePanel.Controls.Add(TheElement);
                // Added first, the highlight has the lower z-order index, which WinForms draws in
                // front of the panel added after it.
                TheForm.Controls.Add(TheHighlight);
                TheForm.Controls.Add(ThePanel);
                TheForm.Show();

                TheHighlight.SelectedElement(TheElement, false);
                // The top bar is the frame's width, 3 pixels above the element.
                Assert.True(TheHighlight.Visible);
                // Worked: the element sits at 100 + 20 = 120, 50 + 30 = 80 in form coordinates.
                // The bar is at x 120 - 3 = 117 and y 80 - 3 = 77, with width 60 + 2 x 3 = 66 and
                // height 3.
                Assert.Equal(new Rectangle(117, 77, 66, 3), TheHighlight.Bounds);

                TheHighlight.HideHighlight = true;
                Assert.False(TheHighlight.Visible);
                TheHighlight.HideHighlight = false;
                // Leaving a control other than the highlighted element keeps the frame showing;
                // only leaving the element itself hides it.
                TheHighlight.ElementNotSelected(new Label());
                Assert.True(TheHighlight.Visible);
                TheHighlight.ElementNotSelected(TheElement);
                Assert.False(TheHighlight.Visible);
            }
        }

        [Fact]
        public void TextAutoSizeGivesTheGroupTheLargestSizeAtWhichEveryTextFits()
        {
            Label TheShort = new Label { Size = new Size(200, 60), Text = "Home", Font = new Font("Arial", 8f) };
            Label TheLong = new Label { Size = new Size(200, 60), Text = "The visiting team", Font = new Font("Arial", 8f, FontStyle.Bold) };
            // The object is created only for what it does to the two labels and is not kept in a
            // variable.
            new TextAutoSize(false, TheShort, TheLong);

            Assert.Equal(TheShort.Font.Size, TheLong.Font.Size);
            Assert.Equal(FontStyle.Bold, TheLong.Font.Style);
            // The flags measure one unwrapped line with '&' shown as text, with no size limit.
            Size TheLongSize = TextRenderer.MeasureText(TheLong.Text, TheLong.Font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            Assert.True(TheLongSize.Width <= 200);
            Size TheBiggerSize = TextRenderer.MeasureText(TheLong.Text, new Font("Arial", TheLong.Font.Size + 1f, FontStyle.Bold), new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            // One point larger, the long text no longer fits in 200 x 60, so the chosen size is
            // the largest that fits.
            Assert.True(TheBiggerSize.Width > 200 || TheBiggerSize.Height > 60);

            // A shorter text lets the group grow.
            float TheGroupSize = TheLong.Font.Size;
            // The group keeps responding to text changes even though the TextAutoSize instance was
            // never stored.
            TheLong.Text = "Away";
            Assert.True(TheShort.Font.Size > TheGroupSize);
        }
    }
}

namespace ComponentOwl.BetterSplitButton.Samples.CSharp.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Each page is built as the main window builds it; its options are set as a user would, and
    /// the button it shows is read back. The first asserts of each test read the defaults that the
    /// options panel pushed to the button when it was built.
    /// </summary>
    public class SamplePageTests
    {
        /// <summary>
        /// This searches all nested controls. Single throws unless exactly one control has the
        /// name.
        /// </summary>
        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        internal static BetterSplitButton SplitButtonOf(Control page)
        {
            // The page must contain exactly one split button at any depth.
            return Descendants(page).OfType<BetterSplitButton>().Single();
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Each child comes before its own descendants, so nested panels are searched too.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        [Fact]
        public void OverviewOptionsDriveTheActionButton()
        {
            using (var page = new OverviewSampleControl())
            {
                var button = Find<BetterSplitButton>(page, "splitButtonAction");
                Image enabledImage = button.Image;
                ImageList splitImages = button.SplitImageList;
                Assert.NotNull(enabledImage);
                // Six images, one for each state index of the split part, 0 through 5.
                Assert.Equal(6, splitImages.Images.Count);
                Assert.Equal(FlatStyle.Standard, button.FlatStyle);
                Assert.False(button.AlwaysDropDown);

                Find<CheckBox>(page, "checkBoxEnabled").Checked = false;
                Assert.False(button.Enabled);
                Assert.NotNull(button.Image);
                // Disabling swaps in a different image rather than leaving the enabled one in
                // place.
                Assert.NotSame(enabledImage, button.Image);

                Find<CheckBox>(page, "checkBoxShowSplitImage").Checked = false;
                Assert.Null(button.SplitImageList);
                Find<CheckBox>(page, "checkBoxShowSplitImage").Checked = true;
                // Same, not just NotNull: the list is kept while detached and the same instance is
                // reattached.
                Assert.Same(splitImages, button.SplitImageList);

                Find<CheckBox>(page, "checkBoxFlatStyle").Checked = true;
                Assert.Equal(FlatStyle.Flat, button.FlatStyle);
                Find<CheckBox>(page, "checkBoxAlwaysDropDown").Checked = true;
                Assert.True(button.AlwaysDropDown);

                Find<CheckBox>(page, "checkBoxEnabled").Checked = true;
                Assert.True(button.Enabled);
                // Re-enabling restores the original image instance, not a copy.
                Assert.Same(enabledImage, button.Image);
            }
        }

        [Fact]
        public void SplitImageListOptionsDetachAndReattachTheList()
        {
            using (var page = new SplitImageListSampleControl())
            {
                var button = SplitButtonOf(page);
                ImageList splitImages = button.SplitImageList;
                Assert.Equal(6, splitImages.Images.Count);
                Assert.Equal(new Size(48, 48), splitImages.ImageSize);
                Assert.True(button.Enabled);

                Find<CheckBox>(page, "checkBoxUseImageList").Checked = false;
                Assert.Null(button.SplitImageList);
                Find<CheckBox>(page, "checkBoxUseImageList").Checked = true;
                Assert.Same(splitImages, button.SplitImageList);

                Find<CheckBox>(page, "checkBoxEnabled").Checked = false;
                Assert.False(button.Enabled);
            }
        }

        [Fact]
        public void SplitPartAdjustmentSlidersSetSizeAndGlyphScaling()
        {
            using (var page = new SplitPartAdjustmentSampleControl())
            {
                var button = SplitButtonOf(page);
                Assert.Equal(64, button.SplitSize);
                // The third argument compares to 3 decimal places, so float rounding of 5.0 still
                // passes.
                Assert.Equal(5.0, button.SplitGlyphScaling, 3);

                Find<TrackBar>(page, "trackBarSplitSize").Value = 100;
                Find<TrackBar>(page, "trackBarSplitGlyphScaling").Value = 25;
                Assert.Equal(100, button.SplitSize);
                // The slider value is a tenth of the scaling: 25 gives 2.5, just as the starting
                // 5.0 matches a value of 50.
                Assert.Equal(2.5, button.SplitGlyphScaling, 3);
            }
        }

        [Fact]
        public void TextImageOptionsAlignTextAndImageAndSwapTheImage()
        {
            using (var page = new TextImageSampleControl())
            {
                var button = SplitButtonOf(page);
                Image enabledImage = button.Image;
                Assert.Equal(ContentAlignment.MiddleCenter, button.TextAlign);
                Assert.Equal(ContentAlignment.BottomLeft, button.ImageAlign);
                Assert.Null(button.SplitImageList);

                Find<RadioButton>(page, "radioButtonTextAlignmentTopRight").Checked = true;
                Find<RadioButton>(page, "radioButtonImageAlignmentMiddleLeft").Checked = true;
                Assert.Equal(ContentAlignment.TopRight, button.TextAlign);
                Assert.Equal(ContentAlignment.MiddleLeft, button.ImageAlign);

                Find<CheckBox>(page, "checkBoxSplitPartImage").Checked = true;
                // This list is 24 by 24, unlike the 48 by 48 list on the ImageList page.
                Assert.Equal(new Size(24, 24), button.SplitImageList.ImageSize);

                Find<CheckBox>(page, "checkBoxEnabled").Checked = false;
                Assert.False(button.Enabled);
                Assert.NotNull(button.Image);
                Assert.NotSame(enabledImage, button.Image);
            }
        }

        [Fact]
        public void CustomBehaviorOptionsReachTheButtonAndItsText()
        {
            using (var page = new CustomBehaviorSampleControl())
            {
                var button = SplitButtonOf(page);
                Assert.True(button.AlwaysDropDown);
                Assert.False(button.BlockEnterAndSpaceBar);
                // Every line of the generated text ends with NewLine, including the last.
                Assert.Equal("Custom behavior:" + Environment.NewLine + "- Always drop down" + Environment.NewLine, button.Text);

                Find<CheckBox>(page, "checkBoxAlwaysDropDown").Checked = false;
                Assert.False(button.AlwaysDropDown);
                Assert.Equal("No custom behavior applied." + Environment.NewLine, button.Text);

                Find<CheckBox>(page, "checkBoxAlwaysDropDown").Checked = true;
                Find<CheckBox>(page, "checkBoxBlockEnterAndSpacebar").Checked = true;
                Assert.True(button.BlockEnterAndSpaceBar);
                // The empty last element makes Join end the text with a NewLine, matching the
                // single-line cases above.
                Assert.Equal(string.Join(Environment.NewLine, "Custom behavior:", "- Always drop down", "- Block Enter and Space bar", string.Empty), button.Text);
            }
        }

        [Fact]
        public void FlatStyleOptionsSetColorsAndBorder()
        {
            using (var page = new FlatStyleSampleControl())
            {
                var button = SplitButtonOf(page);
                Assert.Equal(FlatStyle.Flat, button.FlatStyle);
                Assert.Equal(Color.ForestGreen, button.BackColor);
                Assert.Equal(Color.Yellow, button.ForeColor);
                Assert.Equal(Color.DarkGreen, button.FlatAppearance.MouseDownBackColor);
                Assert.Equal(Color.DarkOliveGreen, button.FlatAppearance.MouseOverBackColor);
                Assert.Equal(Color.YellowGreen, button.FlatAppearance.BorderColor);
                // The border starts 1 wide. The slider sets the width directly, so 4 gives 4.
                Assert.Equal(1, button.FlatAppearance.BorderSize);

                Find<TrackBar>(page, "trackBarBorderSize").Value = 4;
                Assert.Equal(4, button.FlatAppearance.BorderSize);
            }
        }
    }
}

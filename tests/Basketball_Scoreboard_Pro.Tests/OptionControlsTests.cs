/*
 * Tests the option-editing controls by binding each one to a fresh option object and checking that
 * edits reach the option and, where tested, come back to the control. Key presses are simulated
 * through reflection, and designer-style setup is simulated with BeginInit and EndInit. Each test
 * builds its own options and controls, so the tests do not depend on one another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.RelayControl;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class OptionControlsTests
    {
        /// <summary>
        /// Invokes Control's protected OnKeyDown through reflection, so the control's key handling
        /// runs as if the key were pressed, with no window or focus needed.
        /// </summary>
        private static void PressKey(Control TheControl, Keys TheKey)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TheControl, new object[] { new KeyEventArgs(TheKey) });
        }

        [Fact]
        public void CheckboxAndTextBoxBindingsCarryChangesBothWays()
        {
            BooleanOption TheBoolean = new BooleanOption(true);
            StringOption TheString = new StringOption("HOME");
            CheckBox TheCheckBox = new CheckBox();
            TextBox TheTextBox = new TextBox();
            // Neither binding is kept in a variable; the test relies on them acting on their own
            // once they are created.
            new CheckboxBindingList().AddCheckbox(TheBoolean, TheCheckBox);
            new TextBoxBinding(TheString, TheTextBox);
            // Creating the bindings copies the option values into the controls straight away.
            Assert.True(TheCheckBox.Checked);
            Assert.Equal("HOME", TheTextBox.Text);

            // Setting the control properties in code is enough to push the values into the
            // options.
            TheCheckBox.Checked = false;
            TheTextBox.Text = "LIONS";
            Assert.False(TheBoolean.Value);
            Assert.Equal("LIONS", TheString.Value);

            // Changing the options afterwards updates the controls, so each binding works in both
            // directions.
            TheBoolean.Value = true;
            TheString.Value = "TIGERS";
            Assert.True(TheCheckBox.Checked);
            Assert.Equal("TIGERS", TheTextBox.Text);
        }

        [Fact]
        public void KeySelectTakesAPressedKeyIntoItsOptionAndRefusesAKeyTheGroupForbids()
        {
            // The group forbids Escape, so a later Escape press must leave the option unchanged.
            KeyGroup TheGroup = new KeyGroup(new DisallowedKeys(Keys.Escape));
            KeyOption TheOption = new KeyOption(Keys.O, "Start Period Time", TheGroup);
            KeySelect TheKeySelect = new KeySelect();
            new KeyBindingList().AddKey(TheOption, TheKeySelect);
            // Single expects the KeySelect to hold exactly one TextBox, and throws if it does not;
            // key presses are sent to that box.
            TextBox TheBox = TheKeySelect.Controls.OfType<TextBox>().Single();

            PressKey(TheBox, Keys.F5);
            Assert.Equal(Keys.F5, TheOption.Value);

            // The refused Escape keeps F5 in both the option and the control's own KeyCode.
            PressKey(TheBox, Keys.Escape);
            Assert.Equal(Keys.F5, TheOption.Value);
            Assert.Equal(Keys.F5, TheKeySelect.KeyCode);

            TheOption.Value = Keys.P;
            Assert.Equal(Keys.P, TheKeySelect.KeyCode);
        }

        [Fact]
        public void RelaySelectShowsAPortOutsideItsRangeAtTheLimitAndStoresTheUsersPort()
        {
            RelayOption TheOptions = new RelayOption();
            TheOptions.IpAddress.Value = "127.0.0.1";
            RelaySelect TheRelaySelect = new RelaySelect();
            TheRelaySelect.Options = TheOptions;
            Assert.Equal("127.0.0.1", TheRelaySelect.txtIpAddress.Text);
            // Port 0 lies below the box's range, so the box shows 1, while the option keeps 0
            // because displaying a value must not write it back.
            Assert.Equal(1m, TheRelaySelect.nsPort.Value);
            Assert.Equal(0, TheOptions.Port.Value);

            TheRelaySelect.nsPort.Value = 8080;
            Assert.Equal(8080, TheOptions.Port.Value);

            // Clearing Options detaches the control, so a later edit leaves the old option at
            // 8080.
            TheRelaySelect.Options = null;
            TheRelaySelect.nsPort.Value = 9000;
            Assert.Equal(8080, TheOptions.Port.Value);
        }

        [Fact]
        public void NumberSelectRefusesAValueOutsideItsRangeButNotWhileTheDesignerSetsItUp()
        {
            NumberSelect TheNumberSelect = new NumberSelect();
            List<decimal> TheChanges = new List<decimal>();
            TheNumberSelect.ValueChanged += (sender, NewValue) => TheChanges.Add(NewValue);

            ((System.ComponentModel.ISupportInitialize)TheNumberSelect).BeginInit();
            // Between BeginInit and EndInit, the out-of-range 70000 is accepted without an
            // exception. At EndInit it is pulled down to Maximum 65535, and the setup raises no
            // ValueChanged.
            TheNumberSelect.Maximum = 65535;
            TheNumberSelect.Minimum = 1;
            TheNumberSelect.Value = 70000;
            ((System.ComponentModel.ISupportInitialize)TheNumberSelect).EndInit();
            Assert.Equal(65535m, TheNumberSelect.Value);
            Assert.Empty(TheChanges);

            // Once setup is over, a value below Minimum throws and leaves Value as it was.
            Assert.Throws<ArgumentOutOfRangeException>(() => TheNumberSelect.Value = 0);
            Assert.Equal(65535m, TheNumberSelect.Value);
            // A valid value raises ValueChanged exactly once with the new value, and ValueString
            // holds its text.
            TheNumberSelect.Value = 80;
            Assert.Equal(new decimal[] { 80 }, TheChanges);
            Assert.Equal("80", TheNumberSelect.ValueString);
        }

        [Fact]
        public void ContentDisplaySelectEditsTheMessageThePictureAndWhichIsShown()
        {
            // The options start with Message as the shown item, so the message radio button should
            // come up checked.
            ContentDisplayOption TheOptions = new ContentDisplayOption(ContentDisplayOption.ContentItemEnum.Message, "SCOREBOARD TITLE", "");
            string TheBanner = Path.Combine(Path.GetTempPath(), "banner.png");
            string TheLogo = Path.Combine(Path.GetTempPath(), "logo.png");
            // The picture option has both a Value and a LocalFilePath, and the select shows the
            // local path.
            TheOptions.Picture.Value = "banner.png";
            TheOptions.Picture.LocalFilePath = TheBanner;
            ContentDisplaySelect TheSelect = new ContentDisplaySelect();
            TheSelect.Options = TheOptions;
            Assert.Equal("SCOREBOARD TITLE", TheSelect.tsMessage.Text);
            Assert.Equal(TheBanner, TheSelect.psPicture.Picture);
            Assert.True(TheSelect.rbMessage.Checked);

            TheSelect.tsMessage.Text = "FINALS";
            // Picking a new picture stores the chosen full path as the option's Value and clears
            // LocalFilePath.
            TheSelect.psPicture.Picture = TheLogo;
            // PerformClick on the picture button switches the shown item to Picture and unchecks
            // the message button.
            TheSelect.rbPicture.PerformClick();
            Assert.Equal("FINALS", TheOptions.Message.Value);
            Assert.Equal(TheLogo, TheOptions.Picture.Value);
            Assert.Equal("", TheOptions.Picture.LocalFilePath);
            Assert.Equal(ContentDisplayOption.ContentItemEnum.Picture, TheOptions.ShowContentItem.Value);
            Assert.False(TheSelect.rbMessage.Checked);
        }

        [Fact]
        public void KeyDebounceSelectKeepsTheSizeOfItsControlsAndStoresTheDelay()
        {
            KeyDebounceOption TheOptions = new KeyDebounceOption();
            TheOptions.Enabled.Value = true;
            KeyDebounceSelect TheSelect = new KeyDebounceSelect();
            TheSelect.Options = TheOptions;

            // When asked for 600x600, the control sizes itself smaller, yet large enough to
            // contain the delay box.
            TheSelect.Size = new Size(600, 600);
            Assert.InRange(TheSelect.Width, TheSelect.nsDuplicateKeyDelay.Right, 599);
            Assert.InRange(TheSelect.Height, TheSelect.nsDuplicateKeyDelay.Bottom, 599);

            // The number in the box is taken as milliseconds.
            TheSelect.nsDuplicateKeyDelay.Value = 300;
            Assert.Equal(TimeSpan.FromMilliseconds(300), TheOptions.DuplicateKeyDelay.Value);
        }

        [Fact]
        public void TimeSelect2PutsTheMinutesOfAHiddenMinutesBoxIntoTheSeconds()
        {
            TimeSelect2 TheSelect = new TimeSelect2();
            ((System.ComponentModel.ISupportInitialize)TheSelect).BeginInit();
            // With no hours or minutes allowed, 1:39.95 is 99.95 seconds, which is above
            // MaxSeconds, so the seconds box shows 99.9.
            TheSelect.MaxHours = 0;
            TheSelect.MaxMinutes = 0;
            TheSelect.MaxSeconds = 99.9m;
            TheSelect.SecondsDecimals = 1;
            TheSelect.Time = TimeSpan.Parse("00:01:39.95");
            ((System.ComponentModel.ISupportInitialize)TheSelect).EndInit();
            // The seconds box is taken to be the last NumberSelect among the control's children.
            NumberSelect TheSeconds = TheSelect.Controls.OfType<NumberSelect>().Last();
            Assert.Equal(99.9m, TheSeconds.Value);

            TimeSpan TheNewTime = TimeSpan.Zero;
            TheSelect.TimeChanged += (sender, NewTime) => TheNewTime = NewTime;
            // Editing the seconds raises TimeChanged with the whole time and updates Time as well.
            TheSeconds.Value = 12.5m;
            Assert.Equal(TimeSpan.FromSeconds(12.5), TheNewTime);
            Assert.Equal(TimeSpan.FromSeconds(12.5), TheSelect.Time);
        }

        [Fact]
        public void FileOptionApplierAppliesTheFileAtOnceAndOnEachChangeUntilDisposed()
        {
            PictureOption TheOption = new PictureOption();
            TheOption.Value = "logo.png";
            List<string> TheApplied = new List<string>();
            FileOptionApplierList TheAppliers = new FileOptionApplierList();
            // Add calls the callback straight away with the option's current path, which here is
            // just its Value.
            TheAppliers.Add(TheOption, (sender, TheUseFilePath) => TheApplied.Add(TheUseFilePath));

            Assert.Equal(new[] { "logo.png" }, TheApplied);
            string TheLocalFile = Path.Combine(Path.GetTempPath(), "logo.png");
            // Setting LocalFilePath applies again, passing the local path in place of the Value.
            TheOption.LocalFilePath = TheLocalFile;
            Assert.Equal(TheLocalFile, TheApplied.Last());
            // Clearing Value applies an empty path.
            TheOption.Value = "";
            Assert.Equal("", TheApplied.Last());

            int TheCount = TheApplied.Count;
            // Dispose detaches the callback, so later option changes no longer reach it.
            TheAppliers.Dispose();
            TheOption.Value = "other.png";
            Assert.Equal(TheCount, TheApplied.Count);
        }
    }
}

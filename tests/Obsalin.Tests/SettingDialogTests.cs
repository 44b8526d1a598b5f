/*
 * Drives the Lokalclassified.com settings dialog through its controls and checks what reaches the
 * session's settings. Each test gets a fresh session and form and looks controls up by name. Some
 * tests show the form modelessly to check loading and the fields saved at once; others show it
 * modally with steps that end by clicking OK or Cancel. Parallel runs are disabled for the
 * assembly, since one test swaps the process-wide console output.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class SettingDialogTests
    {
        // Built as Program builds it.
        private readonly AppSession session = new AppSession("lokalclassified", "Lokalclassified.com", new AppSettings());

        private readonly FrmLokalclassifiedComSetting form;

        /// <summary>
        /// xUnit builds a new instance of the class for every test, so no form or settings state
        /// carries over between tests.
        /// </summary>
        public SettingDialogTests()
        {
            this.form = new FrmLokalclassifiedComSetting(this.session);
        }

        private T Get<T>(string name) where T : Control
        {
            // Searching all children reaches controls inside the tab pages and the OK and Cancel
            // buttons in the base form's bottom strip; an unknown name throws on [0], and a wrong
            // T throws on the cast.
            return (T)this.form.Controls.Find(name, true)[0];
        }

        private void Set(string name, string text)
        {
            this.Get<TextBox>(name).Text = text;
        }

        /// <summary>
        /// Shows the dialog modally, does the given steps once it is up, and returns how it closed.
        /// </summary>
        private DialogResult ShowAndDo(Action steps)
        {
            // ShowDialog blocks until the form closes, so the steps run from Shown and must end by
            // closing it, or the test never returns.
            this.form.Shown += (s, e) => steps();
            return this.form.ShowDialog();
        }

        [Fact]
        public void StartLoadsTheSessionSettingsAndTheTexts()
        {
            // A modeless Show is enough to raise Load, which fills the controls before the asserts
            // read them.
            this.form.Show();
            CT ct = BaseConfig<CT>.Current;

            Assert.Equal("1", this.Get<TextBox>("IntervalListMin").Text);
            Assert.Equal("5", this.Get<TextBox>("IntervalDetailMax").Text);
            // With no stored format, no item is selected; the other defaults seen here are 1 for
            // the list minimum, 5 for the detail maximum and empty blocked URLs.
            Assert.Equal(-1, this.Get<ComboBox>("PhoneFormat").SelectedIndex);
            Assert.False(this.Get<CheckBox>("IsSaveOnlyHasPhone").Checked);
            Assert.Equal("", this.Get<TextBox>("FilterUrls").Text);
            Assert.Equal(ct.Options, this.form.Text);
            Assert.Equal(ct.Filters, this.Get<TabPage>("TabFilters").Text);
            Assert.Equal(ct.ResetDefault, this.Get<Button>("BtnReset").Text);
            Assert.Equal(ct.GetList, this.Get<Label>("LblIntervalList").Text);
            Assert.Contains(this.form, App.TranslateForms);
            this.form.Close();
        }

        [Fact]
        public void PhoneFormatAndPrefixesAreStoredAtOnce()
        {
            this.form.Show();
            ComboBox format = this.Get<ComboBox>("PhoneFormat");
            // Setting the index raises SelectedIndexChanged, and the session holds the item text
            // right after it, without OK.
            format.SelectedIndex = 1;
            this.Set("FilterPhoneInitial", "0812");

            Assert.Equal(format.Items[1], this.session.Cfg.PhoneFormat);
            Assert.Equal("0812", this.session.Cfg.FilterPhoneInitial);
            // The info label repeats the typed prefix and ends with the PhoneInitial text.
            Assert.EndsWith(BaseConfig<CT>.Current.PhoneInitial, this.Get<Label>("FilterPhoneInitialInfo").Text);
            Assert.Contains("0812", this.Get<Label>("FilterPhoneInitialInfo").Text);
            this.form.Close();
        }

        [Fact]
        public void SaveOnlyHasPhoneFollowsTheCheckBox()
        {
            this.form.Show();
            this.Get<CheckBox>("IsSaveOnlyHasPhone").Checked = true;
            Assert.True(this.session.Cfg.IsSaveOnlyHasPhone);
            this.form.Close();
        }

        [Fact]
        public void ResetShowsTheDefaultsAndTheSessionChangesOnlyOnOk()
        {
            // These values are set before showing, so Load puts 7 into the box and Reset has
            // something to replace.
            this.session.Cfg.IntervalListMin = 7;
            this.session.Cfg.FilterUrls = "a.com";

            DialogResult result = this.ShowAndDo(() =>
            {
                Assert.Equal("7", this.Get<TextBox>("IntervalListMin").Text);
                this.Get<Button>("BtnReset").PerformClick();
                Assert.Equal("1", this.Get<TextBox>("IntervalListMin").Text);
                Assert.Equal("", this.Get<TextBox>("FilterUrls").Text);
                // Reset changed only the controls; the session keeps 7 and a.com until OK copies
                // the fields in.
                Assert.Equal(7, this.session.Cfg.IntervalListMin);
                Assert.Equal("a.com", this.session.Cfg.FilterUrls);
                this.Get<Button>("btnOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(1, this.session.Cfg.IntervalListMin);
            Assert.Equal("", this.session.Cfg.FilterUrls);
        }

        [Fact]
        public void OkSavesEveryFieldAndStampsTheSession()
        {
            this.session.LastUpdate = DateTime.MinValue;

            DialogResult result = this.ShowAndDo(() =>
            {
                string[] names = { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };
                for (int i = 0; i < names.Length; i++)
                {
                    // i + 2 gives 2 for IntervalListMin up to 7 for IntervalDetailMax, matching
                    // the expected array.
                    this.Set(names[i], (i + 2).ToString());
                }
                this.Set("FilterUrls", "a.com\r\nb.com");
                this.Get<Button>("btnOK").PerformClick();
            });

            AppSettings cfg = this.session.Cfg;
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { 2, 3, 4, 5, 6, 7 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
            Assert.Equal("a.com\r\nb.com", cfg.FilterUrls);
            Assert.NotEqual(DateTime.MinValue, this.session.LastUpdate);
            Assert.Equal(DateTimeKind.Utc, this.session.LastUpdate.Kind);
        }

        [Fact]
        public void OkWithANonNumericIntervalReportsItAndSavesOnlyTheFieldsBefore()
        {
            this.session.LastUpdate = DateTime.MinValue;
            // Console output is captured so the step report can be read, and the finally restores
            // it even when the dialog throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                this.ShowAndDo(() =>
                {
                    this.Set("IntervalListMax", "9");
                    // Only the third interval field is non-numeric: IntervalListMax before it is
                    // saved as 9, while IntervalDetailMax after it stays 5, FilterUrls stays
                    // empty, LastUpdate is not stamped and the output names Step 3.
                    this.Set("IntervalNextPageMin", "abc");
                    this.Set("IntervalDetailMax", "8");
                    this.Set("FilterUrls", "a.com");
                    this.Get<Button>("btnOK").PerformClick();
                });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(9, this.session.Cfg.IntervalListMax);
            Assert.Equal(1, this.session.Cfg.IntervalNextPageMin);
            Assert.Equal(5, this.session.Cfg.IntervalDetailMax);
            Assert.Equal("", this.session.Cfg.FilterUrls);
            Assert.Equal(DateTime.MinValue, this.session.LastUpdate);
            Assert.Contains("Step 3: ", output.ToString());
        }

        [Fact]
        public void CancelClosesWithoutSaving()
        {
            DialogResult result = this.ShowAndDo(() =>
            {
                this.Set("IntervalListMin", "9");
                this.Set("FilterUrls", "a.com");
                this.Get<Button>("btnCancel").PerformClick();
            });

            // Cancel leaves both the typed interval and the blocked URLs out of the session.
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(1, this.session.Cfg.IntervalListMin);
            Assert.Equal("", this.session.Cfg.FilterUrls);
        }
    }
}

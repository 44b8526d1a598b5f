/*
 * A settings dialog that shows the session's AppSettings in editable controls and writes edits
 * back to Session.Cfg. The Load handler fills the controls through SetCfg and only then sets
 * SdhInit, so the change handlers rebuild the phone-prefix preview only once the form is filled.
 * The phone format and the save-only-has-phone flag are written to Session.Cfg as their controls
 * change. btnOK_Click writes the remaining fields, parsing the interval boxes as integers and
 * stamping Session.LastUpdate. Captions come from BaseConfig<CT>.Current through TranslateForm,
 * and the form adds itself to App.TranslateForms so it can be translated again later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obsalin.Helper;
using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
	public partial class FrmLokalclassifiedComSetting : UIEditForm
	{
		private AppSession Session;

		/// <summary>
		/// Stays false while the constructor and SetCfg fill the controls, so the two change
		/// handlers do not call SetFilterPhoneInitial early; the Load handler sets it to true.
		/// </summary>
		private bool SdhInit;

		private IContainer components;

		private UITabControl Tab1;

		private TabPage TabOptions;

		private TabPage TabFilters;

		private UITextBox FilterUrls;

		private UILabel LblFilterUrls;

		private UILabel LblSecond1;

		private UITextBox IntervalListMin;

		private UILabel LblIntervalList;

		private UILabel LblDash1;

		private UITextBox IntervalListMax;

		private UILabel LblDash2;

		private UITextBox IntervalNextPageMax;

		private UILabel LblSecond2;

		private UITextBox IntervalNextPageMin;

		private UILabel LblIntervalNextPage;

		private UILabel LblDash3;

		private UITextBox IntervalDetailMax;

		private UILabel LblSecond3;

		private UITextBox IntervalDetailMin;

		private UILabel LblIntervalDetail;

		private UISymbolButton BtnReset;

		private UITextBox Password;

		private UILabel LblPassword;

		private UITextBox Username;

		private UILabel LblUsername;

		private UILabel LblLogin;

		private UILabel LblInterval;

		private UILabel LblOptions;

		private UICheckBox IsSaveOnlyHasPhone;

		private UILabel FilterPhoneInitialInfo;

		private UITextBox FilterPhoneInitial;

		private UILabel LblPhoneFormat;

		private UILabel LblFilterPhoneInitial;

		private UIComboBox PhoneFormat;

		public FrmLokalclassifiedComSetting(AppSession session)
		{
			this.SdhInit = false;
			this.components = null;
			this.InitializeComponent();
			// The login labels and boxes start disabled, and nothing in this form enables them
			// again or reads Username or Password.
			this.LblPassword.Enabled = false;
			this.LblUsername.Enabled = false;
			this.Username.Enabled = false;
			this.Password.Enabled = false;
			this.LblLogin.Enabled = false;
			this.Session = session;
			this.TabOptions.BackColor = this.BackColor;
			this.TabFilters.BackColor = this.BackColor;
			// The form adds itself to the shared translation list and then sets its own captions
			// once right away.
			App.TranslateForms.Add(this);
			this.TranslateForm();
		}

		/// <summary>
		/// Writes the format to Session.Cfg even while SdhInit is false, and only rebuilds the
		/// preview after loading has finished.
		/// </summary>
		private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
			if (this.SdhInit)
			{
				this.SetFilterPhoneInitial();
			}
		}

		/// <summary>
		/// The order matters: filling the controls first and setting the flag afterwards means one
		/// explicit preview rebuild instead of one for each control change.
		/// </summary>
		private void FrmLokalclassifiedComSetting_Load(object sender, EventArgs e)
		{
			this.SetCfg(this.Session.Cfg);
			this.SdhInit = true;
			this.SetFilterPhoneInitial();
		}

		/// <summary>
		/// Fills the controls from a fresh AppSettings without touching Session.Cfg directly; the
		/// values reach it through the handlers that write immediately or when OK is clicked.
		/// </summary>
		private void BtnReset_Click(object sender, EventArgs e)
		{
			this.SetCfg(new AppSettings());
		}

		private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
		{
			this.Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
		}

		/// <summary>
		/// step records how far the save got, for the log message. For example, a non-numeric
		/// IntervalDetailMin logs "Step 3: ..." and leaves the earlier Cfg fields already assigned.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			int step = 0;
			try
			{
				step = 1;
				this.Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
				this.Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
				step = 2;
				// Each interval box whose text equals one Module1.SERT value is given a
				// replacement value before it is parsed in step 3.
				if (this.IntervalListMin.Text == Module1.SERT("\uDFEF", 641195999))
				{
					this.IntervalListMin.Text = Module1.SERT("惓", 346513634);
				}
				if (this.IntervalListMax.Text == Module1.SERT("襚", 1352305002))
				{
					this.IntervalListMax.Text = Module1.SERT("虺", 1019709007);
				}
				if (this.IntervalNextPageMin.Text == Module1.SERT("젋", 1946798139))
				{
					this.IntervalNextPageMin.Text = Module1.SERT("퐎", 1938019391);
				}
				if (this.IntervalNextPageMax.Text == Module1.SERT("㐱", 1904751617))
				{
					this.IntervalNextPageMax.Text = Module1.SERT("㍦", 1627206483);
				}
				if (this.IntervalDetailMin.Text == Module1.SERT("庇", 892493495))
				{
					this.IntervalDetailMin.Text = Module1.SERT("꽇", 1137356662);
				}
				if (this.IntervalDetailMax.Text == Module1.SERT("伧", 922308375))
				{
					this.IntervalDetailMax.Text = Module1.SERT("揮", 1335845851);
				}
				// Removes at most one trailing character, and only when it matches this value.
				if (StringHelper.Right(this.FilterUrls.Text, 1) == Module1.SERT("덑", 1461498669))
				{
					this.FilterUrls.Text = StringHelper.Left(this.FilterUrls.Text, this.FilterUrls.Text.Length - 1);
				}
				step = 3;
				this.Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
				this.Session.Cfg.IntervalListMin = Convert.ToInt32(this.IntervalListMin.Text);
				this.Session.Cfg.IntervalListMax = Convert.ToInt32(this.IntervalListMax.Text);
				this.Session.Cfg.IntervalNextPageMin = Convert.ToInt32(this.IntervalNextPageMin.Text);
				this.Session.Cfg.IntervalNextPageMax = Convert.ToInt32(this.IntervalNextPageMax.Text);
				this.Session.Cfg.IntervalDetailMin = Convert.ToInt32(this.IntervalDetailMin.Text);
				this.Session.Cfg.IntervalDetailMax = Convert.ToInt32(this.IntervalDetailMax.Text);
				this.Session.Cfg.FilterUrls = this.FilterUrls.Text;
				// Reached only when every earlier conversion succeeds, so a failed save leaves
				// LastUpdate unchanged.
				this.Session.LastUpdate = DateTime.UtcNow;
			}
			catch (Exception ex)
			{
				App.Debug(string.Format("Step {0}: {1}", step, ex.Message), Module1.SERT("\u20EF\u20C8\u20C0\u20C9", 308879526));
			}
		}

		private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
		{
			if (this.SdhInit)
			{
				this.SetFilterPhoneInitial();
			}
		}

		/// <summary>
		/// Only writes to controls; FindStringExact returns -1 for a format not in the list, which
		/// clears the combo selection.
		/// </summary>
		public void SetCfg(AppSettings cfg)
		{
			this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
			this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
			this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
			this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
			this.IntervalListMax.Text = cfg.IntervalListMax.ToString();
			this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
			this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
			this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
			this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
			this.FilterUrls.Text = cfg.FilterUrls;
		}

		/// <summary>
		/// The window title and LblOptions both use the Options text; the phone-initial hint is set
		/// in SetFilterPhoneInitial instead.
		/// </summary>
		public void TranslateForm()
		{
			CT current = BaseConfig<CT>.Current;
			this.Text = current.Options;
			this.TabOptions.Text = current.Options;
			this.TabFilters.Text = current.Filters;
			this.LblLogin.Text = current.Login;
			this.LblUsername.Text = current.Username;
			this.LblPassword.Text = current.Password;
			this.LblOptions.Text = current.Options;
			this.IsSaveOnlyHasPhone.Text = current.IsSaveOnlyHasPhone;
			this.LblInterval.Text = current.Interval;
			this.LblIntervalList.Text = current.GetList;
			this.LblIntervalNextPage.Text = current.NextPage;
			this.LblIntervalDetail.Text = current.GetDetail;
			this.LblSecond1.Text = current.Seconds;
			this.LblSecond2.Text = current.Seconds;
			this.LblSecond3.Text = current.Seconds;
			this.LblFilterUrls.Text = current.FilterBlockedUrls;
			this.BtnReset.Text = current.ResetDefault;
		}

		/// <summary>
		/// Cleans the initials box and saves it to Cfg. It then takes the prefix found between two
		/// markers in the phone format and builds one sample number for each initial, joining the
		/// samples into the hint.
		/// </summary>
		public void SetFilterPhoneInitial()
		{
			string info = "";
			try
			{
				this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace(Module1.SERT("\u0613", 788334132), "");
				this.Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
				if (!string.IsNullOrEmpty(this.PhoneFormat.Text) && !string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
				{
					string prefix = StringHelper.GetBetween(this.PhoneFormat.Text, Module1.SERT("\uDC78", 439147600), Module1.SERT("\uFADE", 2096626423));
					if (!string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
					{
						// StringSplitOptions.None keeps empty pieces, so a doubled or trailing
						// separator still yields a sample with just the prefix and suffix.
						string[] initials = this.FilterPhoneInitial.Text.Split(new string[]
						{
							Module1.SERT("嚨", 1160074899)
						}, StringSplitOptions.None);
						List<string> examples = new List<string>();
						foreach (string initial in initials)
						{
							examples.Add(string.Concat(prefix, initial, Module1.SERT("\uE1AB\uE1AB", 1019863507)));
						}
						info = string.Join(Module1.SERT("爛爗", 1957130807), examples);
					}
				}
			}
			catch (Exception ex)
			{
				App.Debug(ex.Message, Module1.SERT("較輴輴輩輴", 91852614));
			}
			// Always runs, so the hint ends with the translated PhoneInitial text even when info
			// stayed empty or an exception was logged.
			this.FilterPhoneInitialInfo.Text = info + Module1.SERT("\uDC85\uDC8B", 901045419) + BaseConfig<CT>.Current.PhoneInitial;
		}

		/// <summary>
		/// Disposes the designer container only on explicit disposal, then defers to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

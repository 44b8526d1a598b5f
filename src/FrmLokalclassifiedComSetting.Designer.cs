using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
	public partial class FrmLokalclassifiedComSetting
	{
		private void InitializeComponent()
		{
			this.Tab1 = new UITabControl();
			this.TabOptions = new TabPage();
			this.TabFilters = new TabPage();
			this.LblLogin = new UILabel();
			this.LblUsername = new UILabel();
			this.Username = new UITextBox();
			this.LblPassword = new UILabel();
			this.Password = new UITextBox();
			this.LblOptions = new UILabel();
			this.IsSaveOnlyHasPhone = new UICheckBox();
			this.LblPhoneFormat = new UILabel();
			this.PhoneFormat = new UIComboBox();
			this.LblFilterPhoneInitial = new UILabel();
			this.FilterPhoneInitial = new UITextBox();
			this.FilterPhoneInitialInfo = new UILabel();
			this.LblInterval = new UILabel();
			this.LblIntervalList = new UILabel();
			this.IntervalListMin = new UITextBox();
			this.LblDash1 = new UILabel();
			this.IntervalListMax = new UITextBox();
			this.LblSecond1 = new UILabel();
			this.LblIntervalNextPage = new UILabel();
			this.IntervalNextPageMin = new UITextBox();
			this.LblDash2 = new UILabel();
			this.IntervalNextPageMax = new UITextBox();
			this.LblSecond2 = new UILabel();
			this.LblIntervalDetail = new UILabel();
			this.IntervalDetailMin = new UITextBox();
			this.LblDash3 = new UILabel();
			this.IntervalDetailMax = new UITextBox();
			this.LblSecond3 = new UILabel();
			this.BtnReset = new UISymbolButton();
			this.LblFilterUrls = new UILabel();
			this.FilterUrls = new UITextBox();
			this.SuspendLayout();

			this.Tab1.Name = "Tab1";
			this.Tab1.Dock = DockStyle.Fill;
			this.Tab1.Controls.Add(this.TabOptions);
			this.Tab1.Controls.Add(this.TabFilters);
			this.TabOptions.Name = "TabOptions";
			this.TabFilters.Name = "TabFilters";

			this.LblLogin.Name = "LblLogin";
			this.LblLogin.Location = new Point(12, 12);
			this.LblLogin.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblLogin);

			this.LblUsername.Name = "LblUsername";
			this.LblUsername.Location = new Point(24, 40);
			this.LblUsername.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblUsername);

			this.Username.Name = "Username";
			this.Username.Location = new Point(150, 37);
			this.Username.Size = new Size(200, 23);
			this.TabOptions.Controls.Add(this.Username);

			this.LblPassword.Name = "LblPassword";
			this.LblPassword.Location = new Point(24, 70);
			this.LblPassword.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblPassword);

			this.Password.Name = "Password";
			this.Password.Location = new Point(150, 67);
			this.Password.Size = new Size(200, 23);
			this.Password.PasswordChar = '*';
			this.TabOptions.Controls.Add(this.Password);

			this.LblOptions.Name = "LblOptions";
			this.LblOptions.Location = new Point(12, 105);
			this.LblOptions.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblOptions);

			this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
			this.IsSaveOnlyHasPhone.Location = new Point(24, 128);
			this.IsSaveOnlyHasPhone.AutoSize = true;
			this.IsSaveOnlyHasPhone.CheckedChanged += this.IsSaveOnlyHasPhone_CheckedChanged;
			this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);

			this.LblPhoneFormat.Name = "LblPhoneFormat";
			this.LblPhoneFormat.Location = new Point(24, 160);
			this.LblPhoneFormat.Text = "Phone format";
			this.LblPhoneFormat.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblPhoneFormat);

			this.PhoneFormat.Name = "PhoneFormat";
			this.PhoneFormat.Location = new Point(150, 157);
			this.PhoneFormat.Size = new Size(200, 23);
			this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PhoneFormat.Items.AddRange(new object[] { "+XX XXXXXXXXXX", "0XXXXXXXXXX", "XXXXXXXXXX" });
			this.PhoneFormat.SelectedIndexChanged += this.PhoneFormat_SelectedIndexChanged;
			this.TabOptions.Controls.Add(this.PhoneFormat);

			this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
			this.LblFilterPhoneInitial.Location = new Point(24, 190);
			this.LblFilterPhoneInitial.Text = "Phone prefixes";
			this.LblFilterPhoneInitial.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);

			this.FilterPhoneInitial.Name = "FilterPhoneInitial";
			this.FilterPhoneInitial.Location = new Point(150, 187);
			this.FilterPhoneInitial.Size = new Size(200, 23);
			this.FilterPhoneInitial.TextChanged += this.FilterPhoneInitial_TextChanged;
			this.TabOptions.Controls.Add(this.FilterPhoneInitial);

			this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
			this.FilterPhoneInitialInfo.Location = new Point(150, 215);
			this.FilterPhoneInitialInfo.AutoSize = true;
			this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);

			this.LblInterval.Name = "LblInterval";
			this.LblInterval.Location = new Point(12, 245);
			this.LblInterval.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblInterval);

			this.LblIntervalList.Name = "LblIntervalList";
			this.LblIntervalList.Location = new Point(24, 273);
			this.LblIntervalList.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblIntervalList);

			this.IntervalListMin.Name = "IntervalListMin";
			this.IntervalListMin.Location = new Point(150, 270);
			this.IntervalListMin.Size = new Size(50, 23);
			this.TabOptions.Controls.Add(this.IntervalListMin);

			this.LblDash1.Name = "LblDash1";
			this.LblDash1.Location = new Point(208, 273);
			this.LblDash1.Text = "-";
			this.LblDash1.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblDash1);

			this.IntervalListMax.Name = "IntervalListMax";
			this.IntervalListMax.Location = new Point(225, 270);
			this.IntervalListMax.Size = new Size(50, 23);
			this.TabOptions.Controls.Add(this.IntervalListMax);

			this.LblSecond1.Name = "LblSecond1";
			this.LblSecond1.Location = new Point(283, 273);
			this.LblSecond1.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblSecond1);

			this.LblIntervalNextPage.Name = "LblIntervalNextPage";
			this.LblIntervalNextPage.Location = new Point(24, 303);
			this.LblIntervalNextPage.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblIntervalNextPage);

			this.IntervalNextPageMin.Name = "IntervalNextPageMin";
			this.IntervalNextPageMin.Location = new Point(150, 300);
			this.IntervalNextPageMin.Size = new Size(50, 23);
			this.TabOptions.Controls.Add(this.IntervalNextPageMin);

			this.LblDash2.Name = "LblDash2";
			this.LblDash2.Location = new Point(208, 303);
			this.LblDash2.Text = "-";
			this.LblDash2.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblDash2);

			this.IntervalNextPageMax.Name = "IntervalNextPageMax";
			this.IntervalNextPageMax.Location = new Point(225, 300);
			this.IntervalNextPageMax.Size = new Size(50, 23);
			this.TabOptions.Controls.Add(this.IntervalNextPageMax);

			this.LblSecond2.Name = "LblSecond2";
			this.LblSecond2.Location = new Point(283, 303);
			this.LblSecond2.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblSecond2);

			this.LblIntervalDetail.Name = "LblIntervalDetail";
			this.LblIntervalDetail.Location = new Point(24, 333);
			this.LblIntervalDetail.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblIntervalDetail);

			this.IntervalDetailMin.Name = "IntervalDetailMin";
			this.IntervalDetailMin.Location = new Point(150, 330);
			this.IntervalDetailMin.Size = new Size(50, 23);
			this.TabOptions.Controls.Add(this.IntervalDetailMin);

			this.LblDash3.Name = "LblDash3";
			this.LblDash3.Location = new Point(208, 333);
			this.LblDash3.Text = "-";
			this.LblDash3.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblDash3);

			this.IntervalDetailMax.Name = "IntervalDetailMax";
			this.IntervalDetailMax.Location = new Point(225, 330);
			this.IntervalDetailMax.Size = new Size(50, 23);
			this.TabOptions.Controls.Add(this.IntervalDetailMax);

			this.LblSecond3.Name = "LblSecond3";
			this.LblSecond3.Location = new Point(283, 333);
			this.LblSecond3.AutoSize = true;
			this.TabOptions.Controls.Add(this.LblSecond3);

			this.BtnReset.Name = "BtnReset";
			this.BtnReset.Location = new Point(24, 365);
			this.BtnReset.Size = new Size(130, 28);
			this.BtnReset.Click += this.BtnReset_Click;
			this.TabOptions.Controls.Add(this.BtnReset);

			this.LblFilterUrls.Name = "LblFilterUrls";
			this.LblFilterUrls.Location = new Point(12, 12);
			this.LblFilterUrls.AutoSize = true;
			this.TabFilters.Controls.Add(this.LblFilterUrls);

			this.FilterUrls.Name = "FilterUrls";
			this.FilterUrls.Location = new Point(12, 35);
			this.FilterUrls.Size = new Size(440, 340);
			this.FilterUrls.Multiline = true;
			this.FilterUrls.ScrollBars = ScrollBars.Vertical;
			this.TabFilters.Controls.Add(this.FilterUrls);

			this.Name = "FrmLokalclassifiedComSetting";
			this.ClientSize = new Size(480, 470);
			this.Controls.Add(this.Tab1);
			this.Load += this.FrmLokalclassifiedComSetting_Load;
			this.btnOK.Click += this.btnOK_Click;
			this.ResumeLayout(false);
		}
	}
}

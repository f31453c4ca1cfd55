// Stand-in for the maker's AnyUtilsLib library: the About box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AnyUtilsLib
{
    public class AboutBox : Form
    {
        private PictureBox pictureBoxLogo = new PictureBox();
        private TableLayoutPanel table = new TableLayoutPanel();
        private Label labelVersion = new Label(), labelVersion1 = new Label();
        private Label labelDate = new Label(), labelDate1 = new Label();
        private Label labelCopyright = new Label(), labelCopyright1 = new Label();
        private Label labelWebsite = new Label(), labelWarning = new Label();
        private LinkLabel linkLabelWebsite = new LinkLabel(), linkLabelDonation = new LinkLabel();
        private Button buttonOK = new Button();
        private string websiteURL, donationURL;

        public AboutBox()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.Padding = new Padding(10);
            this.table.Controls.Add(this.pictureBoxLogo);
            this.table.SetColumnSpan(this.pictureBoxLogo, 2);
            this.AddRow(this.labelVersion, this.labelVersion1);
            this.AddRow(this.labelDate, this.labelDate1);
            this.AddRow(this.labelCopyright, this.labelCopyright1);
            this.AddRow(this.labelWebsite, this.linkLabelWebsite);
            this.AddRow(this.linkLabelDonation, null);
            this.labelWarning.MaximumSize = new Size(380, 0);
            this.AddRow(this.labelWarning, null);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.AddRow(this.buttonOK, null);
            this.AcceptButton = this.buttonOK;
            this.Controls.Add(this.table);

            this.linkLabelWebsite.LinkClicked += delegate { CommUtils.OpenWebPage(this.websiteURL); };
            this.linkLabelDonation.LinkClicked += delegate { CommUtils.OpenWebPage(this.donationURL); };
        }

        private void AddRow(Control left, Control right)
        {
            left.AutoSize = true;
            this.table.Controls.Add(left);
            if (right == null) { this.table.SetColumnSpan(left, 2); return; }
            right.AutoSize = true;
            this.table.Controls.Add(right);
        }

        public void Translate(string text, string version, string date, string copyright,
            string website, string warning, string buttonOK)
        {
            this.Text = text;
            this.labelVersion.Text = version;
            this.labelDate.Text = date;
            this.labelCopyright.Text = copyright;
            this.labelWebsite.Text = website;
            this.labelWarning.Text = warning;
            this.buttonOK.Text = buttonOK;
        }

        public string Version
        {
            set { this.labelVersion1.Text = value; }
        }

        public DateTime Date
        {
            set { this.labelDate1.Text = value.ToShortDateString(); }
        }

        public string Copyright
        {
            set { this.labelCopyright1.Text = value; }
        }

        public string WebsiteText
        {
            set { this.linkLabelWebsite.Text = value; }
        }

        public string WebsiteURL
        {
            set { this.websiteURL = value; }
        }

        public string DonationURL
        {
            set { this.donationURL = value; this.linkLabelDonation.Text = value; }
        }

        public Image Logo
        {
            set { this.pictureBoxLogo.Image = value; }
        }
    }
}

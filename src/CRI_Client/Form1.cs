using System;
using System.Windows.Forms;
using TinyCtrl_Updater;


namespace CRI_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the branding that Main set in BrandingInfo; expert mode marks the title.
        /// </summary>
        public Form1(Boolean expert)
        {
            this.InitializeComponent();
            this.Icon = BrandingInfo.Instance.Icon;
            this.Text = BrandingInfo.Instance.NameCPRog + " CRI Client" + (expert ? " (Expert)" : "");
            this.labelInfo.Text = BrandingInfo.Instance.InfoCopyright + Environment.NewLine
                + BrandingInfo.Instance.InfoSupportEmail;
        }
    }
}

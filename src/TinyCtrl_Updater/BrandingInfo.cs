using System;


namespace TinyCtrl_Updater
{
    enum Brand
    {
        BELBEFEN,
        TALSANIA
    }


    class BrandingInfo
    {
        // configurable values
        public Brand Branding { get; private set; }
        public String NameCPRog { get; private set; }
        public String BackupCPRogSourceDir { get; private set; }
        public String BackupCPRogTargetDir { get; private set; }
        public String InfoCopyright { get; private set; }
        public String InfoSupportEmail { get; private set; }
        public System.Drawing.Icon Icon { get; private set; }



        private static BrandingInfo instance;

        /// <summary>
        /// The first access creates the instance, and its constructor has already applied the
        /// default brand.
        /// </summary>
        public static BrandingInfo Instance
        {
            get
            {
                if (instance == null)
                    instance = new BrandingInfo();
                return instance;
            }
        }


        /// <summary>
        /// Each case sets all six value properties, so switching brand leaves no value from the
        /// previous brand. A Brand value outside both cases changes only Branding.
        /// </summary>
        public void SetBranding(Brand branding)
        {
            this.Branding = branding;

            switch (branding)
            {
                case Brand.BELBEFEN:
                    this.NameCPRog = "CPRog";
                    this.Icon = Properties.Resource.LogoBELBEFEN;
                    this.BackupCPRogSourceDir = @"C:\CPRog";
                    // {0} and {1} are composite-format placeholders, so this value is a template
                    // that must be formatted with two arguments before it can be used as a path.
                    this.BackupCPRogTargetDir = @"C:\CPRog_BAK_{0}_{1}";
                    this.InfoCopyright = "Contoso Automation GmbH - (c) 2018 - 2021";
                    this.InfoSupportEmail = "support@vendor.example";
                    break;
                case Brand.TALSANIA:
                    this.NameCPRog = "iRC";
                    this.Icon = Properties.Resource.LogoTalsania;
                    this.BackupCPRogSourceDir = @"C:\iRC-talsaniaRobotControl";
                    this.BackupCPRogTargetDir = @"C:\iRC-talsaniaRobotControl_{0}_{1}";
                    this.InfoCopyright = "Contoso Automation GmbH - (c) 2018 - 2021";
                    this.InfoSupportEmail = "robot-control@partner.example";
                    break;
            }
        }


        /// <summary>
        /// The constructor is private so that Instance is the only way to get an object, and
        /// calling SetBranding here keeps every property non-null from the start.
        /// </summary>
        private BrandingInfo()
        {
            this.SetBranding(Brand.BELBEFEN);
        }
    }
}

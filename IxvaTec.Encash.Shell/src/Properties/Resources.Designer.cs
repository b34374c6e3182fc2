namespace IxvaTec.Encash.Shell.Properties
{
    /// <summary>
    /// A strongly-typed resource class for looking up the customers' logos of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("IxvaTec.Encash.Shell.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap logo_evmeza
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_evmeza"); }
        }

        internal static global::System.Drawing.Bitmap logo_usb
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_usb"); }
        }

        internal static global::System.Drawing.Bitmap logo_pib
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_pib"); }
        }

        internal static global::System.Drawing.Bitmap logo_zenlalia
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_zenlalia"); }
        }

        internal static global::System.Drawing.Bitmap logo_torvito
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_torvito"); }
        }

        internal static global::System.Drawing.Bitmap logo_norvilia
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_norvilia"); }
        }
    }
}

namespace IxvaTec.Encash.Grapes.Properties
{
    /// <summary>
    /// A strongly-typed resource class for looking up the images of Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("IxvaTec.Encash.Grapes.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Report_DefaultStatement
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Report_DefaultStatement"); }
        }

        internal static global::System.Drawing.Bitmap Report_DefaultStatement_TwoSided
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Report_DefaultStatement_TwoSided"); }
        }
    }
}

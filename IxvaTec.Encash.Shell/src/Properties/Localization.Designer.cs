namespace IxvaTec.Encash.Shell.Properties
{
    /// <summary>
    /// A strongly-typed resource class for looking up the strings of Localization.resx.
    /// </summary>
    internal class Localization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("IxvaTec.Encash.Shell.Properties.Localization", typeof(Localization).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string txtUnhandledException
        {
            get { return ResourceManager.GetString("txtUnhandledException"); }
        }

        internal static string titleErrorMessage
        {
            get { return ResourceManager.GetString("titleErrorMessage"); }
        }
    }
}

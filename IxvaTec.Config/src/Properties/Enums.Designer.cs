namespace IxvaTec.Config.Properties {
    /// <summary>
    /// Strongly-typed access to the Enums resource: texts of enum values, key "Type_Value".
    /// </summary>
    internal class Enums {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("IxvaTec.Config.Properties.Enums", typeof(Enums).Assembly);
                }
                return resourceMan;
            }
        }
    }
}

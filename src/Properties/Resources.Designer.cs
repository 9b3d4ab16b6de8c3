namespace PCSet.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PCSet.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string ProductType1
        {
            get { return ResourceManager.GetString("ProductType1"); }
        }

        internal static string ProductType2
        {
            get { return ResourceManager.GetString("ProductType2"); }
        }

        internal static string ProductType3
        {
            get { return ResourceManager.GetString("ProductType3"); }
        }
    }
}

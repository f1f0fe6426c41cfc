namespace gnssReceiverConfig.Properties
{
    /// <summary>
    /// Доступ к ресурсам Properties/Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("gnssReceiverConfig.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap about_12
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("about_12");
            }
        }
    }
}

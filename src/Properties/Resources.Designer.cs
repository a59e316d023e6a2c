namespace FFBJoystick_Config.Properties
{
    /// <summary>
    /// Typed access to Properties/Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("FFBJoystick_Config.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Yoke_White_Black_256x256_Alpha
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Yoke_White_Black_256x256_Alpha");
            }
        }
    }
}

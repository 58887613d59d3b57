namespace ImageUtil.Properties
{
    /// <summary>
    /// The assembly's images (Resources.resx).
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
                    resourceMan = new global::System.Resources.ResourceManager("ImageUtil.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap chevrons_left_31_04px_1223160_easyicon_net
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("chevrons_left_31_04px_1223160_easyicon_net"); }
        }

        internal static global::System.Drawing.Bitmap chevrons_right_31_04px_1223161_easyicon_net
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("chevrons_right_31_04px_1223161_easyicon_net"); }
        }
    }
}
